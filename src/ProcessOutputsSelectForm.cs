/*
 * A small picker with an editable combo box of choices and an OK button that closes the dialog.
 */
namespace MyVision.Forms.Pages
{
    public partial class ProcessOutputsSelectForm : Form
    {
        public string SelectedOutput;

        public ProcessOutputsSelectForm(IEnumerable<string> outputs)
        {
            var cbbOutputs = new ComboBox { Dock = DockStyle.Top };
            cbbOutputs.Items.AddRange([.. outputs]);
            var btnOK = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            Controls.AddRange([cbbOutputs, btnOK]);
            AcceptButton = btnOK;
            // Captured on every close, so free text typed into the box is accepted and a dismissed
            // dialog still yields the box's trimmed text.
            FormClosed += (sender, e) => SelectedOutput = cbbOutputs.Text.Trim();
        }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
