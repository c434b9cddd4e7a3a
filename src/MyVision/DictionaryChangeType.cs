using System.Collections.Concurrent;

namespace MyVision;

/// <summary>
/// The kinds of change the dictionary reports.
/// </summary>
public enum DictionaryChangeType
{
    Added,
    Removed,
    Renamed,
    Updated
}
