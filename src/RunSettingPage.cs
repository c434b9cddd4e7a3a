/*
 * A settings page with a product name box, an image format list and a save-images check box, whose
 * values persist in a JSON file. The constructor reads the file into controlsState and applies it
 * to the controls. Disposing snapshots every named control back into controlsState and writes the
 * file. ControlStateManager finds controls by name, and ComboBoxState is the saved shape of a
 * combo box.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MyVision.Forms.Pages
{
    public partial class RunSettingPage : UserControl
    {
        public readonly TableLayoutPanel tablePanel = new() { Dock = DockStyle.Fill, ColumnCount = 2 };
        /// <summary>
        /// Keyed by control Name. Values are a string, a bool or a ComboBoxState when captured, but
        /// after reading JSON they are what Newtonsoft produces for object, such as a JObject for a
        /// combo box.
        /// </summary>
        Dictionary<string, object> controlsState = [];

        public RunSettingPage()
        {
            tablePanel.Controls.AddRange([new Label { Text = "Product" }, new TextBox { Name = "tbProductName" },
                new Label { Text = "Image format" }, new ComboBox { Name = "cbbImageFormat", DropDownStyle = ComboBoxStyle.DropDownList, Items = { "bmp", "png", "jpg" } },
                new Label { Text = "Save images" }, new CheckBox { Name = "chkSaveImage" }]);
            Controls.Add(tablePanel);
            LoadFromJson();
            LoadControlsState(tablePanel);
        }

        public void SaveControlsState(TableLayoutPanel tablePanel)
        {
            // Labels keep the default empty Name and are skipped. Check boxes store Checked, combo
            // boxes a ComboBoxState, and anything else its TextBox text, which is "" for a
            // non-TextBox.
            var manager = new ControlStateManager(tablePanel);
            foreach (Control control in tablePanel.Controls)
                if (control.Name != "")
                    controlsState[control.Name] = control is ComboBox ? manager.GetComboBoxState(control.Name) : control is CheckBox ? manager.GetCheckBoxState(control.Name) : manager.GetTextBoxValue(control.Name);
        }

        public void LoadControlsState(TableLayoutPanel tablePanel)
        {
            foreach (Control control in tablePanel.Controls)
            {
                if (!controlsState.TryGetValue(control.Name, out var state)) continue;
                if (control is CheckBox checkBox) checkBox.Checked = (bool)state;
                else if (control is ComboBox comboBox)
                {
                    // Round-tripping through JToken accepts either a live ComboBoxState or the
                    // JObject read from JSON. The saved items replace the built-in list before the
                    // index is restored, and an index of -1 clears the selection.
                    var comboBoxState = JToken.FromObject(state).ToObject<ComboBoxState>();
                    comboBox.Items.Clear();
                    comboBox.Items.AddRange([.. comboBoxState.Items]);
                    comboBox.SelectedIndex = comboBoxState.SelectedIndex;
                }
                else control.Text = (string)state;
            }
        }

        public void SaveToJson(string filePath = "")
        { File.WriteAllText(JsonPath(filePath), JsonConvert.SerializeObject(controlsState)); }

        public void LoadFromJson(string filePath = "")
        {
            // With no file, controlsState stays as it was, initially empty, so LoadControlsState
            // changes nothing.
            if (File.Exists(JsonPath(filePath))) controlsState = JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(JsonPath(filePath)));
        }

        /// <summary>
        /// An empty path means RunSetting.json in the startup folder.
        /// </summary>
        static string JsonPath(string filePath) => filePath == "" ? Path.Combine(Application.StartupPath, "RunSetting.json") : filePath;

        protected override void Dispose(bool disposing)
        {
            // State is saved only on an explicit dispose, not from a finalizer, while the child
            // controls still exist.
            if (disposing)
            {
                SaveControlsState(tablePanel);
                SaveToJson();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Indexes by Name all controls nested under root, at any depth; root itself is not indexed.
    /// </summary>
    public class ControlStateManager
    {
        readonly Control root;
        readonly Dictionary<string, Control> controlMap = [];

        public ControlStateManager(Control root)
        {
            this.root = root;
            RefreshControlMap();
        }

        /// <summary>
        /// Returns null when the name is unknown or the control is not a T; the getters below turn
        /// that into "", -1, null or an empty list.
        /// </summary>
        public T GetControl<T>(string name) where T : Control
        {
            return controlMap.TryGetValue(name, out var control) ? control as T : null;
        }

        public string GetTextBoxValue(string name)
        {
            return GetControl<TextBox>(name)?.Text ?? "";
        }

        public bool? GetCheckBoxState(string name)
        {
            return GetControl<CheckBox>(name)?.Checked;
        }

        public string GetComboBoxText(string comboBoxName)
        {
            return GetControl<ComboBox>(comboBoxName)?.Text ?? "";
        }

        public int GetComboBoxSelectedIndex(string comboBoxName)
        {
            return GetControl<ComboBox>(comboBoxName)?.SelectedIndex ?? -1;
        }

        public List<object> GetComboBoxItems(string comboBoxName)
        {
            return GetControl<ComboBox>(comboBoxName)?.Items.Cast<object>().ToList() ?? [];
        }

        public ComboBoxState GetComboBoxState(string comboBoxName)
        {
            var comboBox = GetControl<ComboBox>(comboBoxName);
            return comboBox == null ? null : new ComboBoxState { Items = GetComboBoxItems(comboBoxName), SelectedIndex = comboBox.SelectedIndex, SelectedItem = comboBox.SelectedItem, Text = comboBox.Text };
        }

        public void RefreshControlMap()
        {
            // Breadth-first walk. A later control with the same Name overwrites an earlier one,
            // and controls added after this call are seen only once it runs again.
            controlMap.Clear();
            var controls = new Queue<Control>([root]);
            while (controls.Count > 0)
                foreach (Control control in controls.Dequeue().Controls)
                {
                    controlMap[control.Name] = control;
                    controls.Enqueue(control);
                }
        }
    }

    /// <summary>
    /// Serializable snapshot of a combo box; only Items and SelectedIndex are used when restoring.
    /// </summary>
    public class ComboBoxState
    {
        public List<object> Items { get; set; }
        public int SelectedIndex { get; set; }
        public object SelectedItem { get; set; }
        public string Text { get; set; }
    }
}
