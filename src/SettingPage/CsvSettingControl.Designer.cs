namespace MyVision.Forms.Pages.SettingPage
{
    partial class CsvSettingControl : UserControl
    {
        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }

        private CheckBox chkSelect;
        private Label lblName;
        private ComboBox cbbOthers;
    }
}
