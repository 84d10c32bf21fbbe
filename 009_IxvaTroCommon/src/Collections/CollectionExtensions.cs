using Ardalis.GuardClauses;

using Serilog;

using Serilog.Core;

namespace IxvaTro.Common.Collections;

public static class CollectionExtensions {
    /// <summary>
    ///     AddUnique will allow the user to define a predicate function to determine which entries should be unique.
    /// </summary>
    /// <remarks>
    ///     USAGE
    ///     mergedHeading.Heading.AddUnique((h1, h2) => h1.HeadingCode == h2.HeadingCode, nimsHeading.Heading);
    /// </remarks>
    /// <param name="source">This collection</param>
    /// <param name="predicate">
    ///     A function returning a boolean, where the function is the check to be made on an item being
    ///     added
    /// </param>
    /// <param name="items">Items to add to the source where the predicate is not met</param>
    /// <typeparam name="T">The Type of the collection</typeparam>
    public static void AddUnique<T>(this ICollection<T> source, Func<T, T, bool> predicate,
        IEnumerable<T>? items) {
        // A null items adds nothing.
        Guard.Against.Null(source);

        if (items != null) {
            foreach (var item in items) {
                // The existing element is passed first and the candidate second. Items added
                // earlier in this loop are checked too, so source [1] with items [1, 2, 2] and
                // equality ends as [1, 2]. Cost grows with source size times item count.
                if (source.Any(x => predicate(x, item))) {
                    // It's not unique, so we're not adding it to the collection
                    continue;
                }

                source.Add(item);
            }
        }
    }

    /// <summary>
    ///     Sister method to <see cref="ICollection{T}.AddRange" />
    /// </summary>
    /// <remarks>
    ///     Note that the seemingly more popular extension for this can blow with an ObjectModelException, since
    ///     <see cref="ICollection{T}.AddRange" /> is not readonly.
    /// </remarks>
    /// <remarks>
    ///     Long-lived ICollection interface reference, methods are so-so trustworthy, hence this extension method.
    ///     <see href="https://learn.microsoft.com/en-us/dotnet/api/system.collections.icollection" />
    /// </remarks>
    /// <param name="dest">This collection</param>
    /// <param name="items">Source collection whose items are to be added</param>
    /// <typeparam name="T"></typeparam>
    public static void AddRange<T>(this ICollection<T> dest, IEnumerable<T> items) {
        Guard.Against.Null(dest);
        Guard.Against.Null(items);

        // Items are added one at a time, so if Add throws partway, as a read-only collection does,
        // the earlier items stay added. Duplicates are kept.
        foreach (var item in items) {
            dest.Add(item);
        }
    }

    public static ICollection<T> LogCount<T>(this ICollection<T> values, ILogger logger) {
        Guard.Against.Null(values);
        Guard.Against.Null(logger);

        // Returns the same instance for chaining. typeof(T).Name shows generic types in their
        // short form, for example List`1.
        logger.Information("Found {Count} records of type {Type}", values.Count, typeof(T).Name);

        return values;
    }
}
