/*
 * Evaluates Ardalis specifications against in-memory sequences. Apply honours filters, skip and
 * take, and Count honours only filters. IsDistinct reads a marker attribute from the
 * specification's type.
 */
using Ardalis.GuardClauses;
using System.Reflection;
using Ardalis.Specification;

namespace IxvaTro.Framework.Api.Repository;

public static class SpecificationExtensions
{
    public static IEnumerable<T> Apply<T>(
        this Specification<T> spec,
        IEnumerable<T> items
    )
    {
        Ardalis.GuardClauses.Guard.Against.Null(spec);
        // All where clauses are folded into one AND predicate. For clauses a and b the result is s
        // => a(s) && b(s), so b runs only when a passes.
        if (spec.WhereExpressions.Any())
        {
            items = items.Where(
                 spec.WhereExpressions
                    .Select(e => e.FilterFunc)
                    .Aggregate(
                        (f1, f2) => s => f1(s) && f2(s)
                    )
            );
        }

        if (spec.Skip > 0)
        {
            items = items.Skip(spec.Skip);
        }

        // A take of zero passes this check and yields an empty sequence.
        if (spec.Take >= 0)
        {
            items = items.Take(spec.Take);
        }

        return items;
    }

    public static int Count<T>(
        this Specification<T> spec,
        IEnumerable<T> items
    )
    {
        Ardalis.GuardClauses.Guard.Against.Null(spec);
        if (spec.WhereExpressions.Any())
        {
            items = items.Where(
                 spec.WhereExpressions
                    .Select(e => e.FilterFunc)
                    .Aggregate(
                        (f1, f2) => s => f1(s) && f2(s)
                    )
            );
        }

        // Skip and Take are ignored here, so every matching item is counted.
        return items.Count();
    }

    public static bool IsDistinct<T>(this ISpecification<T>? spec)
    {
        // A null spec gives false.
        return spec?.GetType().GetCustomAttribute<DistinctAttribute>() != null;
    }

}
