/*
 * Extends OData query handling with paging. Before the action runs, it takes the page size from
 * the route's ODataQuerySettings, builds query options and stores them in the request's OData
 * feature through an internal setter reached by reflection. After the action, a List<T> result
 * longer than the page size is cut down in place and the page size is recorded in the same
 * feature. Both reflected setters and the generic helper are looked up once, when the type is
 * first used.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.OData.Extensions;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.DependencyInjection;
using System.Collections;
using System.Reflection;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Controller;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public sealed class EnablePagingAttribute : EnableQueryAttribute
{
    /// <summary>
    /// Hides the base PageSize; values set here are never read, and only base.PageSize is used.
    /// </summary>
    [Obsolete("Not implemented, you're stuck with the global config.")]
    public new int PageSize { get; set; }

    public override void OnActionExecuting(ActionExecutingContext actionExecutingContext)
    {
        Guard.Against.Null(actionExecutingContext, nameof(actionExecutingContext));

        IServiceProvider? serviceProvider = actionExecutingContext.HttpContext.Request.GetRouteServices();

        // Null when the request has no route services or no settings with a page size, and then
        // base.PageSize keeps its previous value.
        var pageSize = serviceProvider?.GetService<ODataQuerySettings>()?.PageSize;
        if (pageSize != null)
        {
            base.PageSize = pageSize.GetValueOrDefault();
        }

        ODataQueryOptions? queryOptions = CreateQueryOptionsOnExecuting(actionExecutingContext);

        SetQueryOptionsMethod.Invoke(actionExecutingContext.HttpContext.ODataFeature(), [queryOptions]);

        base.OnActionExecuting(actionExecutingContext);

    }
    public override void OnActionExecuted(ActionExecutedContext actionExecutedContext)
    {
        Guard.Against.Null(actionExecutedContext, nameof(actionExecutedContext));

        // A failed action leaves the result untouched; base.OnActionExecuted is not called on
        // either path.
        if (actionExecutedContext.Exception is not null)
        {
            return;
        }

        if (actionExecutedContext.Result is ObjectResult objectResult && objectResult.Value is not null)
        {
            if (LimitResults(objectResult.Value, base.PageSize))
            {
                SetPageSizeMethod.Invoke(actionExecutedContext.HttpContext.ODataFeature(), [base.PageSize]);
            }
        }
    }

    /// <summary>
    /// Single throws at type initialization unless exactly one generic LimitResults overload
    /// exists.
    /// </summary>
    private static readonly MethodInfo LimitResultsGenericMethod = typeof(EnablePagingAttribute).GetMethods(
        BindingFlags.Static | BindingFlags.NonPublic
    ).Single(mi => mi.Name == nameof(LimitResults) && mi.ContainsGenericParameters);

    internal static bool LimitResults(object results, int limit)
    {
        // Assume results is an IEnumerable<T>
        var elementType = results.GetType().GenericTypeArguments.FirstOrDefault();
        if (elementType is null)
        {
            return false;
        }

        var method = LimitResultsGenericMethod.MakeGenericMethod(elementType);

        object[] parameters = [results, limit];
        return (bool)method.Invoke(null, parameters)!;
    }

    // Generic method to avoid type casting/conversion exceptions.
    internal static bool LimitResults<T>(object input, int limit)
    {
        // Only List<T> is trimmed; with 120 items and limit 100, RemoveRange(100, 20) leaves 100
        // and returns true, while other enumerables return false.
        if (input is List<T> collection && collection.Count > limit)
        {
            collection.RemoveRange(limit, collection.Count - limit);
            return true;
        }

        return false;
    }

    /// <summary>
    /// The null-forgiving lookups make type initialization fail if the internal property or its
    /// setter is missing.
    /// </summary>
    private static readonly MethodInfo SetQueryOptionsMethod =
        typeof(Microsoft.AspNetCore.OData.Abstracts.ODataFeature).GetProperty(
            "QueryOptions" /* internal in Microsoft.AspNetCore.OData 9 */,
            BindingFlags.Instance | BindingFlags.NonPublic)!.GetSetMethod(true)!;

    private static readonly MethodInfo SetPageSizeMethod = typeof(Microsoft.AspNetCore.OData.Abstracts.ODataFeature).GetProperty("PageSize", BindingFlags.Instance | BindingFlags.NonPublic)!.GetSetMethod(true)!;
}
