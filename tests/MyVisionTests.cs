/*
 * xUnit tests that drive one ProcessRunBll through the pages and forms that share it: change
 * events on the process dictionary, adding, copying and deleting processes with their log entries,
 * input checks when a process runs, the input and output selection forms, and run settings written
 * to JSON and read back. xUnit makes a new class instance for each test, so each test starts with
 * an empty bll.
 */
using MyVision.Forms.Pages;
using Xunit;

namespace MyVision;

public class MyVisionTests
{
    readonly ProcessRunBll bll = new();

    [Fact]
    public void DictionaryReportsOnlySuccessfulChanges()
    {
        var changes = "";
        bll.dicProcess.DictionaryChanged += (type, key, value) => changes += type;
        bll.dicProcess.TryAdd("A", "");
        // The duplicate add here and the removal of absent key B must raise no event.
        bll.dicProcess.TryAdd("A", "");
        bll.dicProcess.TryRemove("B", out _);
        bll.dicProcess.TryRemove("A", out _);
        Assert.Equal("AddedRemoved", changes);
    }

    [Fact]
    public void ProcessesStayInStepAndRunChecksInputs()
    {
        var log = "";
        var page = new ProcessPage { ProcessRunBll = bll, LogInfo = (text, type) => log += type };
        var allPage = new AllProcessesPage { ProcessRunBll = bll };
        allPage.InitVisionUI();
        page.AddProcess("A", "");
        page.AddProcess("A", "");
        bll.dicOutputsMapping["A"].Add("X");
        page.CopyProcess("A", "B", "");
        bll.dicInputsMapping["B"].AddRange([Tuple.Create("B", "X"), Tuple.Create("A", "X")]);
        page.DeleteProcess("A");
        // Once A is deleted only B's control remains, and the expected message names only the
        // input taken from A.
        Assert.False(allPage.dicProcessControls.Single().Value.Run(out var msg));
        Assert.Equal("A.X not provided; ", msg);
        // One log type per call, in call order: only the duplicate AddProcess of A is expected to
        // log ERROR.
        Assert.Equal("INFOERRORINFOINFO", log);
    }

    [Fact]
    public void InputsFormShowsMappingsAndOutputsFormKeepsChoice()
    {
        bll.dicInputsMapping["B"] = [Tuple.Create("A", "X")];
        bll.dicOutputsMapping["B"] = ["Y"];
        var editControl = (ProcessInputsEditControl)new ProcessInputsSelectForm(bll, "B") { Visible = true }.Controls[0];
        Assert.Equal("Inputs: A.X", editControl.lblInput.Text);
        Assert.Equal("Outputs: Y", editControl.lblOutput.Text);
        var outputsForm = new ProcessOutputsSelectForm([]) { Visible = true };
        outputsForm.Controls[0].Text = " Z ";
        outputsForm.Close();
        Assert.Equal("Z", outputsForm.SelectedOutput);
    }

    [Fact]
    public void RunSettingsComeBackFromJson()
    {
        var path = Path.GetTempFileName();
        var page = new RunSettingPage();
        var manager = new ControlStateManager(page);
        manager.GetControl<TextBox>("tbProductName").Text = "A100";
        manager.GetControl<ComboBox>("cbbImageFormat").SelectedIndex = 1;
        manager.GetControl<CheckBox>("chkSaveImage").Checked = true;
        // Control values go into the page's saved state before it is written, and on reading back
        // the JSON is loaded before that state is pushed into the new page's controls.
        page.SaveControlsState(page.tablePanel);
        page.SaveToJson(path);
        page = new RunSettingPage();
        page.LoadFromJson(path);
        page.LoadControlsState(page.tablePanel);
        manager = new ControlStateManager(page);
        Assert.Equal("A100", manager.GetTextBoxValue("tbProductName"));
        Assert.Equal("png", manager.GetComboBoxText("cbbImageFormat"));
        Assert.True(manager.GetCheckBoxState("chkSaveImage"));
        // Unknown control names give null, an empty string and -1 rather than throwing.
        Assert.Null(manager.GetControl<TextBox>("missing"));
        Assert.Equal("", manager.GetTextBoxValue("missing"));
        Assert.Equal(-1, manager.GetComboBoxSelectedIndex("missing"));
    }
}
