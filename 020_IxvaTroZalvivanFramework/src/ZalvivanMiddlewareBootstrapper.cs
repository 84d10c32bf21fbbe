/*
 * Sets the lowest possible order value and adds three steps to the web pipeline, in this order: a
 * rewrite that normalises OData paths, the exception handler middleware, and the
 * optimistic-concurrency retry middleware. Because of that order, the handler catches exceptions
 * from the retry middleware and from everything after it.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Rewrite;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Framework.OptimisticConcurrency;

namespace IxvaTro.Zalvivan.Framework;

[Component(typeof(IWebApplicationBootstrapper))]
public sealed class ZalvivanMiddlewareBootstrapper : IWebApplicationBootstrapper
{
    int IWebApplicationBootstrapper.Order => int.MinValue;

    void IWebApplicationBootstrapper.ConfigureWebApp(IApplicationBuilder app, IWebHostEnvironment env)
    {
        Guard.Against.Null(app, nameof(app));

        app.UseRewriter(new RewriteOptions().Add(NormalizeODataPaths));

        app.UseMiddleware<ZalvivanExceptionHandlerMiddleware>();

        app.UseMiddleware<OptimisticConcurrencyRetryMiddleware>();
    }

    private void NormalizeODataPaths(RewriteContext obj)
    {
        // Every request goes on to the next rewrite rule. Only paths that start with the /tq/V1
        // segments, matched without regard to case, are replaced. serverId is null when no
        // server-info service is registered.
        obj.Result = RuleResult.ContinueRules;

        string? serverId = obj.HttpContext.RequestServices.GetService<IServerInfoService>()?.ServerId.ToString();

        if (obj.HttpContext.Request.Path.StartsWithSegments("/tq/V1", StringComparison.OrdinalIgnoreCase))
        {
            // Overrides default logic for handling ".../$Links/..." OData Paths.
            string path = obj.HttpContext.Request.Path;

            obj.HttpContext.Request.Path = ODataPathNormalizer.Normalize(path, serverId);
        }
    }
}
