namespace MyVision.Forms.Pages.SettingPage
{
    partial class LayoutSettingControl : UserControl
    {
        protected override void Dispose(bool disposing)
        { }
    }
}
