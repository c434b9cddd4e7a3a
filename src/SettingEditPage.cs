namespace MyVision.Forms.Pages
{
    public partial class SettingEditPage : UserControl
    {
        /// <summary>
        /// Callback for log lines, which are sent with a LogInfoType level.
        /// </summary>
        public Action<string, LogInfoType> LogInfo;

        protected override void Dispose(bool disposing)
        { }
    }
}
