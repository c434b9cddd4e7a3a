/*
 * An empty CsvPage, plus CsvSetting: a process name with a list of other strings.
 */
namespace MyVision.Forms.Pages.SettingPage
{
    public partial class CsvPage : UserControl
    {
    }

    [Serializable]
    public class CsvSetting
    {
        public string ProcessName { get; set; }
        public List<string> Others { get; set; }
    }
}
