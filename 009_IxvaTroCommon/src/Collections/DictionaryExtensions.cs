using Ardalis.GuardClauses;

namespace IxvaTro.Common.Collections;

public static class DictionaryExtensions {
    /// <summary>
    /// Works on any sequence of pairs, not only dictionaries. The action runs in the source's
    /// enumeration order, and a throw skips the remaining pairs.
    /// </summary>
    public static void ForEach<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> dict,
        Action<TKey, TValue> action) {
        Guard.Against.Null(dict);
        Guard.Against.Null(action);

        foreach (var itemPair in dict) {
            action(itemPair.Key,
                itemPair.Value);
        }
    }

    /// <summary>
    ///     Microsoft does should have this method built in Microsoft.
    /// </summary>
    /// <see href="https://stackoverflow.com/a/3804291/890631" />
    /// <remarks>
    ///     First, we can assume both dictionaries are of the same type - Dictionary<int, long>, so you need not be concerned
    ///     about their value comparisons. You can, thus,
    ///     very easily create your own Equals method. Having two dictionaries of the same type and size, I would prefer
    ///     using the KeyValuePair<int, long> specialized dictionary type as parameters.
    /// </remarks>
    /// <remarks>
    ///     This extensions method cannot be named `DictionaryEquals` - because Microsoft's implementation is ambiguous
    ///     with this one. Since Microsoft tries to intercept the method first and assumes the first parameter is non-generic
    ///     it will disqualify the
    ///     second type inference argument and equality will fail. It's just as effective produce this work Extension named
    ///     `DictionaryEqual` without the ending `S` (`DictionaryEquals`) is the same name as the instance method.
    /// </remarks>
    public static bool DictionaryEqual<TKey, TValue>(this IDictionary<TKey, TValue>? dict1,
        IDictionary<TKey, TValue>? dict2) {
        // Two nulls are equal; a single null is not.
        if (dict1 is null || dict2 is null) {
            return dict1 == dict2;
        }

        // The count check comes first, so dictionaries of different sizes are rejected without
        // lookups. Key lookups use each dictionary's own comparer, and order is ignored: {a:1,
        // b:2} equals {b:2, a:1}.
        return dict1.Count == dict2.Count &&
               dict1.Keys.All(dict2.ContainsKey) &&
               dict2.All(ki => dict1.TryGetValue(ki.Key,
                   out var r) && EqualityComparer<TValue>.Default.Equals(ki.Value,
                               r));
    }

    public static TValue? GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) {
        Guard.Against.Null(dictionary);

        // A missing key returns default(TValue), such as null or 0, which cannot be told apart
        // from a stored default.
        return dictionary.TryGetValue(key, out var dicVal) ? dicVal : default!;
    }
}
