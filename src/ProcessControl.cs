using HalconDotNet;

namespace MyVision.Forms.Pages
{
    public partial class ProcessControl : UserControl
    {
        public void SetTitle(string title)
        { }

        public void ClearObj()
        { }

        public void ShowHoImage(HObject ho_image)
        { }

        /// <summary>
        /// Returns false on failure, with the reason in msg; msg is empty on success.
        /// </summary>
        public bool Run(out string msg)
        {
            msg = "";
            return true;
        }
    }
}
