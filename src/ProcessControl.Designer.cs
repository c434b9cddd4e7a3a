namespace MyVision.Forms.Pages
{
    partial class ProcessControl : UserControl
    {
        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
