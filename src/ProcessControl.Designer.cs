namespace MyVision.Forms.Pages
{
    partial class ProcessControl : UserControl
    {
        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }

        private Label lblTitle = new() { Dock = DockStyle.Top, Height = 60 };
        private PictureBox pictureBox = new() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private Button btnRun = new() { Dock = DockStyle.Bottom, Text = "Run" };

        private void InitializeComponent()
        {
            btnRun.Click += (sender, e) => SetTitle($"{ProcessName}: {(Run(out var msg) ? "OK" : msg)}");
            Controls.AddRange([pictureBox, lblTitle, btnRun]);
        }
    }
}
