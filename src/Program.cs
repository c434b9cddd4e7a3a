/*
 * Builds and runs the main window: one ProcessRunBll is shared by the pages that edit and show
 * processes, and the pages given LogInfo write into a list box docked under the tabs.
 */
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
            // Items.Add returns the new item's index, so setting TopIndex to it scrolls the newest
            // entry into view; NOSHOW entries are never listed.
            if (type != LogInfoType.NOSHOW) logList.TopIndex = logList.Items.Add($"{type} {text}");
        };
        var allProcessesPage = new AllProcessesPage { Text = "All processes", ProcessRunBll = processRunBll };
        allProcessesPage.InitVisionUI();
        var tabControl = new TabControl { Dock = DockStyle.Fill, TabPages = { allProcessesPage } };
        foreach (var page in new UserControl[] { new ProcessPage { Text = "Processes", ProcessRunBll = processRunBll, LogInfo = logInfo },
            new RunSettingPage { Text = "Run settings" }, new SettingEditPage { Text = "Settings", ProcessRunBll = processRunBll, LogInfo = logInfo } })
        {
            page.Dock = DockStyle.Fill;
            tabControl.TabPages.Add(new MyPage { Text = page.Text, UserControl = page, Controls = { page } });
        }
        Application.Run(new Form { Text = "MyVision", Size = new Size(900, 650), Controls = { tabControl, logList } });
    }
}
