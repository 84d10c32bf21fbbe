/*
 * Authenticates each request before it goes down the pipeline. It tries a client certificate
 * first, then a cluster session token carried in headers, then the anonymous rules, and last a
 * bearer token. An access_token query parameter is turned into an Authorization header beforehand
 * so the bearer step can find it. Each successful scheme stores its AuthResult in
 * HttpContext.Items under "AuthResult" and sets HttpContext.User. After a 200 answer to
 * /connect/revocation, that stored result is reported to the service as a revoked token. A request
 * that matches nothing gets a 401 with a JSON error body and never reaches the next delegate.
 */
using Microsoft.Net.Http.Headers;

namespace IxvaTro.Framework.Kernel.Kestrel
{
    using System;
    using System.Linq;
    using System.Security.Claims;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.Threading.Tasks;
    using Api.Authentication;
    using Ardalis.GuardClauses;
    using Extensions;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.Extensions.Primitives;
    using IxvaTro.Common.Extensions;
    using IxvaTro.Common.Logging;
    using IxvaTro.Common.Serialization;
    using Newtonsoft.Json;

    public class AuthenticationMiddleware
    {
        private readonly RequestDelegate next;
        /// <summary>
        /// Performs every credential check; this class only decides the order of the checks and
        /// what gets attached to the context.
        /// </summary>
        private readonly IAuthenticationService authenticationService;

        public AuthenticationMiddleware(RequestDelegate next, IAuthenticationService authenticationService)
        {
            this.next = next;
            this.authenticationService = authenticationService;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            Guard.Against.Null(context, nameof(context));

            // Must run before IsAuthorizedAsync so that a token sent only in the query string
            // reaches AttemptTokenAuthenticationAsync as a header.
            MoveAccessTokenFromQueryToHeader(context);
            if (await IsAuthorizedAsync(context).ConfigureAwait(false))
            {
                await next(context).ConfigureAwait(false);

                // Runs after next returns, so the revocation endpoint has already answered; a
                // non-200 response leaves the session alone.
                if (context.Request.Path == "/connect/revocation" && context.Response.StatusCode == StatusCodes.Status200OK)
                {
                    await CloseAccSessionOnTokenRevocationAsync(context).ConfigureAwait(false);
                }
            }
            else
            {
                this.Logger().Debug("Unauthorized request to {Path} from host {RemoteIp} with client cert {Cert} issued by {Issuer}",
                      context.Request.Path.Value, context.Connection.RemoteIpAddress, context.Connection.ClientCertificate?.Subject, context.Connection.ClientCertificate?.Issuer);
                // Status and content type are set before the body is written, since headers cannot
                // change once WriteAsync starts the response.
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                context.Response.ContentType = "application/json";
                var error = new global::Zalvivan.V1.Error
                {
                    CodeEnum = global::Zalvivan.V1.ZalvivanCode.TqcodeUnauthorized,
                    Message = "Unauthorized"
                };
                await context.Response.WriteAsync(JsonSerialization.Serialize(error, false)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The first scheme that succeeds wins and the later ones are not tried; the certificate
        /// step runs only when the connection presented a certificate.
        /// </summary>
        private async Task<bool> IsAuthorizedAsync(HttpContext context)
        {
            var clientCert = context.Connection.ClientCertificate;
            if (clientCert != null && await AttemptCertificateAuthenticationAsync(context, clientCert).ConfigureAwait(false))
            {
                return true;
            }
            
            if (await AttemptClusterTokenAuthenticationAsync(context).ConfigureAwait(false))
            {
                return true;
            }

            // important to attempt anon access before token-based authentication -- token may have expired and we still need to support the anon requests
            if (await AllowAnonymousAccessAsync(context).ConfigureAwait(false))
            {
                return true;
            }

            // Bearer tokens are checked last; this call can throw instead of returning false, and
            // the exception then escapes InvokeAsync without a 401.
            return await AttemptTokenAuthenticationAsync(context).ConfigureAwait(false);
        }

    /// <summary>
    /// Example: ?access_token=abc&amp;x=1 with no Authorization header becomes the header "Bearer
    /// abc" and the query x=1. If an Authorization header already exists, it is kept, but
    /// access_token is still removed from the query.
    /// </summary>
    private static void MoveAccessTokenFromQueryToHeader(HttpContext context)
        {
            if (context.Request.Query.ContainsKey("access_token"))
            {
                if (!context.Request.Headers.ContainsKey(HeaderNames.Authorization))
                {
                    // When access_token appears more than once, the string cast joins the values
                    // with commas.
                    context.Request.Headers.Authorization = "Bearer " + (string)context.Request.Query["access_token"];
                }

                // The query is rebuilt without the key, so later components never see the token in
                // the query string.
                context.Request.Query = new QueryCollection(context.Request.Query
                    .Where(query => !query.Key.Equals("access_token", StringComparison.Ordinal))
                    .ToDictionary(val => val.Key, val => val.Value));
            }
        }

        private async Task<bool> AttemptTokenAuthenticationAsync(HttpContext context)
        {
            var token = context.ExtractBearerToken();
            if (token.HasValue())
            {
                var result = await authenticationService.AuthenticateTokenAsync(token!).ConfigureAwait(false);
                if (result.IsAuthenticated)
                {
                    AttachAuthResultToContext(context, result, "Bearer");
                    return true;
                }

                // A failed result that carries an exception is a validation error rather than a
                // bad token; it surfaces as InvalidOperationException instead of a 401.
                if (result.Exception != null)
                {
                    throw new InvalidOperationException("Failed to validate token", result.Exception);
                }
            }

            return false;
        }

        private async Task CloseAccSessionOnTokenRevocationAsync(HttpContext context)
        {
            // Only AttachAuthResultToContext sets this item, so a revocation request admitted by
            // an anonymous rule carries no result and only logs a warning.
            if (context.Items["AuthResult"] is not AuthResult authResult)
            {
                this.Logger().Warning("Revocation request successful that contains no valid auth result.");
                return;
            }

            await authenticationService.NotifyTokenRevokedAsync(authResult).ConfigureAwait(false);
        }

        private async Task<bool> AttemptCertificateAuthenticationAsync(HttpContext context, X509Certificate2 clientCert)
        {
            var result = await authenticationService.AuthenticateCertificate(clientCert).ConfigureAwait(false);
            if (!result.IsAuthenticated)
            {
                return false;
            }

            // When a proxy authenticates with its own certificate and forwards the caller's
            // certificate base64-encoded in X-Client-Cert, both must pass, and the forwarded
            // certificate's result is the one attached. The value "Unauthenticated" fails this
            // step and lets later schemes try.
            if (context.Request.Headers.TryGetValue("X-Client-Cert", out StringValues proxyClientCertB64s))
            {
                if (proxyClientCertB64s == "Unauthenticated")
                {
                    return false;
                }

                // A header value that is not valid base64 makes Convert.FromBase64String throw a
                // FormatException from inside IsAuthorizedAsync.
                using var proxyClientCert = new X509Certificate2(Convert.FromBase64String(proxyClientCertB64s!));

                result = await authenticationService.AuthenticateCertificate(proxyClientCert).ConfigureAwait(false);
                if (!result.IsAuthenticated)
                {
                    return false;
                }
            }

            AttachAuthResultToContext(context, result, "Certificate");
            return true;
        }

        private async Task<bool> AttemptClusterTokenAuthenticationAsync(HttpContext context)
        {
            // Only the first value of each header is read. If either header is absent, or the
            // token is "Unauthenticated", this scheme is skipped.
            var srcNodeName = context.Request.Headers["x-avg-src-node"].FirstOrDefault()?.EmptyToNull();
            var sessionToken = context.Request.Headers["X-Cluster-Session-Token"].FirstOrDefault()?.EmptyToNull();

            if (srcNodeName == null || sessionToken == null || sessionToken == "Unauthenticated")
            {
                return false;
            }

            var result = await authenticationService.AuthenticateClusterSessionToken(srcNodeName, sessionToken).ConfigureAwait(false);
            if (!result.IsAuthenticated)
            {
                return false;
            }

            AttachAuthResultToContext(context, result, "ClusterSessionToken");
            return true;
        }

        private async Task<bool> AllowAnonymousAccessAsync(HttpContext context)
        {
            if (await authenticationService.IsAuthenticationPathAsync(context.Request.Path).ConfigureAwait(false) ) 
            {
                return true;
            }

            if (context.Request.Path.StartsWithSegments("/prodigy", StringComparison.Ordinal))
            {
                return true;
            }
            
            // The & evaluates both sides, but result stays false whenever parsing fails. Only a
            // variable that parses as true, such as "true" or "True", opens the notification
            // channel.
            if (Boolean.TryParse(Environment.GetEnvironmentVariable("LoadTests_InsecureNotifications"), out var result) & result)
            {
                if (context.Request.Path.StartsWithSegments("/TqNotificationChannel", StringComparison.Ordinal))
                {
                    return true;
                }
            }

            // a routed request is known by its route's pattern, so a marker below in a route value (an id, a catch-all tail) does not open a protected endpoint
            var rawTextPattern = (context.GetEndpoint() as RouteEndpoint)?.RoutePattern.RawText;
            // Example: /api/items/SiteCertificate routed by the pattern api/items/{id} is checked
            // as "/api/items/{id}" and is not let through. Unrouted requests fall back to the raw
            // path.
            var path = rawTextPattern == null ? context.Request.Path.Value : "/" + rawTextPattern.TrimStart('/');
            if (path != null && path.Contains("/SiteCertificate", StringComparison.OrdinalIgnoreCase)) // sites take this id from top level domain, no client cert, not secured
            {
                return true;
            }

            if (path != null && path.EndsWith("/$metadata", StringComparison.OrdinalIgnoreCase)) // do not authenticate the OData service model: it is the same for all users
            {
                return true;
            }

            // allow all endpoints explicitly marked as AllowAnon
            var endpoint = context.GetEndpoint();
            if (endpoint?.Metadata.GetMetadata<IAllowAnonymous>() != null)
            {
                return true;
            }

            return false;
        }

        private static void AttachAuthResultToContext(HttpContext context, AuthResult authResult, string authenticationType)
        {
            // Every caller has already checked IsAuthenticated, so this guard holds for all paths
            // in this class.
            if (authResult.IsAuthenticated)
            {
                context.Items["AuthResult"] = authResult;

                // The claims form an identity under the given scheme name, and UserPolicies become
                // the principal's roles, so IsInRole checks see them.
                var identity = new GenericPrincipal(new ClaimsIdentity(authResult.Claims, authenticationType), authResult.UserPolicies.ToArray());

                context.User = new ClaimsPrincipal(identity);
            }
        }
    }
}
