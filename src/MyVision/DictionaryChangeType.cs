/*
 * Defines change kinds plus a ConcurrentDictionary that raises DictionaryChanged with the key and
 * value after a successful TryAdd or TryRemove; it never raises Renamed or Updated.
 */
using System.Collections.Concurrent;

namespace MyVision;

public enum DictionaryChangeType
{
    Added,
    Removed,
    Renamed,
    Updated
}

public class ObservableConcurrentDictionary<TKey, TValue> : ConcurrentDictionary<TKey, TValue>
{
    public event Action<DictionaryChangeType, TKey, TValue> DictionaryChanged;

    /// <summary>
    /// Hides rather than overrides, so calls through a ConcurrentDictionary reference, the indexer
    /// or AddOrUpdate raise no event.
    /// </summary>
    public new bool TryAdd(TKey key, TValue value)
    {
        if (!base.TryAdd(key, value)) return false;
        DictionaryChanged?.Invoke(DictionaryChangeType.Added, key, value);
        return true;
    }

    public new bool TryRemove(TKey key, out TValue value)
    {
        if (!base.TryRemove(key, out value)) return false;
        DictionaryChanged?.Invoke(DictionaryChangeType.Removed, key, value);
        return true;
    }
}
