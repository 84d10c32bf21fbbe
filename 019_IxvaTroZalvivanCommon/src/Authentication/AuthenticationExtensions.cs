/*
 * Pulls a username and password out of an incoming HTTP request, and fetches an OpenID Connect
 * discovery document. ExtractCredentials is the public credential entry point: it tries the two
 * custom Zalvivan headers first and falls back to a Basic Authorization header, returning null
 * when neither yields a pair. GetDiscoveryDocumentOnlyAsync resolves the address, checks its
 * scheme against the request policy and sends one GET. It turns HTTP and network failures into
 * error responses instead of exceptions.
 */
using System.Net.Http.Headers;
using Ardalis.GuardClauses;
using IdentityModel.Client;
using Microsoft.AspNetCore.Http;
using IxvaTro.Common.Authentication;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using Serilog;

namespace IxvaTro.Zalvivan.Common.Authentication;

public static class AuthenticationExtensions
{
    /// <summary>
    /// Used only by the Basic auth path, where it logs split and decoding failures.
    /// </summary>
    private static readonly ILogger Logger = VmsLogger.Logger(typeof(AuthenticationExtensions));

    private static (string? UsernameBase64,
        string? PasswordBase64)? ExtractBasicAuthCredentials(this HttpContext context)
    {
        Guard.Against.Null(context);
        var authHeader = context.Request.Headers.Authorization.FirstOrDefault();
        // Only the first Authorization value is examined; a non-Basic scheme or an empty parameter
        // skips decoding and yields null.
        if (authHeader.HasValue() && AuthenticationHeaderValue.TryParse(authHeader, out var auth)
                                  && auth is not null
                                  && string.Equals(auth.Scheme, "Basic",
                                      StringComparison.OrdinalIgnoreCase)
                                  && auth.Parameter.HasValue())
        {
            try
            {
                // Splitting into at most two parts keeps colons in the password, so "user:pa:ss"
                // gives ("user", "pa:ss"); a value with no colon gives one part and falls through
                // to the warning.
                var split = auth.Parameter!.FromBase64String().Split(':', 2);
                if (split.Length == 2)
                {
                    return (split[0], split[1]);
                }

                Logger.Warning("Error extracting credentials from Basic Auth header. The split count ({0}) is invalid.", split.Length);
            }
            catch (Exception ex)
            {
                // Decoding failures are logged and swallowed, so a malformed header reads the same
                // as no header.
                Logger.Error(ex, "Error extracting credentials from Basic Auth header.");
            }
            return null;
        }

        return null;
    }

    /// <summary>
    /// Reads the custom Zalvivan username and password headers. Both must be present and
    /// non-empty, and each is base64-decoded separately.
    /// </summary>
    private static (string? UsernameBase64, string? PasswordBase64)?
        ExtractZalvivanCredentials(this HttpContext context)
    {
        Guard.Against.Null(context);
        var username = context.Request.Headers[ZalvivanConstants.ZalvivanUsernameHeaderKey].FirstOrDefault();
        var password = context.Request.Headers[ZalvivanConstants.ZalvivanPasswordHeaderKey].FirstOrDefault();
        // Unlike the Basic path, nothing here catches what FromBase64String throws, so a bad
        // header value propagates out of ExtractCredentials.
        return username.HasValue() && password.HasValue()
            ? (username.FromBase64String(), password.FromBase64String())
            : null;
    }

    /// <summary>
    /// The custom Zalvivan headers take precedence; Basic auth is tried only when either of them
    /// is missing or empty.
    /// </summary>
    public static (string Username, string Password)? ExtractCredentials(this HttpContext context)
    {
        var trqCreds = ExtractZalvivanCredentials(context);
        if (trqCreds.HasValue)
        {
            return trqCreds;
        }
        
        var basicCreds = ExtractBasicAuthCredentials(context);
        // Renames the tuple elements to the public names; a Basic pair is returned only when the
        // split produced both parts.
        return basicCreds.HasValue ? (basicCreds.Value.UsernameBase64, basicCreds.Value.PasswordBase64) : null;
    }
    
    public static async Task<DiscoveryDocumentResponse> GetDiscoveryDocumentOnlyAsync(
        this HttpMessageInvoker client, DiscoveryDocumentRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        Guard.Against.Null(request);
        Guard.Against.Null(client);
        string address;
        if (request.Address.HasValue())
        {
            address = request.Address;
        }
        else
        {
            // Without a request Address, only an HttpClient with a BaseAddress can supply one;
            // these cases throw instead of producing an error response.
            if (client is not HttpClient httpClient)
            {
                throw new ArgumentException("An address is required.");
            }

            if (httpClient.BaseAddress is null)
            {
                throw new ArgumentException("An address is required.");
            }
            
            address = httpClient.BaseAddress.AbsoluteUri;
        }

        // ParseUrl yields both the authority and the discovery document URL derived from the
        // address.
        var ep = DiscoveryEndpoint.ParseUrl(address);

        var authority = ep.Authority;
        var url = ep.Url;

        // A policy without an authority adopts the parsed one; this writes to the caller's
        // request.Policy object.
        if (!request.Policy.Authority.HasValue())
        {
            request.Policy.Authority = authority;
        }

        // Fails before any network call when the URL's scheme does not satisfy the policy's HTTPS
        // rule.
        if (!DiscoveryEndpoint.IsSecureScheme(new Uri(url), request.Policy))
        {
            return ProtocolResponse.FromException<DiscoveryDocumentResponse>(new InvalidOperationException("HTTPS required"), "Error connecting to " + url + ". HTTPS required.");
        }

        try
        {
            // Works on a clone so the method and URI set here leave the caller's request
            // unchanged; RequestUri is set last, to the discovery URL.
            var clonedRequest = request.Clone();
            clonedRequest.Method = HttpMethod.Get;
            clonedRequest.Prepare();

            clonedRequest.RequestUri = new Uri(url);

            var response = await client.SendAsync(clonedRequest, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                return await ProtocolResponse.FromHttpResponseAsync<DiscoveryDocumentResponse>(response, "Error connecting to " + url + ": " + response.ReasonPhrase).ConfigureAwait(false);
            }

            // Success parses the body and validates it against the policy; only this one request
            // is sent, so no key set is fetched.
            return await ProtocolResponse.FromHttpResponseAsync<DiscoveryDocumentResponse>(response, request.Policy).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // Any exception, including cancellation, becomes an error response rather than being
            // rethrown.
            return ProtocolResponse.FromException<DiscoveryDocumentResponse>(ex, $"Error connecting to {url}. {ex.Message}.");
        }
    }
}
