/*
 * A page holding a LogInfo callback and a ProcessRunBll, with no behaviour of its own.
 */
namespace MyVision.Forms.Pages
{
    public partial class SettingEditPage : UserControl
    {
        public Action<string, LogInfoType> LogInfo;

        public ProcessRunBll ProcessRunBll { get; set; }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
