/*
 * Authenticates with a caller-supplied JWT access token rather than obtaining one. After
 * Initialize provides an HttpClient and base endpoint, AuthenticateAsync parses the token locally,
 * then tries it with a GET to tq/V1/Root, recording the outcome in AuthResult. RevokeTokenAsync
 * finds the revocation endpoint through the OpenID discovery document and revokes the refresh
 * token held in AuthResult. Both methods throw InvalidOperationException until Initialize has run.
 */
using IdentityModel.Client;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;

namespace Zalvivan.Net
{         
    public class TqTokenAuthenticator : ITqAuthenticator
    {
        private HttpClient? httpClient;
        private Uri? endpoint;

        private string Scope { get; set; } = "openid offline_access";

        private string ClientId { get; set; } = "legacy";

        public TqTokenAuthenticator(string tqAccessToken)
        {
            TqAccessToken = tqAccessToken;
        }

        public TqAuthResult? AuthResult { get; set; }

        private string TqAccessToken { get; set; }

        /// <summary>
        /// Must be called before AuthenticateAsync or RevokeTokenAsync; calling it again replaces
        /// the client and endpoint.
        /// </summary>
        public void Initialize(HttpClient httpClient, Uri endpoint)
        {
            this.httpClient = httpClient;
            this.endpoint = endpoint;
        }

        public async Task<TqAuthResult> AuthenticateAsync()
        {
            if (httpClient is null || endpoint is null || TqAccessToken is null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            JwtSecurityToken parsedToken;
            try
            {
                var tokenHandler = new JwtSecurityTokenHandler();
                // ReadJwtToken only decodes the token and does not check its signature or
                // lifetime; acceptance is judged by the server response below.
                parsedToken = tokenHandler.ReadJwtToken(TqAccessToken);
            }
            catch (Exception)
            {
                // A token that cannot be parsed yields a failed result without any network call.
                AuthResult = new TqAuthResult
                {
                    Error = "Invalid Zalvivan JWT access token"
                };

                return AuthResult;
            }

            // try to use the access token...
            using var httpRequest = new HttpRequestMessage(HttpMethod.Get, new Uri(endpoint, "tq/V1/Root"));
            // The request URI is resolved relative to the endpoint: an endpoint path ending in
            // /api/ gives /api/tq/V1/Root, while /api without the slash gives /tq/V1/Root.
            httpRequest.SetBearerToken(TqAccessToken);

            var tokenResponse = await httpClient.SendAsync(httpRequest)
                .ConfigureAwait(false);

            // Any non-success status fails authentication, and the HTTP reason phrase becomes the
            // error.
            if (!tokenResponse.IsSuccessStatusCode)
            {
                AuthResult = new TqAuthResult
                {
                    Error = tokenResponse.ReasonPhrase
                };

                return AuthResult;
            }

            // No refresh token exists because only an access token was supplied; Expiration comes
            // from the token's exp claim as UTC.
            AuthResult = new TqAuthResult
            {
                Authenticated = true,
                AccessToken = TqAccessToken,
                RefreshToken = null,
                Issuer = parsedToken.Issuer,
                Expiration = parsedToken.ValidTo,
                Claims = parsedToken.Claims
            };

            return AuthResult;
        }

        public async Task<bool> RevokeTokenAsync()
        {
            if (httpClient is null || endpoint is null)
            {
                throw new InvalidOperationException("Authenticator has not been initialized");
            }

            // Discovery is requested from the same base endpoint used for authentication.
            var disco = await httpClient.GetDiscoveryDocumentAsync(endpoint.ToString());
            if (disco.IsError)
            {
                AuthResult = new TqAuthResult
                {
                    Error = disco.Error
                };

                return false;
            }

            // revoke the refresh token...
            var tokenRequest = new TokenRevocationRequest()
            {
                Address = disco.RevocationEndpoint,

                ClientId = ClientId,
                ClientCredentialStyle = ClientCredentialStyle.PostBody,

                TokenTypeHint = "refresh_token",
                Token = AuthResult?.RefreshToken ?? ""
            };

            tokenRequest.SetBearerToken(AuthResult?.AccessToken ?? "");
            var revokeTokenResponse = await httpClient.RevokeTokenAsync(tokenRequest);

            // NOTE: According to RFC 7009 the server will always return a success response
            // to a token revocation request.
            if (!revokeTokenResponse.IsError && AuthResult is not null)
            {
                // Clears the tokens in place, so every holder of this AuthResult object sees the
                // revocation.
                AuthResult.Authenticated = false;
                AuthResult.AccessToken = null;
                AuthResult.RefreshToken = null;
            }

            // True only when the revocation call reported no error; a discovery failure returns
            // false earlier and replaces AuthResult with the error.
            return !revokeTokenResponse.IsError;
        }
    }
}
