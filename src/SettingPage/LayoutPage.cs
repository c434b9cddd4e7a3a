/*
 * An empty LayoutPage and the Layout record of strings per layout. Layout matches
 * LayoutSettingControl's properties plus SaveImageHead, which that control lacks.
 */
namespace MyVision.Forms.Pages.SettingPage
{
    public partial class LayoutPage : UserControl
    {
    }

    [Serializable]
    public class Layout
    {
        public string Title { get; set; }
        public string ProcessName { get; set; }
        public string InputImage { get; set; }
        public string SaveImageDir { get; set; }
        public string SaveImageHead { get; set; }
        public string RecordImage { get; set; }
    }
}
