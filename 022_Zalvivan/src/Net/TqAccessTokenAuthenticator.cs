/*
 * Gets and renews OAuth tokens from a server located through its discovery document, and revokes
 * them. Initialize must be called first. Both AuthenticateAsync and RevokeTokenAsync fetch the
 * discovery document again on every call. The first successful call exchanges the subject token
 * given to the constructor and then clears it. Later calls use the refresh token held in
 * AuthResult, which carries state from one call to the next.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Threading.Tasks;
using IdentityModel.Client;

namespace Zalvivan.Net
{
    public class TqAccessTokenAuthenticator : ITqAuthenticator
    {
        private HttpClient httpClient;
        private Uri endpoint;

        /// <summary>
        /// The default token type is the JWT token type URN defined by the OAuth token exchange
        /// standard.
        /// </summary>
        public TqAccessTokenAuthenticator(string subjectToken, string subjectTokenType = "urn:ietf:params:oauth:token-type:jwt")
        {
            this.AccessToken = subjectToken;
            this.SubjectTokenType = subjectTokenType;
        }

        public TqAuthResult AuthResult { get; set; }
        private string DefaultScope { get; } = "openid offline_access";
        /// <summary>
        /// Each request sends DefaultScope, a space, then this value. With the empty default the
        /// scope is "openid offline_access " with a trailing space.
        /// </summary>
        private string CustomScope { get; set; } = "";
        private string ClientId { get; set; } = "legacy";
        private string AccessToken { get; set; }
        private string SubjectTokenType { get; set; }

        private bool HasAccessToken
        {
            // After a successful exchange, AccessToken holds the issued token but SubjectTokenType
            // stays null. This property is then false, so the exchange is never repeated.
            get { return AccessToken != null && SubjectTokenType != null; }
        }

        private bool HasRefreshToken
        {
            get { return AuthResult?.RefreshToken != null; }
        }

        public void Initialize(HttpClient httpClient, Uri endpoint)
        {
            this.httpClient = httpClient;
            this.endpoint = endpoint;
        }

        public async Task<TqAuthResult> AuthenticateAsync()
        {
            if (httpClient == null || endpoint == null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            var disco = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (disco.IsError)
            {
                // A discovery failure keeps the earlier refresh token, so a retry can still
                // refresh.
                return AuthResult = new TqAuthResult
                {
                    Authenticated = false,
                    Error = disco.Error,
                    RefreshToken = AuthResult?.RefreshToken
                };
            }

            TokenResponse tokenResponse = null;

            // A held refresh token takes precedence over the subject token. If neither is present,
            // tokenResponse stays null and the call falls through to the failure result with a
            // null Error.
            if (HasAccessToken && !HasRefreshToken)
            {
                tokenResponse = await httpClient.RequestTokenExchangeTokenAsync(new TokenExchangeTokenRequest
                {
                    Address = disco.TokenEndpoint,
                    SubjectToken = AccessToken ?? "",
                    SubjectTokenType = SubjectTokenType ?? "",
                    ClientId = ClientId,
                    ClientCredentialStyle = ClientCredentialStyle.PostBody,
                    Scope = DefaultScope + " " + CustomScope
                });
            }
            else if (HasRefreshToken)
            {
                tokenResponse = await httpClient.RequestRefreshTokenAsync(new RefreshTokenRequest
                {
                    Address = disco.TokenEndpoint,
                    RefreshToken = AuthResult?.RefreshToken ?? "",
                    ClientId = ClientId,
                    ClientCredentialStyle = ClientCredentialStyle.PostBody,
                    Scope = DefaultScope + " " + CustomScope
                });
            }

            // When tokenResponse is null, the lifted negation gives null and ?? turns it into
            // false. Only a non-null response without an error counts as success.
            if (!tokenResponse?.IsError ?? false)
            {
                // Clearing both fields before storing the new token keeps HasAccessToken false
                // from here on.
                ClearAccessToken();
                AccessToken = tokenResponse.AccessToken;
                // A missing claim or an unreadable token gives an empty string here instead of
                // null.
                var username = ExtractClaimFromJWT(tokenResponse.AccessToken, "name") ?? "";
                var sessionToken = ExtractClaimFromJWT(tokenResponse.AccessToken, "tq:acc_session_token") ?? "";
                // Unlike the claim lookups above, this reads the token directly. A token the
                // handler cannot parse throws here instead of falling back to defaults.
                var token = new JwtSecurityTokenHandler().ReadJwtToken(tokenResponse.AccessToken);
                return AuthResult = new TqAuthResult
                {
                    Authenticated = true,
                    AccessToken = tokenResponse.AccessToken,
                    SessionToken = sessionToken,
                    RefreshToken = tokenResponse.RefreshToken,
                    UserName = username,
                    Issuer = token.Issuer,
                    Expiration = token.ValidTo,
                    Claims = token.Claims,
                };
            }

            // On failure AuthResult is replaced but keeps any refresh token, so the next
            // call can refresh again.
            return AuthResult = new TqAuthResult
            {
                Authenticated = false, 
                Error = tokenResponse?.ErrorDescription, 
                RefreshToken = AuthResult?.RefreshToken,
            };
        }

        public async Task<bool> RevokeTokenAsync()
        {
            if (httpClient == null || endpoint == null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            var disco = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (disco.IsError)
            {
                // Unlike in AuthenticateAsync, a discovery failure here drops the held refresh
                // token.
                AuthResult = new TqAuthResult { Authenticated = false, Error = disco.Error };
                return false;
            }

            // The refresh token is revoked, with the current access token sent as a bearer
            // credential. Each value falls back to an empty string when AuthResult lacks it.
            var revokeRequest = new TokenRevocationRequest
            {
                Address = disco.RevocationEndpoint,
                ClientId = ClientId,
                Token = AuthResult?.RefreshToken ?? "",
                TokenTypeHint = "refresh_token"
            };

            revokeRequest.SetBearerToken(AuthResult?.AccessToken ?? "");

            var response = await httpClient.RevokeTokenAsync(revokeRequest);
            // On success the existing AuthResult is changed in place, so any caller holding that
            // object sees the cleared tokens.
            if (!response.IsError && AuthResult != null)
            {
                AuthResult.Authenticated = false;
                AuthResult.AccessToken = null;
                AuthResult.RefreshToken = null;
            }

            return !response.IsError;
        }

        private void ClearAccessToken()
        {
            AccessToken = null;
            SubjectTokenType = null;
        }

        private static string ExtractClaimFromJWT(string token, string claimKeyToSearch)
        {
            // The "is var claim" pattern always matches. The method therefore returns the first
            // claim of the given type, or null when none exists or when the token or key is null
            // or unreadable.
            if (token is not null && claimKeyToSearch is not null && new JwtSecurityTokenHandler().CanReadToken(token)
                && new JwtSecurityTokenHandler().ReadJwtToken(token).Claims.Where(item => item.Type == (claimKeyToSearch)).Select(item => item.Value).FirstOrDefault() 
                    is var claim)
            {
                return claim; 
            }
            return null;
        }
    }
}
