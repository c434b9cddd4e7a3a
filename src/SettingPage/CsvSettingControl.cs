/*
 * Read-only views of designer controls: the check box, the trimmed label, and the combo items as
 * strings.
 */
namespace MyVision.Forms.Pages.SettingPage
{
    public partial class CsvSettingControl : UserControl
    {
        public bool IsSelected => chkSelect.Checked;

        public string Title => lblName.Text.Trim();

        public List<string> Others => cbbOthers.Items.Cast<object>().Select(item => item.ToString()).ToList();
    }
}
