namespace MyVision.Forms.Pages;

static class Program
{
    [STAThread]
    static void Main()
    {
        var processRunBll = new ProcessRunBll();
        var logList = new ListBox { Dock = DockStyle.Bottom };
        Action<string, LogInfoType> logInfo = (text, type) =>
        {
            if (type != LogInfoType.NOSHOW) logList.Items.Add($"{type} {text}");
        };
        var allProcessesPage = new AllProcessesPage { Text = "All processes", ProcessRunBll = processRunBll };
        allProcessesPage.InitVisionUI();
        var tabControl = new TabControl { Dock = DockStyle.Fill };
        tabControl.TabPages.AddRange([allProcessesPage,
            Page("Processes", new ProcessPage { ProcessRunBll = processRunBll, LogInfo = logInfo }),
            Page("Run settings", new RunSettingPage()),
            Page("Settings", new SettingEditPage { ProcessRunBll = processRunBll, LogInfo = logInfo })]);
        Application.Run(new Form { Text = "MyVision", Size = new Size(900, 650), Controls = { tabControl, logList } });

        static MyPage Page(string text, UserControl page)
        {
            page.Dock = DockStyle.Fill;
            return new MyPage { Text = text, UserControl = page, Controls = { page } };
        }
    }
}
