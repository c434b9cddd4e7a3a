/*
 * Shows one ProcessControl tile per process in a scrolling flow panel and keeps the tiles in step
 * with ProcessRunBll.dicProcess through its DictionaryChanged event. InitVisionUI must run once,
 * after ProcessRunBll is set. Only processes added after that call get tiles, and Dispose
 * unsubscribes.
 */
namespace MyVision.Forms.Pages
{
    public partial class AllProcessesPage : TabPage
    {
        public ObservableConcurrentDictionary<string, ProcessControl> dicProcessControls;

        public Panel controlsPanel;

        public ProcessRunBll ProcessRunBll { get; set; }

        public void InitVisionUI()
        {
            Controls.Add(controlsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true });
            dicProcessControls = new();
            ProcessRunBll.dicProcess.DictionaryChanged += OnProcessChanged;
        }

        /// <summary>
        /// Added builds and shows a tile; every other change kind disposes the tile stored under
        /// that name, and a name with no tile is ignored.
        /// </summary>
        void OnProcessChanged(DictionaryChangeType type, string name, string descript)
        {
            if (type == DictionaryChangeType.Added)
            {
                var processControl = new ProcessControl { ProcessRunBll = ProcessRunBll, ProcessName = name };
                processControl.SetTitle(name);
                dicProcessControls.TryAdd(name, processControl);
                controlsPanel.Controls.Add(processControl);
            }
            else if (dicProcessControls.TryRemove(name, out var processControl))
                processControl.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            ProcessRunBll.dicProcess.DictionaryChanged -= OnProcessChanged;
            base.Dispose(disposing);
        }
    }
}
