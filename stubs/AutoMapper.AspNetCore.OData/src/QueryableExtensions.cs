// Stand-in for AutoMapper.AspNetCore.OData.EFCore (package not served): only GetAsync, which the
// tree calls. The entity query is projected to the OData model type through AutoMapper, then the
// request's $filter, $orderby, $skip, $top (and $count) are applied by Microsoft.AspNetCore.OData
// and the result is materialized (asynchronously when the query comes from EF Core).
using Microsoft.AspNetCore.OData.Extensions;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;

namespace AutoMapper.AspNet.OData;

public static class QueryableExtensions
{
    public static async Task<ICollection<TModel>> GetAsync<TModel, TData>(
        this IQueryable<TData> query,
        IMapper mapper,
        ODataQueryOptions<TModel> options,
        HandleNullPropagationOption handleNullPropagation = HandleNullPropagationOption.Default)
    {
        ArgumentNullException.ThrowIfNull(query);
        ArgumentNullException.ThrowIfNull(mapper);
        ArgumentNullException.ThrowIfNull(options);

        var models = query as IQueryable<TModel> ?? mapper.ProjectTo<TModel>(query);
        var settings = new ODataQuerySettings { HandleNullPropagation = handleNullPropagation };

        // $select/$expand would change the element type; the result stays a list of TModel.
        const AllowedQueryOptions ignored = AllowedQueryOptions.Select | AllowedQueryOptions.Expand
            | AllowedQueryOptions.Count | AllowedQueryOptions.SkipToken;

        if (options.Count?.Value == true && options.Request is not null)
        {
            var filtered = options.Filter is null ? models : (IQueryable<TModel>)options.Filter.ApplyTo(models, settings);
            options.Request.ODataFeature().TotalCount = filtered.Provider is IAsyncQueryProvider
                ? await filtered.LongCountAsync().ConfigureAwait(false)
                : filtered.LongCount();
        }

        var applied = (IQueryable<TModel>)options.ApplyTo(models, settings, ignored);
        return applied.Provider is IAsyncQueryProvider
            ? await applied.ToListAsync().ConfigureAwait(false)
            : applied.ToList();
    }
}
