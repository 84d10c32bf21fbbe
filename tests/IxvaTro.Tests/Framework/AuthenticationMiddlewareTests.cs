/*
 * Runs AuthenticationMiddleware against a real AuthenticationService wired to an in-process
 * GatewayServer. InitializeAsync starts the gateway first and points configuration at its address
 * and a per-run trust store name. It then builds the certificate store, client, parameter
 * retriever and service in dependency order, and DisposeAsync tears them down. The theory sends
 * one request per case, with or without the cluster headers. It checks the status code, whether
 * the next delegate ran, the refusal body, and the authenticated user.
 */
using System.Security.Cryptography;
using Gateway;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Authentication;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Crypto;
using IxvaTro.Framework.Kernel.Kestrel;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Framework.Authentication;
using IxvaTro.Zalvivan.Framework.Gateway;
using Xunit;

namespace IxvaTro.Tests.Framework;

/// <summary>
/// 013 AuthenticationMiddleware over the real 012 AuthenticationService, whose discovery info comes
/// from the gateway stand-in.
/// </summary>
public sealed class AuthenticationMiddlewareTests : IAsyncLifetime
{
    /// <summary>
    /// Source node id sent in x-avg-src-node; the valid session token is created for this same
    /// Guid, so both headers name one node.
    /// </summary>
    private const string Node = "5f1d6c2e-0d57-4a51-9a3c-2e8f7d1b9a10";
    /// <summary>
    /// One random 32-byte cluster token is shared by the test and ClusterInfo. The service is
    /// therefore handed the same token that creates the valid header.
    /// </summary>
    private static readonly ClusterToken ClusterToken = new(RandomNumberGenerator.GetBytes(32));
    /// <summary>
    /// Unique per test instance, so runs never share certificates in the CurrentUser store;
    /// DisposeAsync empties this store by name.
    /// </summary>
    private readonly string trustStore = "IxvaTroTests-" + Guid.NewGuid().ToString("N");
    private GatewayServer gateway = null!;
    private CertificateStore certificateStore = null!;
    private TqClient<ZalvivanGatewayConfig> tqClient = null!;
    private AuthenticationService service = null!;

    public async Task InitializeAsync()
    {
        // The gateway must be running before configuration is built, because its BaseAddress fills
        // Gateway:Endpoint.
        gateway = await GatewayServer.StartAsync();
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Gateway:Endpoint"] = gateway.BaseAddress.ToString(),
            ["Crypto:TrustStoreName"] = trustStore,
        }).Build();
        certificateStore = new CertificateStore(new ConfigurationMonitor<CertificateStoreConfig>(configuration));
        tqClient = new TqClient<ZalvivanGatewayConfig>(new ConfigurationMonitor<ZalvivanGatewayConfig>(configuration), certificateStore);
        var parameters = new TokenAuthenticationParametersRetriever(tqClient, certificateStore,
            new ConfigurationMonitor<AuthenticationParametersRetrieverConfig>(configuration));
        // ClusterInfo supplies the shared cluster token and an empty cluster id to the service.
        service = new AuthenticationService(certificateStore, tqClient, new AuthenticationPublisher(), parameters, [],
            clusterInfoService: new ClusterInfo());
    }

    public async Task DisposeAsync()
    {
        // The client is disposed before the gateway it talks to is stopped, and the certificate
        // store goes last.
        tqClient.Dispose();
        await gateway.DisposeAsync();
        certificateStore.Dispose();
        // Opens the per-run trust store read-write and removes every certificate in it, so no
        // trust entries outlive the test.
        using var store = new System.Security.Cryptography.X509Certificates.X509Store(trustStore, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
        store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
        store.RemoveRange(store.Certificates);
    }

    [Theory]
    [InlineData("/api/things", "valid", StatusCodes.Status200OK)]
    [InlineData("/api/things", "wrong-token", StatusCodes.Status401Unauthorized)]
    [InlineData("/api/things", "Unauthenticated", StatusCodes.Status401Unauthorized)]
    [InlineData("/api/things", "", StatusCodes.Status401Unauthorized)]
    // The gateway's discovery document names its token endpoint: open to anonymous requests.
    [InlineData("/connect/token", "", StatusCodes.Status200OK)]
    public async Task Request_PassesOrIsRefusedByItsCredentials(string path, string token, int expectedStatus)
    {
        var context = new DefaultHttpContext();
        context.Request.Path = path;
        context.Response.Body = new MemoryStream();
        // An empty token means an anonymous request with neither header set. The wrong-token and
        // Unauthenticated cases send the node header with that literal text as the token.
        if (token != "")
        {
            context.Request.Headers["x-avg-src-node"] = Node;
            context.Request.Headers["X-Cluster-Session-Token"] = token == "valid" ? ClusterToken.CreateClusterSessionToken(Guid.Parse(Node)) : token;
        }

        var passed = false;
        // The next delegate only records that it ran, so a refused request must never set passed.
        var middleware = new AuthenticationMiddleware(ctx => { passed = true; return Task.CompletedTask; }, service);

        await middleware.InvokeAsync(context);

        Assert.Equal(expectedStatus, context.Response.StatusCode);
        Assert.Equal(expectedStatus == StatusCodes.Status200OK, passed);
        if (!passed)
        {
            // The middleware's writes left the MemoryStream position at the end, so it is rewound
            // before reading the refusal text.
            context.Response.Body.Position = 0;
            Assert.Contains("Unauthorized", new StreamReader(context.Response.Body).ReadToEnd());
        }
        else if (token == "valid")
        {
            // Only the valid-token case checks the user; the anonymous token-endpoint case passes
            // without an identity being checked.
            Assert.True(context.User.Identity!.IsAuthenticated);
        }
    }

    /// <summary>
    /// Returns the shared ClusterToken and an empty cluster id. Subscriptions to
    /// ClusterSessionChanged are ignored, and GetClusterSessionToken throws, so any call to it
    /// surfaces as an exception.
    /// </summary>
    private sealed class ClusterInfo : IClusterInfoService
    {
        public event EventHandler<ClusterSessionChangedEventArgs>? ClusterSessionChanged { add { } remove { } }
        public Task<ClusterToken> GetClusterToken(CancellationToken cancellationToken = default) => Task.FromResult(ClusterToken);
        public Task<string> GetClusterSessionToken() => throw new NotSupportedException();
        public Task<Guid> GetClusterId() => Task.FromResult(Guid.Empty);
    }
}
