/*
 * Lists the processes in ProcessRunBll.dicProcess by name and lets the user add, copy or delete
 * them, or open the input editor for the selected one. Each button receives the selected process
 * name, or "" when nothing is selected. Changes go through the observable dictionary, whose events
 * re-bind the list; the handler is attached on Load and detached on Dispose. LogInfo must be
 * assigned, as every add, copy and delete reports through it.
 */
namespace MyVision.Forms.Pages
{
    public partial class ProcessPage : UserControl
    {
        public Action<string, LogInfoType> LogInfo;

        public ProcessRunBll ProcessRunBll { get; set; }

        readonly ListBox processList = new() { Dock = DockStyle.Fill };
        readonly TextBox tbName = new(), tbDescript = new() { Width = 300 };

        public ProcessPage()
        {
            var toolPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Controls = { new Label { Text = "Name, description:", AutoSize = true }, tbName, tbDescript } };
            foreach (var (text, click) in new (string, Action<string>)[] {
                ("Add", selected => AddProcess(tbName.Text, tbDescript.Text)),
                ("Copy", selected => CopyProcess(selected, tbName.Text, tbDescript.Text)),
                ("Delete", DeleteProcess),
                ("Inputs", selected => { if (selected != "") new ProcessInputsSelectForm(ProcessRunBll, selected).Show(); }) })
            {
                var button = new Button { Text = text };
                // The list is bound to KeyValuePair<string, string> entries, so the key is the
                // process name.
                button.Click += (sender, e) => click(processList.SelectedItem is KeyValuePair<string, string> process ? process.Key : "");
                toolPanel.Controls.Add(button);
            }
            Controls.AddRange([processList, toolPanel]);
            Load += (sender, e) =>
            {
                ProcessRunBll.dicProcess.DictionaryChanged += RefreshList;
                // Initial fill; RefreshList ignores these arguments.
                RefreshList(default, null, null);
            };
        }

        /// <summary>
        /// Re-binds a fresh sorted snapshot of the whole dictionary on any change, whichever entry
        /// changed.
        /// </summary>
        void RefreshList(DictionaryChangeType type, string name, string descript)
        { processList.DataSource = ProcessRunBll.dicProcess.OrderBy(process => process.Key).ToList(); }

        public void RemoveAllHandler()
        { ProcessRunBll.dicProcess.DictionaryChanged -= RefreshList; }

        public void AddProcess(string ProcessName, string Descript)
        { CreateProcess(ProcessName, Descript, [], []); }

        /// <summary>
        /// The spreads copy the source lists, so later edits to the copy's wiring leave the
        /// original untouched; the tuples themselves are shared.
        /// </summary>
        public void CopyProcess(string oriProcessName, string newProcessName, string Descript)
        {
            if (!ProcessRunBll.dicProcess.ContainsKey(oriProcessName)) LogInfo($"Process {oriProcessName} does not exist", LogInfoType.ERROR);
            else CreateProcess(newProcessName, Descript, [.. ProcessRunBll.dicInputsMapping[oriProcessName]], [.. ProcessRunBll.dicOutputsMapping[oriProcessName]]);
        }

        void CreateProcess(string ProcessName, string Descript, List<Tuple<string, string>> inputs, List<string> outputs)
        {
            if (ProcessRunBll.dicProcess.ContainsKey(ProcessName)) LogInfo($"Process {ProcessName} already exists", LogInfoType.ERROR);
            else
            {
                // Mappings are written before TryAdd raises Added, so handlers reacting to the new
                // process can already find them.
                ProcessRunBll.dicInputsMapping[ProcessName] = inputs;
                ProcessRunBll.dicOutputsMapping[ProcessName] = outputs;
                ProcessRunBll.dicProcess.TryAdd(ProcessName, Descript);
                LogInfo($"Process {ProcessName} added", LogInfoType.INFO);
            }
        }

        public void DeleteProcess(string ProcessName)
        {
            // Removing from dicProcess first raises Removed, so subscribers react while the
            // mappings still exist.
            if (!ProcessRunBll.dicProcess.TryRemove(ProcessName, out _)) LogInfo($"Process {ProcessName} does not exist", LogInfoType.ERROR);
            else
            {
                ProcessRunBll.dicInputsMapping.TryRemove(ProcessName, out _);
                ProcessRunBll.dicOutputsMapping.TryRemove(ProcessName, out _);
                LogInfo($"Process {ProcessName} deleted", LogInfoType.INFO);
            }
        }

        protected override void Dispose(bool disposing)
        {
            RemoveAllHandler();
            base.Dispose(disposing);
        }
    }
}
