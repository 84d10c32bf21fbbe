/*
 * Signs a user in with a username and password through several web calls, then turns the result
 * into a token for the Tq API. AuthenticateAsync reads identity settings from the service's
 * configuration endpoint and checks the provider's discovery document. It then logs in to get a
 * tenant id, requests a password-grant token from the identity provider, and exchanges that token
 * at the API's ExchangeTokens endpoint. Initialize must run first to supply the shared HttpClient
 * and base endpoint. ClientId and AuthResult carry state from AuthenticateAsync into
 * RevokeTokenAsync, and AuthenticateAsync returns every failure inside the try block as a
 * TqAuthResult with Error set instead of throwing.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Headers;
using System.Text.Json;
using IdentityModel.Client;
using Zalvivan.V1;

namespace Zalvivan.Net
{
    public class TqHeliosPasswordAuthenticator : ITqAuthenticator
    {
        /// <summary>
        /// Set by Initialize. Both fields must be set before AuthenticateAsync or RevokeTokenAsync
        /// runs, or those methods throw InvalidOperationException.
        /// </summary>
        private HttpClient? httpClient;
        private Uri? endpoint;
        public TqHeliosPasswordAuthenticator(string username, string password)
        {
            Username = username;
            Password = password;
        }
        /// <summary>
        /// Replaced by each result AuthenticateAsync returns and read by RevokeTokenAsync for the
        /// refresh and access tokens; revocation changes this same instance, so callers holding it
        /// see the tokens cleared.
        /// </summary>
        public TqAuthResult? AuthResult { get; private set; }
        private string? Username { get; set; }
        private string? Password { get; set; }
        /// <summary>
        /// Stays null until AuthenticateAsync has read the configuration, so revoking before that
        /// sends an empty client id.
        /// </summary>
        private string? ClientId { get; set; }
        private bool HasRefreshToken => AuthResult?.RefreshToken is not null;

        public void Initialize(HttpClient httpClient, Uri endpoint)
        {
            this.httpClient = httpClient;
            this.endpoint = endpoint;
        }

        public async Task<TqAuthResult?> AuthenticateAsync()
        {
            if (httpClient == null || endpoint == null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            try
            {
                // The configuration host is the endpoint host without its "api." prefix: a host
                // api.foo.bar becomes foo.bar, and any other host is used unchanged.
                var host = endpoint.Host.StartsWith("api.", StringComparison.Ordinal)
                    ? endpoint.Host.Substring(4)
                    : endpoint.Host;

                // Only the scheme and host are kept, so any port or path on the endpoint is
                // dropped for the configuration and login calls.
                var configHostUri = new Uri($"{endpoint.Scheme}://{host}");
                var configUri = new Uri(configHostUri, "/api/v1/Utilities/Configuration");
                var configHttpResponse = await httpClient.GetAsync(configUri);
                if (!configHttpResponse.IsSuccessStatusCode)
                {
                    AuthResult = new TqAuthResult() {  Error = configHttpResponse.ReasonPhrase };
                    return AuthResult;
                }

                // GetProperty throws when a key is missing; the catch below turns that into a
                // failed result that carries the exception message.
                var jsonDocument = JsonDocument.Parse(await configHttpResponse.Content.ReadAsStringAsync());
                var root = jsonDocument.RootElement;
                var customDomain = root.GetProperty("AzureADB2C").GetProperty("AzureADB2CCustomDomain").GetString();
                var domain = root.GetProperty("AzureADB2C").GetProperty("AzureADB2CDomainName").GetString();
                // Kept in ClientId for the token request below and for later revocation.
                ClientId = root.GetProperty("AzureADB2C").GetProperty("AzureADB2CApplicationId").GetString();
                var discoveryEndpoint = new Uri($"https://{customDomain}/{domain}.onmicrosoft.com/b2c_1a_signup_signin_local/v2.0/");
                // A failed discovery request ends the flow before any credentials are posted.
                var discoveryDocumentResponse = await httpClient.GetDiscoveryDocumentOnlyAsync( discoveryEndpoint.ToString());
                if (discoveryDocumentResponse.IsError)
                {
                    AuthResult = new TqAuthResult() { Error = discoveryDocumentResponse.Error };
                    return AuthResult;
                }

                // Resolved against the host without the "api." prefix, like the configuration
                // request.
                var heliosAuthenticationUri = new Uri(configHostUri, "/api/v4/Accounts/Login");
                var postArguments = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string?, string?>("Email", Username ?? ""),
                    new KeyValuePair<string?, string?>("Password", Password ?? "")
                });

                var heliosAuthenticationResponse = await httpClient.PostAsync(heliosAuthenticationUri, postArguments);
                if (!heliosAuthenticationResponse.IsSuccessStatusCode)
                {
                    AuthResult = new TqAuthResult() { Error = heliosAuthenticationResponse.ReasonPhrase };
                    return AuthResult;
                }

                jsonDocument = JsonDocument.Parse(await heliosAuthenticationResponse.Content.ReadAsStringAsync());
                root = jsonDocument.RootElement;
                // The login response's TenantId becomes the audience sent with the token exchange;
                // a null or blank value means no body is sent.
                var tenantId = root.GetProperty("TenantId").GetString();

                // Password grant at a fixed token endpoint. The scope ends with ClientId, so a
                // ClientId of abc gives "openid profile email offline_access abc", and a null
                // ClientId leaves a trailing space.
                var b2cAuthenticationResponse = await httpClient.PostAsync("https://login-tenant.example/login-tenant.onmicrosoft.com/B2C_1_UnityAPI/oauth2/v2.0/token",
                    new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string?, string?>("grant_type", "password"),
                        new KeyValuePair<string?, string?>("username", Username ?? ""),
                        new KeyValuePair<string?, string?>("password", Password ?? ""),
                        new KeyValuePair<string?, string?>("client_id", ClientId ?? ""),
                        new KeyValuePair<string?, string?>("scope", "openid profile email offline_access " + ClientId),
                        new KeyValuePair<string?, string?>("response_type", "token"),
                    }));
                if (!b2cAuthenticationResponse.IsSuccessStatusCode)
                {
                    AuthResult = new TqAuthResult() { Error = b2cAuthenticationResponse.ReasonPhrase };
                    return AuthResult;
                }

                jsonDocument = JsonDocument.Parse(await b2cAuthenticationResponse.Content.ReadAsStringAsync().ConfigureAwait(false));
                root = jsonDocument.RootElement;
                // The provider's access_token is held as idToken. It is the bearer for the
                // exchange below and is reported as IdToken.
                var idToken = root.GetProperty("access_token").GetString();
                var refreshToken = root.GetProperty("refresh_token").GetString();
                // The leading slash makes this path replace the endpoint's own path, so an
                // endpoint with path /a/b still posts to /tq/V1/ExchangeTokens on the same scheme,
                // host and port.
                var exchangeEndpoint = new Uri(endpoint, "/tq/V1/ExchangeTokens").ToString();
                var tqTokenResponse = await AccessTokenRequest(idToken, httpClient, exchangeEndpoint, tenantId);
                if (tqTokenResponse.IsSuccessStatusCode)
                {
                    // Credentials are dropped only after a successful exchange; a failure at any
                    // earlier step keeps them, so AuthenticateAsync can be called again.
                    ClearCredentials();
                    var zalvivanAccessTokenResponse = ZalvivanSerializer.Deserialize<AccessTokenResponse>(
                        await tqTokenResponse.Content.ReadAsStringAsync().ConfigureAwait(false));
                    // The exchanged token's payload supplies the issuer, expiry and claims for the
                    // result.
                    var accessToken = new JwtSecurityTokenHandler().ReadJwtToken(zalvivanAccessTokenResponse.Token);
                    AuthResult = new TqAuthResult()
                    {
                        Authenticated = true,
                        AccessToken = zalvivanAccessTokenResponse.Token,
                        IdToken = idToken,
                        RefreshToken = refreshToken,
                        Issuer = accessToken.Issuer,
                        Expiration = accessToken.ValidTo,
                        Claims = accessToken.Claims
                    };

                    return AuthResult;
                }
                // A failed exchange reports only the HTTP reason phrase.
                AuthResult = new TqAuthResult() { Error = tqTokenResponse.ReasonPhrase };
                return AuthResult;
            }
            catch (Exception ex)
            {
                // Any exception in the flow, including malformed JSON or a missing property, comes
                // back as a failed result instead of propagating.
                AuthResult = new TqAuthResult() { Error = ex.Message };
                return AuthResult;
            }
        }

        public async Task<bool> RevokeTokenAsync()
        {
            if (httpClient == null || endpoint == null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            // Discovery here uses the full API endpoint, not the configuration host used during
            // sign-in.
            var discoveryDocumentResponse = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (discoveryDocumentResponse.IsError)
            {
                // A failed discovery replaces AuthResult, so the earlier tokens are no longer
                // held.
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
            // The access token goes in the Authorization header, while the refresh token in the
            // body is the one being revoked.
            revocationRequest.SetBearerToken(AuthResult?.AccessToken ?? "");
            var tokenRevocationResponse = await httpClient.RevokeTokenAsync(revocationRequest);
            // Success clears the tokens on the existing result object in place instead of
            // replacing it.
            if (!tokenRevocationResponse.IsError && AuthResult != null)
            {
                AuthResult.Authenticated = false;
                AuthResult.AccessToken = null;
                AuthResult.RefreshToken = null;
            }

            return !tokenRevocationResponse.IsError;
        }

        /// <summary>
        /// Clears every default header on the shared client and sets this bearer token, so later
        /// requests through the same HttpClient carry it too. A JSON body is sent only when
        /// audience has non-whitespace text; otherwise the POST has no content.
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
            // The request content is disposed once the response arrives, and the response itself
            // passes to the caller.
            payload?.Dispose();
            return response;
        }

        private static StringContent CreateODataContentFrom<T>(T payload)
            where T : class
        {
            // Wraps the payload under a single value property, giving a body of the shape
            // {"value": {...}} with the payload's serialized members inside.
            var jsonBody = JsonSerializer.Serialize(new { value = payload });
            return new StringContent(jsonBody)
            {
                Headers = { ContentType = MediaTypeHeaderValue.Parse("application/json") }
            };
        }

        /// <summary>
        /// After this, a later AuthenticateAsync posts empty strings for the email and password.
        /// </summary>
        private void ClearCredentials()
        {
            Username = null;
            Password = null;
        }
    }
}
