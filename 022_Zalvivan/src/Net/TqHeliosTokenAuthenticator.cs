/*
 * Turns the id token given to the constructor into a Tq API access token with a single exchange
 * call. Initialize supplies the shared HttpClient and base endpoint. AuthenticateAsync then posts
 * the id token as a bearer credential to the ExchangeTokens endpoint with no body and builds
 * AuthResult from the returned token. RevokeTokenAsync reads the discovery document from the same
 * endpoint and revokes through it, using the tokens held in AuthResult.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Headers;
using System.Text.Json;
using IdentityModel.Client;
using Zalvivan.V1;

namespace Zalvivan.Net
{
    public class TqHeliosTokenAuthenticator : ITqAuthenticator
    {
        private HttpClient? httpClient;
        private Uri? endpoint;
        public TqHeliosTokenAuthenticator(string heliosIdToken)
        {
            HeliosIdToken = heliosIdToken;
        }
        /// <summary>
        /// Publicly settable, and replaced by each result AuthenticateAsync returns.
        /// </summary>
        public TqAuthResult? AuthResult { get; set; }
        private string? HeliosIdToken { get; set; }
        /// <summary>
        /// Fixed client id sent with revocation requests.
        /// </summary>
        private string? ClientId { get; set; } = "legacy";
        private bool HasRefreshToken => AuthResult?.RefreshToken is not null;

        public void Initialize(HttpClient httpClient, Uri endpoint)
        {
            this.httpClient = httpClient;
            this.endpoint = endpoint;
        }

        public async Task<TqAuthResult?> AuthenticateAsync()
        {
            // A null id token is treated the same as a missing Initialize and throws.
            if (httpClient == null || endpoint == null || HeliosIdToken == null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            try
            {
                // Lower-case v1 path here. The leading slash replaces any path on endpoint but
                // keeps its scheme, host and port.
                var exchangeEndpoint = new Uri(endpoint, "/tq/v1/ExchangeTokens").ToString();
                // A null audience means the exchange is posted with no request body.
                var tqTokenResponse = await AccessTokenRequest(HeliosIdToken, httpClient, exchangeEndpoint, null);
                if (tqTokenResponse.IsSuccessStatusCode)
                {
                    var zalvivanAccessTokenResponse = ZalvivanSerializer.Deserialize<AccessTokenResponse>(
                        await tqTokenResponse.Content.ReadAsStringAsync().ConfigureAwait(false));
                    // Decoding the exchanged token supplies the issuer, expiry and claims.
                    var accessToken = new JwtSecurityTokenHandler().ReadJwtToken(zalvivanAccessTokenResponse.Token);
                    // The id token stays in the result, and RefreshToken is set to null because
                    // this exchange returns none.
                    AuthResult = new TqAuthResult()
                    {
                        Authenticated = true,
                        AccessToken = zalvivanAccessTokenResponse.Token,
                        IdToken = HeliosIdToken,
                        RefreshToken = null,
                        Issuer = accessToken.Issuer,
                        Expiration = accessToken.ValidTo,
                        Claims = accessToken.Claims
                    };

                    return AuthResult;
                }
                AuthResult = new TqAuthResult() { Error = tqTokenResponse.ReasonPhrase };
                return AuthResult;
            }
            catch (Exception ex)
            {
                // Exceptions from the request, deserialization or token decoding become a failed
                // result carrying the exception message.
                AuthResult = new TqAuthResult() { Error = ex.Message };
                return AuthResult;
            }
        }

        public async Task<bool> RevokeTokenAsync()
        {
            if (httpClient == null || endpoint == null || HeliosIdToken == null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            var discoveryDocumentResponse = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (discoveryDocumentResponse.IsError)
            {
                // A failed discovery replaces AuthResult and drops the held access token.
                AuthResult = new TqAuthResult()
                {
                    Authenticated = false,
                    Error = discoveryDocumentResponse.Error
                };
                return false;
            }

            var revocationRequest = new TokenRevocationRequest
            {
                Address = discoveryDocumentResponse.RevocationEndpoint,
                ClientId = ClientId ?? "",
                ClientCredentialStyle = ClientCredentialStyle.PostBody,
                Token = AuthResult?.RefreshToken ?? "",
                TokenTypeHint = "refresh_token"
            };
            // The body carries AuthResult's refresh token, or an empty string when none is held,
            // and the access token goes in the Authorization header.
            revocationRequest.SetBearerToken(AuthResult?.AccessToken ?? "");
            var tokenRevocationResponse = await httpClient.RevokeTokenAsync(revocationRequest);
            // Success clears the tokens on the existing result in place.
            if (!tokenRevocationResponse.IsError && AuthResult != null)
            {
                AuthResult.Authenticated = false;
                AuthResult.AccessToken = null;
                AuthResult.RefreshToken = null;
            }

            return !tokenRevocationResponse.IsError;
        }
        
        /// <summary>
        /// Clears all default headers on the shared client before setting the bearer, so later
        /// requests through that HttpClient also carry this token.
        /// </summary>
        private static async Task<HttpResponseMessage?> AccessTokenRequest(string? a2B2CToken, HttpClient httpClient, string exchangeEndpoint, string? audience)
        {
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", a2B2CToken);
            StringContent? payload = null;
            if (!string.IsNullOrWhiteSpace(audience))
            {
                payload = CreateODataContentFrom(new AccessTokenRequest() { Audience = audience });
            }

            var response = await httpClient.PostAsync(exchangeEndpoint, payload).ConfigureAwait(false);
            payload?.Dispose();
            return response;
        }

        /// <summary>
        /// Wraps the payload as {"value": ...} and labels the content application/json.
        /// </summary>
        private static StringContent CreateODataContentFrom<T>(T payload)
            where T : class
        {
            var jsonBody = JsonSerializer.Serialize(new { value = payload });
            return new StringContent(jsonBody)
            {
                Headers = { ContentType = MediaTypeHeaderValue.Parse("application/json") }
            };
        }
    }
}
