namespace MyVision.Forms.Pages.SettingPage
{
    partial class LayoutSettingControl : UserControl
    {
        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }

        private CheckBox chkSelect;
        private Label lblName;
        private ComboBox cbbProcessName, cbbInputImage, cbbRecord;
        private TextBox tbSaveImageDir;
    }
}
