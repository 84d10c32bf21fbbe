/*
 * Fetches an OpenID Connect discovery document through a caller-supplied HttpClient, with endpoint
 * and issuer-name validation turned off. Failures come back as an error DiscoveryDocumentResponse
 * rather than as thrown exceptions. The address is split into an authority and a discovery URL,
 * and the authority fills the policy. The scheme check then runs before any request is sent, and
 * IdentityModel parses the reply under the same policy.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IdentityModel.Client;
using Microsoft.IdentityModel.Tokens;

namespace Zalvivan.Net;

internal static class HttpClientExtensions
{
    public static async Task<DiscoveryDocumentResponse> GetDiscoveryDocumentOnlyAsync(this HttpClient httpClient, string endpoint)
    {
        // Null arguments are the only inputs that throw here; every later failure is returned as a
        // response.
        Guard.Against.Null(httpClient);
        Guard.Against.Null(endpoint);

        using var request = new DiscoveryDocumentRequest
        {
            Address = endpoint.ToString(),
            Policy = new DiscoveryPolicy
            {
                ValidateEndpoints = false,
                ValidateIssuerName = false
            }
        };
        string url;

        DiscoveryEndpoint parsedEndpoint = DiscoveryEndpoint.ParseUrl(request.Address);
        string authority = parsedEndpoint.Authority;
        url = parsedEndpoint.Url;

        // The authority is filled only when it is empty; a value already on the policy is kept.
        if (request.Policy.Authority.IsNullOrEmpty())
        {
            request.Policy.Authority = authority;
        }

        // Rejected before any network call, so a scheme the policy refuses never reaches the
        // server.
        if (!DiscoveryEndpoint.IsSecureScheme(new(url), request.Policy))
        {
            return ProtocolResponse.FromException<DiscoveryDocumentResponse>(
                new InvalidOperationException("HTTPS required"),
                $"Error connecting to {url}. HTTPS required.");
        }

        try
        {
            var message = request.Clone();
            message.Method = HttpMethod.Get;
            message.Prepare();
            message.RequestUri = new Uri(url);

            var response = await httpClient.SendAsync(message).ConfigureAwait(false);

            // A non-success status is returned with the reason phrase and is not parsed as a
            // discovery document.
            if (!response.IsSuccessStatusCode)
            {
                return await ProtocolResponse.FromHttpResponseAsync<DiscoveryDocumentResponse>(response,
                        $"Error connecting to {url}: {response.ReasonPhrase}")
                    .ConfigureAwait(false);
            }

            return await ProtocolResponse
                .FromHttpResponseAsync<DiscoveryDocumentResponse>(response, request.Policy).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // Send, network and parsing errors all end up here, with the URL and exception text
            // folded into the error message.
            return ProtocolResponse.FromException<DiscoveryDocumentResponse>(ex, $"Error connecting to {url}. {ex.Message}.");
        }
    }
}
