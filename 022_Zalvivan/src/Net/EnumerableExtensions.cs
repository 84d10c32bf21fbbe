/*
 * Compares two sequences element by element, treating two nulls as equal and exactly one null as
 * unequal, so SequenceEqual never receives a null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zalvivan.Net;

internal static class EnumerableExtensions
{
    public static bool NullHandlingSequenceEqual<TSource>(this IEnumerable<TSource> first, IEnumerable<TSource> second)
    {
        if (first == null && second == null)
        {
            return true;
        }

        if (first == null || second == null)
        {
            return false;
        }

        return first.SequenceEqual(second);
    }
}
