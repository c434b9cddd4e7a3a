namespace MyVision.Forms.Pages
{
    public partial class RunSettingPage : UserControl
    {
        public void SaveControlsState(TableLayoutPanel tablePanel)
        { }

        public void LoadControlsState(TableLayoutPanel tablePanel)
        { }

        /// <summary>
        /// An empty path means the default location is used.
        /// </summary>
        public void SaveToJson(string filePath = "")
        { }

        public void LoadFromJson(string filePath = "")
        { }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }

    /// <summary>
    /// Looks up form controls by name; the getters return null, empty or -1 when nothing is found.
    /// </summary>
    public class ControlStateManager
    {
        public T GetControl<T>(string name) where T : Control
        {
            return null;
        }

        public string GetTextBoxValue(string name)
        {
            return "";
        }

        /// <summary>
        /// Nullable, so a caller can tell a missing checkbox apart from an unchecked one.
        /// </summary>
        public bool? GetCheckBoxState(string name)
        {
            return false;
        }

        public string GetComboBoxText(string comboBoxName)
        {
            return "";
        }

        /// <summary>
        /// -1 is the same value a combo box reports when nothing is selected.
        /// </summary>
        public int GetComboBoxSelectedIndex(string comboBoxName)
        {
            return -1;
        }

        public List<object> GetComboBoxItems(string comboBoxName)
        {
            return [];
        }

        public ComboBoxState GetComboBoxState(string comboBoxName)
        {
            return null;
        }

        public void RefreshControlMap()
        { }
    }

    /// <summary>
    /// Snapshot of a combo box, holding both its items and its selection, so it can be stored and
    /// restored.
    /// </summary>
    public class ComboBoxState
    {
        public List<object> Items { get; set; }
        public int SelectedIndex { get; set; }
        public object SelectedItem { get; set; }
        public string Text { get; set; }
    }
}
