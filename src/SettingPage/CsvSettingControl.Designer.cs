namespace MyVision.Forms.Pages.SettingPage
{
    partial class CsvSettingControl : UserControl
    {
        protected override void Dispose(bool disposing)
        { }
    }
}
