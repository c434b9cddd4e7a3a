namespace MyVision.Forms.Pages
{
    public partial class ProcessPage : UserControl
    {
        /// <summary>
        /// Callback for log lines, which are sent with a LogInfoType level.
        /// </summary>
        public Action<string, LogInfoType> LogInfo;

        public ProcessRunBll ProcessRunBll { get; set; }

        /// <summary>
        /// Detaches event handlers so this page does not keep being called after it is removed.
        /// </summary>
        public void RemoveAllHandler()
        { }

        /// <summary>
        /// The process is added under ProcessName, with Descript as its description.
        /// </summary>
        public void AddProcess(string ProcessName, string Descript)
        { }

        /// <summary>
        /// The new process is created from the one named by oriProcessName.
        /// </summary>
        public void CopyProcess(string oriProcessName, string newProcessName, string Descript)
        { }

        public void DeleteProcess(string ProcessName)
        { }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
