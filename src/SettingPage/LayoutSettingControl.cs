/*
 * Read-only views of one layout's designer controls: selection, title, process, input image, save
 * folder and record choice.
 */
namespace MyVision.Forms.Pages.SettingPage
{
    public partial class LayoutSettingControl : UserControl
    {
        public bool IsSelected => chkSelect.Checked;

        /// <summary>
        /// Removes every "Layout Name:" occurrence, e.g. "Layout Name: Top" gives "Top".
        /// </summary>
        public string Title => lblName.Text.Replace("Layout Name:", "").Trim();

        public string ProcessName => cbbProcessName.Text;

        public string InputImage => cbbInputImage.Text;

        public string SaveImageDir => tbSaveImageDir.Text;

        public string RecordImage => cbbRecord.Text;
    }
}
