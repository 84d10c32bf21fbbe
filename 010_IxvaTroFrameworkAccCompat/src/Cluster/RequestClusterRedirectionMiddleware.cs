/*
 * Middleware that lets endpoints marked with ClusterRedirectionAttribute hand a request elsewhere
 * instead of handling it here. Endpoints without the attribute go straight to the next component.
 * For marked endpoints, the attribute first validates the context and then decides whether to
 * redirect.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using IxvaTro.Zalvivan.Common.Controller;

namespace IxvaTro.Framework.AccCompat.Cluster
{
    public class RequestClusterRedirectionMiddleware
    {
        private readonly RequestDelegate next;
        private readonly IServiceProvider serviceProvider;

        public RequestClusterRedirectionMiddleware(RequestDelegate next, IServiceProvider serviceProvider)
        {
            this.next = next;
            this.serviceProvider = Guard.Against.Null(serviceProvider);
        }

        public async Task InvokeAsync(HttpContext context)
        {
            var endpointHandler = context.GetEndpoint()?.Metadata.GetMetadata<ClusterRedirectionAttribute>();
            if (endpointHandler == null)
            {
                await next(context).ConfigureAwait(false);
                return;
            }

            endpointHandler.ValidateContext(context);

            // The rest of the pipeline runs only when RedirectEventually returns false, so a true
            // result ends processing in this middleware.
            if (!endpointHandler.RedirectEventually(context, serviceProvider))
            {
                await next(context).ConfigureAwait(false);
            }
        }
    }
}
