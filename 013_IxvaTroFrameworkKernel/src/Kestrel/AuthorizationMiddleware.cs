/*
 * Runs after authentication and decides whether the caller may reach the endpoint, answering 403
 * with a JSON error body otherwise. Known anonymous paths, AllowAnonymous endpoints and the
 * catch-all route skip the check entirely. Other requests use the authorizer supplied by the
 * endpoint's IAuthorizerProvider, falling back to the registered authorizer whose class name is
 * AdminAuthorizer. That authorizer judges the AuthResult stored in HttpContext.Items under
 * "AuthResult".
 */
using System;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Authorization;
using System.Collections.Generic;
using System.Linq;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Serialization;

namespace IxvaTro.Framework.Kernel.Kestrel
{
    public class AuthorizationMiddleware
    {
        private readonly RequestDelegate next;
        private readonly IAuthorizer defaultAuthorizer;

        private const string AdminAuthName = "AdminAuthorizer";

        public AuthorizationMiddleware(RequestDelegate next, IEnumerable<IAuthorizer> authorizers)
        {
            this.next = Guard.Against.Null(next, nameof(next));
            Guard.Against.Null(authorizers, nameof(authorizers));
            // The match is on the class type name, ignoring case; if no such authorizer is
            // registered, defaultAuthorizer stays null.
            defaultAuthorizer = authorizers.FirstOrDefault(a => a.GetType().Name.Equals(AdminAuthName, StringComparison.OrdinalIgnoreCase));
        }

        public async Task InvokeAsync(HttpContext context)
        {
            Guard.Against.Null(context, nameof(context));

            if (IsKnowAnonymousContext(context))
            {
                await next(context).ConfigureAwait(false);
                return;
            }

            var endpoint = context.GetEndpoint();

            var authorizer = endpoint?.Metadata?.GetMetadata<IAuthorizerProvider>()?.GetAuthorizer(context)
                ?? defaultAuthorizer;

            // With no authorizer at all, the request is allowed. With one, it starts denied and
            // only Authorize can allow it, so a missing AuthResult ends in 403.
            var isAuthorized = authorizer == null;
            try
            {
                if (authorizer != null)
                {
                    if (context.Items.TryGetValue("AuthResult", out var authResult) && authResult is AuthResult result)
                    {
                        isAuthorized = await authorizer.Authorize(context.Request, result).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // A throwing authorizer is logged and leaves isAuthorized unchanged, so the
                // finally block answers 403 instead of rethrowing.
                this.Logger().Error(ex, "Unhandled exception occurred while processing authorization middleware.");
            }
            finally
            {
                // next is called from finally, outside the try, so exceptions raised further down
                // the pipeline are neither caught nor logged here.
                if (isAuthorized)
                {
                    await next(context).ConfigureAwait(false);
                }
                else
                {
                    context.Response.StatusCode = StatusCodes.Status403Forbidden;
                    context.Response.ContentType = "application/json";
                    var error = new global::Zalvivan.V1.Error
                    {
                        CodeEnum = global::Zalvivan.V1.ZalvivanCode.TqcodeUnauthorized,
                        Message = "Unauthorized"
                    };
                    await context.Response.WriteAsync(JsonSerialization.Serialize(error, false)).ConfigureAwait(false);
                }
            }
        }

        private static bool IsKnowAnonymousContext(HttpContext context)
        {
            string path = context.Request.Path;
            var endpoint = context.GetEndpoint();
            var rawTextPattern = (endpoint as RouteEndpoint)?.RoutePattern.RawText;
            // a routed request is known by its route's pattern, so a marker below in a route value (an id, a catch-all tail) does not open a protected endpoint
            if (rawTextPattern != null)
            {
                // Example: the pattern "api/{**path}" becomes "/api/{**path}", so all checks below
                // compare against the template rather than the concrete URL.
                path = "/" + rawTextPattern.TrimStart('/');
            }

            // do not authorize for connect requests, some SecProvider handle it
            if (
                path.Contains("/.well-known/openid-configuration", StringComparison.OrdinalIgnoreCase) ||
                path.Contains("/connect/token", StringComparison.OrdinalIgnoreCase) ||
                path.Contains("/SiteCertificate", StringComparison.OrdinalIgnoreCase) || // sites take this id from top level domain, no client cert, not secured
                context.Request.Path.StartsWithSegments("/prodigy", StringComparison.OrdinalIgnoreCase) ||
                path.EndsWith("/$metadata", StringComparison.OrdinalIgnoreCase) ||
                path.Contains("/connect/revocation", StringComparison.OrdinalIgnoreCase) ||
                path.Contains("/connect/authorize", StringComparison.OrdinalIgnoreCase) ||
                path.Contains("/connect/endsession", StringComparison.OrdinalIgnoreCase) ||
                path.Contains("TqNotificationChannel/notifier", StringComparison.OrdinalIgnoreCase) ||
                path.Contains("TqNotificationChannel/notifier/negotiate", StringComparison.OrdinalIgnoreCase) ||
                // allow all endpoints explicitly marked as AllowAnon
                endpoint?.Metadata.GetMetadata<IAllowAnonymous>() != null ||
                "/{**catch-all}".Equals(rawTextPattern, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }
    }
}
