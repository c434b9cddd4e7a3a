using MyVision.Forms.Pages;
using Xunit;

namespace MyVision;

public class ProcessTests
{
    [Fact]
    public void ProcessesStayInStepAndRunChecksInputs()
    {
        var processRunBll = new ProcessRunBll();
        var levels = new List<LogInfoType>();
        var processPage = new ProcessPage { ProcessRunBll = processRunBll, LogInfo = (text, type) => levels.Add(type) };
        var allProcessesPage = new AllProcessesPage { ProcessRunBll = processRunBll };
        allProcessesPage.InitVisionUI();
        processPage.AddProcess("Locate", "");
        processPage.AddProcess("Measure", "");
        processPage.AddProcess("Measure", "");
        processRunBll.dicOutputsMapping["Locate"].Add("Image");
        processPage.CopyProcess("Locate", "Locate2", "");
        processPage.DeleteProcess("Locate");
        Assert.Equal("INFO INFO ERROR INFO INFO", string.Join(" ", levels));
        Assert.Equal("Locate2 Measure", string.Join(" ", processRunBll.dicInputsMapping.Keys.OrderBy(name => name)));
        Assert.Equal(processRunBll.dicProcess.Keys.OrderBy(name => name), allProcessesPage.dicProcessControls.Keys.OrderBy(name => name));
        Assert.Equal("Image", processRunBll.dicOutputsMapping["Locate2"].Single());

        var measure = allProcessesPage.dicProcessControls["Measure"];
        processRunBll.dicInputsMapping["Measure"].Add(Tuple.Create("Locate2", "Edges"));
        Assert.False(measure.Run(out var msg));
        Assert.Contains("Locate2.Edges", msg);
        processRunBll.dicOutputsMapping["Locate2"].Add("Edges");
        Assert.True(measure.Run(out msg));
    }
}
