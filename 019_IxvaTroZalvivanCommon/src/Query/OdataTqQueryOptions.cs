/*
 * Applies parsed OData query options to resources and carries the page that the response covered.
 * Filtering and field selection run against an IQueryable, so a single resource is first wrapped
 * in a one-element queryable and goes through the same path as a collection. The page is supplied
 * from outside and only stored here.
 */
using System.Linq.Dynamic.Core;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Query.Wrapper;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Query;

public class OdataTqQueryOptions : ITqQueryOptions
{
    private readonly ODataQueryOptions queryOptions;

    public ITqPage Page { get; }

    public OdataTqQueryOptions(ODataQueryOptions queryOptions, ITqPage page)
    {
        this.queryOptions = queryOptions;
        Page = page;
    }

    public IQueryable ApplyTo<TResource>(TResource resource) where TResource : Resource
    {
        return ApplyTo(resource.ToSingleValueQueryable());
    }

    public IQueryable ApplyTo<TResource>(IQueryable<TResource> resources) where TResource : Resource
    {
        // Without a $filter the input comes back unchanged, so callers can apply options whether
        // or not the request had a filter.
        return queryOptions.Filter == null
            ? resources
            : queryOptions.Filter.ApplyTo(resources, new ODataQuerySettings());
    }

    public IDictionary<string, object>? GetSelectedFields<TResource>(TResource resource) where TResource : Resource
    {
        // Yields null when the request has no $select/$expand or the first projected item is not a
        // select-expand wrapper; otherwise the wrapper's properties become a name-to-value
        // dictionary.
        return queryOptions.SelectExpand?.ApplyTo(resource.ToSingleValueQueryable(), new ODataQuerySettings())
            .FirstOrDefault() is not ISelectExpandWrapper selectExpandWrapper
            ? null
            : selectExpandWrapper.ToDictionary();
    }
}
