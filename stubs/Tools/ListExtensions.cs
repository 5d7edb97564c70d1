// Stand-in for the maker's Tools library: extensions on collections, dictionaries and values in lists (namespace Tools).
namespace Tools;

/// <summary>
/// Null-tolerant helpers for lists and sequences.
/// </summary>
public static class ListExtensions
{
    /// <summary>
    /// Whether the sequence exists and holds at least one item.
    /// </summary>
    public static bool HasAny<T>(this IEnumerable<T>? source) => source != null && source.Any();

    /// <summary>
    /// Whether the sequence exists and holds an item that matches <paramref name="predicate"/>.
    /// </summary>
    public static bool HasAny<T>(this IEnumerable<T>? source, Func<T, bool> predicate) => source != null && source.Any(predicate);

    /// <summary>
    /// Whether the value equals one of <paramref name="list"/>.
    /// </summary>
    public static bool InList<T>(this T value, params T[] list) => list != null && list.Contains(value);

    /// <summary>
    /// Whether <paramref name="list"/> holds the value; a null list holds nothing.
    /// </summary>
    public static bool InList<T>(this IEnumerable<T>? list, T value) => list != null && list.Contains(value);

    /// <summary>
    /// The texts joined with <paramref name="separator"/>; a null sequence gives an empty string.
    /// </summary>
    public static string Join(this IEnumerable<string?>? source, string separator) => source == null ? string.Empty : string.Join(separator, source);

    /// <summary>
    /// Appends the items to the list and returns it; a null list gives a new list holding the
    /// items, and null items leave the list as it is.
    /// </summary>
    public static List<T>? AddRangeItem<T>(this List<T>? list, IEnumerable<T>? items)
    {
        if (items == null)
            return list;
        if (list == null)
            return items.ToList();
        list.AddRange(items);
        return list;
    }

    /// <summary>
    /// Appends the item to the list and returns it; a null list gives a new list holding the item.
    /// </summary>
    public static List<T> AddItem<T>(this List<T>? list, T item)
    {
        list ??= new List<T>();
        list.Add(item);
        return list;
    }

    /// <summary>
    /// Runs <paramref name="action"/> on each item; a null sequence does nothing.
    /// </summary>
    public static void Iter<T>(this IEnumerable<T>? source, Action<T> action)
    {
        if (source == null)
            return;
        foreach (var item in source)
            action(item);
    }

    /// <summary>
    /// Whether the value lies between <paramref name="min"/> and <paramref name="max"/>, both included.
    /// </summary>
    public static bool IsBetweenOrEqual<T>(this T value, T min, T max) where T : IComparable<T> => value.CompareTo(min) >= 0 && value.CompareTo(max) <= 0;
}

/// <summary>
/// Extensions on dictionaries.
/// </summary>
public static class DictonaryExtension
{
    /// <summary>
    /// Adds <paramref name="addValue"/> under the key, or, when the key is there, stores what
    /// <paramref name="updateValueFactory"/> makes of the old value; returns the stored value.
    /// </summary>
    public static TValue AddOrUpdate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue addValue, Func<TKey, TValue, TValue> updateValueFactory)
    {
        var value = dictionary.TryGetValue(key, out var oldValue) ? updateValueFactory(key, oldValue) : addValue;
        dictionary[key] = value;
        return value;
    }

    /// <summary>
    /// The value stored under the key; when the key is absent, what <paramref name="valueFactory"/>
    /// makes is stored under it and returned.
    /// </summary>
    public static TValue TryGetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> valueFactory)
    {
        if (!dictionary.TryGetValue(key, out var value))
        {
            value = valueFactory();
            dictionary[key] = value;
        }
        return value;
    }
}
