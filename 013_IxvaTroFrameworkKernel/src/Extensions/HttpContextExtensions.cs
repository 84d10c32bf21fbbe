/*
 * Reads an authentication token from the current request in one of three places: an Authorization
 * header using the Bearer scheme, a cookie named auth_token, or a header named auth_token. Each
 * method throws on a null context. When nothing usable is found, each returns null rather than an
 * empty value.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using Microsoft.AspNetCore.Http;
using System.Net.Http.Headers;
using Microsoft.Net.Http.Headers;
namespace IxvaTro.Framework.Kernel.Extensions;
public static class HttpContextExtensions
{
    /// <summary>
    /// Extracts the bearer token from the HTTP request headers, if present.
    /// </summary>
    /// <param name="context"></param>
    /// <returns>The bearer token or <val>null</val></returns>
    public static string ExtractBearerToken(this HttpContext context)
    {
        Guard.Against.Null(context, nameof(context));
        var authorizationHeader = context.Request.Headers[HeaderNames.Authorization].FirstOrDefault();
        // Only the first Authorization value is parsed, as scheme plus parameter. For "Bearer abc"
        // the scheme matches case-insensitively and "abc" is returned, while "Basic abc" or an
        // unparsable value yields null.
        return authorizationHeader.HasValue() && AuthenticationHeaderValue.TryParse(authorizationHeader, out var authenticationHeaderValue) && authenticationHeaderValue is not null && string.Equals(authenticationHeaderValue.Scheme, "Bearer", StringComparison.OrdinalIgnoreCase)
            ? authenticationHeaderValue.Parameter
            : null;
    }

    public static string ExtractAuthTokenCookie(this HttpContext context)
    {
        Guard.Against.Null(context, nameof(context));
        var cookie = context.Request.Cookies["auth_token"];
        return cookie.HasValue() ? cookie : null;
    }

    public static string ExtractAuthTokenHeader(this HttpContext context)
    {
        Guard.Against.Null(context, nameof(context));

        var header = context.Request.Headers["auth_token"].FirstOrDefault();

        return header.HasValue() ? header : null;
    }

}
