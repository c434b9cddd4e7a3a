namespace MyVision.Forms.Pages
{
    public partial class AllProcessesPage : TabPage
    {
        /// <summary>
        /// Keyed by process name, so each name has at most one ProcessControl.
        /// </summary>
        public ObservableConcurrentDictionary<string, ProcessControl> dicProcessControls;

        public Panel controlsPanel;

        public ProcessRunBll ProcessRunBll { get; set; }

        public void InitVisionUI()
        { }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
