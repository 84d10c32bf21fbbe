/*
 * Small helpers for query results: the first value becomes 200 or 404, and a single resource
 * becomes a queryable for OData operators.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Query;

public static class TqQueryableExtensions
{
    public static IActionResult OkOrNotFound<T>(this IEnumerable<T> values)
    {
        var firstValue = values.FirstOrDefault();

        // An empty sequence, or one whose first element is null, gives 404.
        return firstValue != null
            ? new OkObjectResult(firstValue)
            : new NotFoundResult();
    }

    public static IQueryable<TResource> ToSingleValueQueryable<TResource>(this TResource resource)
        where TResource : Resource
    {
        return new[] { resource }.AsQueryable();
    }
}
