namespace MyVision.Forms.Pages.SettingPage
{
    partial class LayoutPage : UserControl
    {
        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
