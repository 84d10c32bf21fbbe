/*
 * Runs an entity query through AutoMapper's OData extension, which applies the stored OData
 * options for the resource type and maps entities to resources. The options arrive through the
 * constructor, so one handler serves one request's query.
 */
using AutoMapper;
using AutoMapper.AspNet.OData;
using Microsoft.AspNetCore.OData.Query;
using IxvaTro.Framework.Api.Entities;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Query;

public class QueryODataFiltersHandler<TResource, TEntity> : IQueryODataFiltersHandler<TResource, TEntity>
    where TResource : Resource
    where TEntity : EntityBase
{
    private readonly ODataQueryOptions<TResource> queryOptions;

    public QueryODataFiltersHandler(ODataQueryOptions<TResource> queryOptions)
    {
        this.queryOptions = queryOptions;
    }

    public async Task<IEnumerable<TResource>> PerformQuery(IQueryable<TEntity> query, IMapper mapper)
    {
        return await query.GetAsync(mapper, queryOptions).ConfigureAwait(false);
    }
}
