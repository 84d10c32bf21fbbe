/*
 * Authenticates callers by JWT, client certificate or cluster session token, and recognises
 * authentication discovery paths. A JWT is parsed once and handed to the first validator, by
 * ascending Order, that accepts it, and that validator fills the shared AuthResult. Successful
 * certificate and cluster-token checks both yield the same fixed user ID with an administrator
 * policy claim. Cache invalidation runs on every validator and, when pub/sub is present, is
 * broadcast so that other nodes clear their own caches.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Ardalis.GuardClauses;
using Microsoft.IdentityModel.Tokens;
using IxvaTro.AccClient.Constants;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Cluster.Membership;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Authentication;
using IxvaTro.Zalvivan.Common.Client;

namespace IxvaTro.Framework.Authentication;

[Component(typeof(IAuthenticationService), Lifetime = ComponentLifetime.Singleton, RequiresEvents = true)]
public sealed class AuthenticationService : IAuthenticationService
{
    private readonly ICertificateStore certificateTrustStore;
    /// <summary>
    /// Discovery endpoints, fetched lazily by IsAuthenticationPathAsync and kept after the first
    /// successful fetch. A failed fetch leaves this null, so the next call retries.
    /// </summary>
    private AuthenticationDiscoveryUriInfo? uriInfo;
    private readonly ITqClient tqClient;
    private readonly IAuthenticationPublisher authenticationPublisher;
    private readonly List<ITokenValidator> tokenValidators;
    private readonly ITokenAuthenticationParametersRetriever tokenAuthenticationParametersRetriever;
    private readonly IPubSub? pubSub;
    private readonly IClusterInfoService? clusterInfoService;
    private readonly IClusterMembership? membershipService;

    /// <summary>
    /// Pub/sub topic whose messages make each receiving node clear its validators' caches.
    /// </summary>
    private const string InvalidateCacheTopic = "InvalidateAuthenticationCache";

    /// <summary>
    /// A new handler is built on each access. MapInboundClaims false keeps JWT claim names such as
    /// userId and acc_session_id unmapped, so validators can look them up by those names.
    /// </summary>
    internal static JwtSecurityTokenHandler TokenHandler => new()
    {
        MapInboundClaims = false
    };

    public AuthenticationService(
        ICertificateStore certificateTrustStore,
        ITqClient tqClient,
        IAuthenticationPublisher authenticationPublisher,
        ITokenAuthenticationParametersRetriever tokenAuthenticationParametersRetriever,
        IEnumerable<ITokenValidator> tokenValidators,
        IPubSub? pubSub = null,
        IClusterInfoService? clusterInfoService = null,
        IClusterMembership? membershipService = null)
    {
        this.tqClient = tqClient;
        this.certificateTrustStore = certificateTrustStore;
        this.authenticationPublisher = authenticationPublisher;
        _ = Guard.Against.Null(tokenValidators);
        // OrderBy is stable, so validators with equal Order keep their injection order.
        // AuthenticateTokenAsync picks the first match from this sorted list.
        this.tokenValidators = tokenValidators.OrderBy(t => t.Order).ToList();
        this.tokenAuthenticationParametersRetriever = Guard.Against.Null(tokenAuthenticationParametersRetriever);
        this.pubSub = pubSub;
        this.clusterInfoService = clusterInfoService;
        this.membershipService = membershipService;

        if (this.pubSub != null)
        {
            this.pubSub.NotificationMissed += PubSub_BrokerChanged;
            // The handler clears only the local cache, so a received message is not broadcast
            // again.
            this.pubSub.SubscribeEventually<string>(InvalidateCacheTopic, (_) => InvalidateLocalCache().RunAsync());
        }
    }

    private void PubSub_BrokerChanged(object? sender, EventArgs e)
    {
        // Notifications may have been lost, so caches are cleared and the request is rebroadcast.
        // The returned task is not awaited by this handler.
        InvalidateAuthenticationCache(nameof(AuthenticationService)).RunAsync();
    }

    public async Task<AuthResult> AuthenticateTokenAsync(string token)
    {
        AuthResult result = new()
        {
            Token = token
        };

        try
        {
            JwtSecurityToken jwt = TokenHandler.ReadJwtToken(token);
            // If no validator accepts the token, the result is returned with only Token set by
            // this method.
            ITokenValidator? tokenValidator = tokenValidators.FirstOrDefault(t => t.CanValidate(jwt));

            if (tokenValidator != null)
            {
                await tokenValidator.ValidateToken(result, jwt).ConfigureAwait(false);
            }
        }
        catch (Exception e)
        when (e is SecurityTokenMalformedException or ArgumentException)
        {
            // Unparseable tokens are only logged and Exception stays unset. Catch clauses are
            // tried in order, so this one wins over the SecurityTokenException clause for any
            // exception that both match.
            this.Logger().Information("Invalid token provided");
        }
        catch (SecurityTokenException sec)
        {
            // Validation failures raised as exceptions reach the caller through result.Exception.
            result.Exception = sec;
            this.Logger().Warning(sec, "Token authentication failed.");
        }
        catch (Exception e)
        {
            result.Exception = e;
            this.Logger().Error(e, "Unexpected exception occurred while validating the token.");
        }

        return result;
    }

    public async Task<bool> IsAuthenticationPathAsync(string path)
    {
        if (clusterInfoService == null)
        {
            return false;
        }

        // Accommodate default open ID Configuration path
        if ("/.well-known/openid-configuration" == path)
        {
            return true;
        }

        if (uriInfo == null)
        {
            try
            {
                AuthenticationDiscoveryUriInfo uriInfoLocal = await tqClient.GetAuthenticationDiscoveryUriInfoAsync().ConfigureAwait(false);
                uriInfo = uriInfoLocal;
            }
            catch (Exception e)
            {
                this.Logger().Debug(e, "Could not get discovery URI info");
                return false;
            }
        }

        // The comparison uses AbsolutePath exactly and case-sensitively. The scheme, host and
        // query of the discovered URIs are ignored, and a trailing-slash difference does not
        // match.
        if (uriInfo!.TokenEndpoint.AbsolutePath == path || uriInfo.JwksUri.AbsolutePath == path || uriInfo.AuthorizeEndpoint.AbsolutePath == path)
        {
            return true;
        }

        return false;
    }

    public Task<AuthResult> AuthenticateCertificate(X509Certificate2 clientCert)
    {
        AuthResult result = VerifyCertificate(clientCert);

        if (result.IsAuthenticated)
        {
            // A successful certificate maps to a fixed user ID shared with cluster session token
            // authentication. It also gets a Scheme claim naming the method and an administrator
            // policy claim.
            result.UserId = "192ee50c-a2e8-466b-8276-ad9200897928";
            result.Claims = new List<Claim> { new("Scheme", "Certificate"), new("policies", AuthenticationIdConstants.AdministratorGroupId) };
        }

        return Task.FromResult(result);
    }

    private AuthResult VerifyCertificate(X509Certificate2 clientCert)
    {
        AuthResult result = new();

        if (certificateTrustStore.VerifyCertificate(
            clientCert,
            new CertificateVerificationParameters
            {
                UseDefaultTrust = true
            }))
        {
            result.IsAuthenticated = true;
        }

        return result;
    }

    public async Task<AuthResult> AuthenticateClusterSessionToken(string serverId, string clusterSessionToken)
    {
        AuthResult result = new();

        if (clusterInfoService == null)
        {
            this.Logger().Debug("Not supported on current process.");
            return result;
        }

        // Only from other servers on Idp cluster, so expect a GUID.
        if (!Guid.TryParse(serverId, out Guid guidServerId))
        {
            this.Logger().Debug("Invalid server id {ServerId}", serverId);
            return result;
        }

        // When membership is known, it is checked before the cluster token is fetched, so unknown
        // servers are rejected without computing a token.
        if (membershipService != null)
        {
            if (!membershipService.Members.ContainsKey(serverId))
            {
                this.Logger().Information("Server {ServerId} is not in the cluster", serverId);
                return result;
            }
        }

        ClusterToken clusterToken = await clusterInfoService.GetClusterToken().ConfigureAwait(false);
        // The expected token is derived per server from the shared cluster token and the caller's
        // GUID, so a token made for one server fails for another.
        string expectedToken = clusterToken.CreateClusterSessionToken(guidServerId);

        // Fixed-time comparison of the UTF-8 bytes, so the match must be exact and case-sensitive.
        if (clusterSessionToken != null
            && CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(expectedToken), Encoding.UTF8.GetBytes(clusterSessionToken)))
        {
            // This is reached only on an exact byte match. FixedTimeEquals gives false for
            // different lengths, and the null check comes before encoding because GetBytes throws
            // on null.
            result.IsAuthenticated = true;
            result.UserId = "192ee50c-a2e8-466b-8276-ad9200897928";

            result.Claims = new List<Claim> { new("Scheme", "ClusterSessionToken"), new("policies", AuthenticationIdConstants.AdministratorGroupId) };
        }

        return result;
    }

    public async Task NotifyTokenRevokedAsync(AuthResult authResult)
    {
        _ = Guard.Against.Null(authResult);

        string? revokedSessionId = authResult.SessionId;
        if (revokedSessionId == null)
        {
            // Can get here if the revocation request is improper
            this.Logger().Warning("Token Revocation request received with no valid session ID");
            return;
        }

        await authenticationPublisher.PublishTokenRevocationSuccessful(revokedSessionId).ConfigureAwait(false);
    }

    public async Task InvalidateAuthenticationCache(string source)
    {
        this.Logger().Information("Broadcasting cache invalidation request from {Source}", source);
        // Local caches are cleared before the broadcast is queued. The enqueue task is not
        // awaited, so this method can finish before the message is sent.
        await InvalidateLocalCache().ConfigureAwait(false);
        if (pubSub != null)
        {
            pubSub.EnqueueMessageAsync(InvalidateCacheTopic, source).RunAsync();
        }
    }

    private async Task InvalidateLocalCache()
    {
        // Validators are cleared one at a time in Order, and an exception from one stops the rest.
        foreach (ITokenValidator tokenValidator in tokenValidators)
        {
            await tokenValidator.InvalidateCache().ConfigureAwait(false);
        }
    }
}
