using MyVision.Forms.Pages;
using Xunit;

namespace MyVision;

public class MyVisionTests
{
    [Fact]
    public void DictionaryReportsOnlySuccessfulChanges()
    {
        var dictionary = new ObservableConcurrentDictionary<int, int>();
        var changes = "";
        dictionary.DictionaryChanged += (type, key, value) => changes += $"{type}{key} ";
        dictionary.TryAdd(1, 1);
        dictionary.TryAdd(1, 2);
        dictionary.TryRemove(2, out _);
        dictionary.TryRemove(1, out _);
        Assert.Equal("Added1 Removed1 ", changes);
    }

    [Fact]
    public void ProcessesStayInStepAndRunChecksInputs()
    {
        var processRunBll = new ProcessRunBll();
        var log = "";
        var processPage = new ProcessPage { ProcessRunBll = processRunBll, LogInfo = (text, type) => log += $"{type} " };
        var allProcessesPage = new AllProcessesPage { ProcessRunBll = processRunBll };
        allProcessesPage.InitVisionUI();
        processPage.AddProcess("Locate", "");
        processPage.AddProcess("Measure", "");
        processPage.AddProcess("Measure", "");
        processRunBll.dicOutputsMapping["Locate"].Add("Image");
        processPage.CopyProcess("Locate", "Locate2", "");
        processPage.DeleteProcess("Locate");
        Assert.Equal("INFO INFO ERROR INFO INFO ", log);
        Assert.Equal<string>(["Locate2", "Measure"], allProcessesPage.dicProcessControls.Keys.OrderBy(name => name));
        Assert.Equal(processRunBll.dicProcess.Keys.OrderBy(name => name), processRunBll.dicInputsMapping.Keys.OrderBy(name => name));
        Assert.Equal("Image", processRunBll.dicOutputsMapping["Locate2"].Single());

        var measure = allProcessesPage.dicProcessControls["Measure"];
        processRunBll.dicInputsMapping["Measure"].Add(Tuple.Create("Locate2", "Edges"));
        Assert.False(measure.Run(out var msg));
        Assert.Contains("Locate2.Edges", msg);
        processRunBll.dicOutputsMapping["Locate2"].Add("Edges");
        Assert.True(measure.Run(out msg));
    }

    [Fact]
    public void InputsFormShowsMappingsAndOutputsFormKeepsChoice()
    {
        var processRunBll = new ProcessRunBll();
        processRunBll.dicInputsMapping["Measure"] = [Tuple.Create("Locate", "Image")];
        processRunBll.dicOutputsMapping["Measure"] = ["Width", "Height"];
        using var inputsForm = new ProcessInputsSelectForm(processRunBll, "Measure");
        inputsForm.Show();
        var editControl = (ProcessInputsEditControl)inputsForm.Controls[0];
        Assert.Equal("Inputs: Locate.Image", editControl.lblInput.Text);
        Assert.Equal("Outputs: Width, Height", editControl.lblOutput.Text);

        var outputsForm = new ProcessOutputsSelectForm(["Image"]);
        outputsForm.Show();
        outputsForm.Controls[0].Text = " Image ";
        outputsForm.Close();
        Assert.Equal("Image", outputsForm.SelectedOutput);
    }
}
