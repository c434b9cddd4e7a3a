/*
 * Holds shared process state: a map that reports its changes, plus input and output mapping tables
 * per process.
 */
using System.Collections.Concurrent;

namespace MyVision;

public class ProcessRunBll
{
    public ObservableConcurrentDictionary<string, string> dicProcess { get; } = new();
    public ConcurrentDictionary<string, List<Tuple<string, string>>> dicInputsMapping { get; } = new();
    public ConcurrentDictionary<string, List<string>> dicOutputsMapping { get; } = new();
}
