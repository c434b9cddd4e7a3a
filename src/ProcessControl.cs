/*
 * A tile showing a process name, an image and a Run button; clicking Run checks the process's
 * input wiring and writes "name: OK" or the error text into the title.
 */
using HalconDotNet;

namespace MyVision.Forms.Pages
{
    public partial class ProcessControl : UserControl
    {
        public ProcessRunBll ProcessRunBll { get; set; }
        public string ProcessName { get; set; }

        public ProcessControl()
        { InitializeComponent(); }

        public void SetTitle(string title)
        { lblTitle.Text = title; }

        public void ClearObj()
        { pictureBox.Image = null; }

        public void ShowHoImage(HObject ho_image)
        { pictureBox.Image = ho_image.Image; }

        /// <summary>
        /// Each input is a (process, output) pair that counts as provided when that process lists
        /// the output, e.g. input (A, edge) with A's outputs [center] gives "A.edge not provided; "
        /// and false.
        /// </summary>
        public bool Run(out string msg)
        {
            ClearObj();
            msg = "";
            foreach (var input in ProcessRunBll.dicInputsMapping[ProcessName])
                if (!ProcessRunBll.dicOutputsMapping.TryGetValue(input.Item1, out var outputs) || !outputs.Contains(input.Item2))
                    msg += $"{input.Item1}.{input.Item2} not provided; ";
            return msg == "";
        }
    }
}
