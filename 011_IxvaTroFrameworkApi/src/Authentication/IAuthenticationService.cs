/*
 * Authenticates bearer tokens, cluster session tokens and client certificates, reports revoked
 * tokens, tells whether a path is an authentication path, and clears cached authentication.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Authentication;

public interface IAuthenticationService
{
    Task<AuthResult> AuthenticateTokenAsync(string token);
    Task NotifyTokenRevokedAsync(AuthResult authResult);
    Task<AuthResult> AuthenticateClusterSessionToken(string serverId, string clusterSessionToken);
    Task<bool> IsAuthenticationPathAsync(string path);
    Task InvalidateAuthenticationCache(string source);

    /// <summary>
    /// Unless overridden, returns a completed task holding a new AuthResult with IsAuthenticated
    /// false and no claims.
    /// </summary>
    virtual Task<AuthResult> AuthenticateCertificate(X509Certificate2 clientCert) => Task.FromResult<AuthResult>(new AuthResult() { });
}
