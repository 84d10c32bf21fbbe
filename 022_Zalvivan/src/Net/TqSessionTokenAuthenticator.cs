/*
 * Exchanges a session token for Tq access and refresh tokens through an OAuth token-exchange grant
 * at the token endpoint named in the discovery document. Initialize must be called first. The
 * first AuthenticateAsync sends the session token, and a success clears it, so later calls use the
 * refresh-token grant with AuthResult's refresh token. Failures replace AuthResult but carry the
 * previous refresh token forward. RevokeTokenAsync revokes the held refresh token and clears the
 * tokens on the current result.
 */
using System.IdentityModel.Tokens.Jwt;
using IdentityModel.Client;

namespace Zalvivan.Net
{
    public class TqSessionTokenAuthenticator : ITqAuthenticator
    {
        private HttpClient? httpClient;
        private Uri? endpoint;
        public TqSessionTokenAuthenticator(string sessionToken)
        {
            SessionToken = sessionToken;
        }
        public TqAuthResult? AuthResult { get; set; }
        /// <summary>
        /// Joined to CustomScope with a space to form the scope; with CustomScope empty, the scope
        /// is "openid offline_access " with a trailing space.
        /// </summary>
        private string DefaultScope { get; } = "openid offline_access";
        private string CustomScope { get; set; } = "";
        private string? SessionToken { get; set; }
        private string? ClientId { get; set; } = "legacy";
        /// <summary>
        /// Becomes false once ClearSessionToken runs after a successful exchange.
        /// </summary>
        private bool HasSessionToken => SessionToken is not null;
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

            // Discovery runs on every call to locate the token endpoint.
            var discoveryDocumentResponse = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (discoveryDocumentResponse.IsError)
            {
                // Carrying the old refresh token keeps later refreshes possible after a discovery
                // failure.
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
            // The session token takes priority over a refresh token. With neither, no request is
            // sent and tokenResponse stays null.
            if (HasSessionToken)
            {
                // Token-exchange grant with the session token as the subject, under a custom
                // token-type URN, sent with the fixed client id.
                tokenResponse = await httpClient.RequestTokenExchangeTokenAsync(new TokenExchangeTokenRequest
                {
                    Address = discoveryDocumentResponse.TokenEndpoint,
                    SubjectToken = SessionToken ?? "",
                    SubjectTokenType = "urn:ietf:params:oauth:token-type:acc_session_token",
                    ClientId = ClientId ?? "",
                    ClientCredentialStyle = ClientCredentialStyle.PostBody,
                    Scope = DefaultScope + " " + CustomScope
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
                    Scope = DefaultScope + " " + CustomScope
                });
            }

            // A null response is treated as an error, which gives a failed result whose Error is
            // null.
            if (!(tokenResponse?.IsError ?? true))
            {
                // Clearing makes every later call use the refresh-token branch.
                ClearSessionToken();
                // Decoding the access token fills issuer, expiry and claims; a token that is not a
                // JWT throws out of AuthenticateAsync.
                var accessToken = new JwtSecurityTokenHandler().ReadJwtToken(tokenResponse.AccessToken);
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
                // The previous refresh token survives a failed grant, so the next call can retry
                // the refresh.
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
                // This replacement holds no tokens, so a failed discovery during revocation also
                // ends refreshing.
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
            // The access token goes in the bearer header and the refresh token in the body, with
            // the fixed client id.
            revocationRequest.SetBearerToken(AuthResult?.AccessToken ?? "");
            var tokenRevocationResponse = await httpClient.RevokeTokenAsync(revocationRequest);
            // On success the tokens are cleared in place. Once the session token has been used, a
            // later AuthenticateAsync sends no token request and returns a failed result.
            if (!tokenRevocationResponse.IsError && AuthResult != null)
            {
                AuthResult.Authenticated = false;
                AuthResult.AccessToken = null;
                AuthResult.RefreshToken = null;
            }

            return !tokenRevocationResponse.IsError;
        }

        private void ClearSessionToken()
        {
            SessionToken = null;
        }
        
    }
}
