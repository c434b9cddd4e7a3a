using Xunit;

namespace MyVision;

public class CoreTests
{
    [Fact]
    public void DictionaryReportsOnlySuccessfulChanges()
    {
        var dictionary = new ObservableConcurrentDictionary<string, string>();
        var changes = new List<string>();
        dictionary.DictionaryChanged += (type, key, value) => changes.Add($"{type} {key} {value}");
        dictionary.TryAdd("a", "1");
        dictionary.TryAdd("a", "2");
        dictionary.TryRemove("b", out _);
        dictionary.TryRemove("a", out _);
        Assert.Equal(new[] { "Added a 1", "Removed a 1" }, changes);
    }
}
