namespace MyVision.Forms.Pages.SettingPage
{
    partial class CsvPage : UserControl
    {
        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
