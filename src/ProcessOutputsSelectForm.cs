namespace MyVision.Forms.Pages
{
    public partial class ProcessOutputsSelectForm : Form
    {
        /// <summary>
        /// Holds the chosen output name after the form closes.
        /// </summary>
        public string SelectedOutput;

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
