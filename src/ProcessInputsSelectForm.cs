namespace MyVision.Forms.Pages
{
    public partial class ProcessInputsSelectForm : Form
    {
        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
