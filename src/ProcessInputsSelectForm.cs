/*
 * A window titled with the process name that hosts a ProcessInputsEditControl bound to the run
 * object's own mapping dictionaries, so edits change them directly.
 */
namespace MyVision.Forms.Pages
{
    public partial class ProcessInputsSelectForm : Form
    {
        public ProcessInputsSelectForm(ProcessRunBll processRunBll, string processName)
        {
            Text = processName;
            Controls.Add(new ProcessInputsEditControl { Dock = DockStyle.Fill, ProcessName = processName, dicInputsMapping = processRunBll.dicInputsMapping, dicOutputsMapping = processRunBll.dicOutputsMapping });
        }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
