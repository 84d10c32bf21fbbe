/*
 * Compares two dictionaries by content: the counts must match, every key of the first must be in
 * the second, and each value must match under object Equals.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zalvivan.Net;

internal static class DictionaryExtensions
{
    public static bool DictionaryEqual<TKey, TValue>(this IDictionary<TKey, TValue> dict1,
        IDictionary<TKey, TValue> dict2)
    {
        if (dict1 != null && dict2 != null)
        {
            return dict1.Count == dict2.Count
                   && dict1.Keys.All(dict2.Keys.Contains)
                   && !dict2.Where(pair => !Equals(dict1[pair.Key], pair.Value)).Any();
        }

        // Reached when at least one side is null, so this is true only when both are null.
        return ReferenceEquals(dict1, dict2);
    }
}
