/*
 * Gets Tq access tokens from the token endpoint named in the discovery document at the configured
 * endpoint. The first AuthenticateAsync sends the username and password with the password grant.
 * After a success the credentials are cleared, so later calls use the refresh-token grant with
 * AuthResult's refresh token. Each returned result also replaces AuthResult, and failure results
 * keep the previous refresh token so a later retry can still refresh. RevokeTokenAsync revokes
 * that refresh token and clears the tokens on the current result.
 */
namespace Zalvivan.Net
{
    using System.IdentityModel.Tokens.Jwt;
    using IdentityModel.Client;

    public class TqPasswordAuthenticator : ITqAuthenticator
    {
        private HttpClient? httpClient;
        private Uri? endpoint;
        public TqPasswordAuthenticator(string username, string password)
        {
            Username = username;
            Password = password;
        }

        public TqAuthResult? AuthResult { get; set; }
        /// <summary>
        /// Public and applied to both grants; the default asks for an id token and a refresh token.
        /// </summary>
        public string? Scope { get; set; } = "openid offline_access";
        private string? Username { get; set; }
        private string? Password { get; set; }
        private string? ClientId { get; set; } = "legacy";
        /// <summary>
        /// Both must be non-null for the password grant; ClearCredentials makes this false after
        /// the first success.
        /// </summary>
        private bool HasCredentials => Username is not null && Password is not null;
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

            // Discovery is fetched on every call to find the token endpoint.
            var discoveryDocumentResponse = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (discoveryDocumentResponse.IsError)
            {
                // The previous refresh token is carried over, so a failed discovery does not lose
                // the ability to refresh later.
                var authResult = new TqAuthResult()
                {
                    Authenticated = false,
                    RefreshToken = AuthResult?.RefreshToken,
                    Error = discoveryDocumentResponse.Error
                };
                AuthResult = authResult;
                return authResult;
            }

            TokenResponse? tokenResponse = null;
            // Credentials take priority over a refresh token. With neither, no request is made and
            // tokenResponse stays null.
            if (HasCredentials)
            {
                tokenResponse = await httpClient.RequestPasswordTokenAsync(new PasswordTokenRequest
                {
                    Address = discoveryDocumentResponse.TokenEndpoint,
                    UserName = Username?.ToString() ?? "",
                    Password = Password?.ToString() ?? "",
                    ClientId = ClientId ?? "",
                    ClientCredentialStyle = ClientCredentialStyle.PostBody,
                    Scope = Scope
                });
            }
            else if (HasRefreshToken)
            {
                tokenResponse = await httpClient.RequestRefreshTokenAsync(new RefreshTokenRequest
                {
                    Address = discoveryDocumentResponse.TokenEndpoint,
                    RefreshToken = AuthResult?.RefreshToken ?? "",
                    ClientId = ClientId ?? "",
                    ClientCredentialStyle = ClientCredentialStyle.PostBody,
                    Scope = Scope
                });
            }

            // A null response counts as an error, so the case with no credentials and no refresh
            // token falls through to the failure result with a null Error.
            if (!(tokenResponse?.IsError ?? true))
            {
                // Clearing here switches every later call to the refresh-token branch.
                ClearCredentials();
                // Only decodes the access token to fill issuer, expiry and claims; an access token
                // that is not a JWT throws out of AuthenticateAsync.
                var accessToken = new JwtSecurityTokenHandler().ReadJwtToken(tokenResponse.AccessToken);
                // The response's refresh token replaces the old one. If the server sends none,
                // later calls without credentials make no token request.
                var authResult = new TqAuthResult()
                {
                    Authenticated = true,
                    AccessToken = tokenResponse.AccessToken,
                    RefreshToken = tokenResponse.RefreshToken,
                    Issuer = accessToken.Issuer,
                    Expiration = accessToken.ValidTo,
                    Claims = accessToken.Claims
                };
                AuthResult = authResult;
                return authResult;
            }

            {
                // ErrorDescription is the server's description text, which can be null even when
                // the request failed.
                var authResult = new TqAuthResult()
                {
                    Authenticated = false,
                    RefreshToken = AuthResult?.RefreshToken,
                    Error = tokenResponse?.ErrorDescription
                };
                AuthResult = authResult;
                return authResult;
            }
        }

        public async Task<bool> RevokeTokenAsync()
        {
            if (httpClient == null || endpoint == null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            var discoveryDocumentResponse = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (discoveryDocumentResponse.IsError)
            {
                // Unlike the failure paths in AuthenticateAsync, this replacement keeps no refresh
                // token.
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
            // The access token travels in the bearer header and the refresh token in the body,
            // sent with the fixed client id.
            revocationRequest.SetBearerToken(AuthResult?.AccessToken ?? "");
            var tokenRevocationResponse = await httpClient.RevokeTokenAsync(revocationRequest);
            // Success clears the tokens on the existing result instance; a later AuthenticateAsync
            // then makes no token request unless credentials are still held.
            if (!tokenRevocationResponse.IsError && AuthResult != null)
            {
                AuthResult.Authenticated = false;
                AuthResult.AccessToken = null;
                AuthResult.RefreshToken = null;
            }

            return !tokenRevocationResponse.IsError;
        }

        /// <summary>
        /// After this, HasCredentials is false.
        /// </summary>
        private void ClearCredentials()
        {
            Username = null;
            Password = null;
        }              
    }
}
