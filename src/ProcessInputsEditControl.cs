/*
 * Edits one process's wiring. Clicking the Inputs label offers every "Process.Output" of the other
 * processes and appends the pick to this process's input list. Clicking the Outputs label appends
 * a chosen output name to its output list. Both edits go straight into the shared mapping
 * dictionaries, and ProcessName and both dictionaries must be set before the control loads.
 */
using System.Collections.Concurrent;

namespace MyVision.Forms.Pages
{
    public partial class ProcessInputsEditControl : UserControl
    {
        public ConcurrentDictionary<string, List<Tuple<string, string>>> dicInputsMapping { get; set; }
        public ConcurrentDictionary<string, List<string>> dicOutputsMapping { get; set; }

        public Label lblInput;
        public Label lblOutput;

        public string ProcessName { get; set; }

        public ProcessInputsEditControl()
        {
            lblInput = new Label { Dock = DockStyle.Top };
            lblOutput = new Label { Dock = DockStyle.Top };
            IEnumerable<KeyValuePair<string, List<string>>> OtherOutputs() => dicOutputsMapping.Where(process => process.Key != ProcessName);
            lblInput.Click += (sender, e) => Choose(OtherOutputs().SelectMany(process => process.Value.Select(output => $"{process.Key}.{output}")), input =>
            {
                // Splits at the last dot, so "Cam.Blob.area" becomes (Cam.Blob, area); an empty
                // pick, one with no dot or one with only a leading dot adds nothing.
                var dot = input.LastIndexOf('.');
                if (dot > 0) dicInputsMapping[ProcessName].Add(Tuple.Create(input.Substring(0, dot), input.Substring(dot + 1)));
            });
            lblOutput.Click += (sender, e) => Choose(OtherOutputs().SelectMany(process => process.Value), output =>
            {
                if (output != "") dicOutputsMapping[ProcessName].Add(output);
            });
            Controls.AddRange([lblOutput, lblInput]);
            Load += (sender, e) => RefreshLabels();
        }

        /// <summary>
        /// Runs the modal picker and always hands its trimmed text to add, even if the dialog was
        /// closed without OK; duplicates are not filtered.
        /// </summary>
        void Choose(IEnumerable<string> choices, Action<string> add)
        {
            using var form = new ProcessOutputsSelectForm(choices);
            form.ShowDialog();
            add(form.SelectedOutput);
            RefreshLabels();
        }

        void RefreshLabels()
        {
            lblInput.Text = "Inputs: " + string.Join(", ", dicInputsMapping[ProcessName].Select(input => $"{input.Item1}.{input.Item2}"));
            lblOutput.Text = "Outputs: " + string.Join(", ", dicOutputsMapping[ProcessName]);
        }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
