/*
 * Exercises the gateway-backed TqClient, TokenAuthenticationParametersRetriever and
 * SelfRegistration against GatewayServer on loopback. Configuration is an in-memory root;
 * SetConfig rewrites a key and reloads it so components built on ConfigurationMonitor see new
 * endpoints in the middle of a test. Each test instance uses its own CurrentUser certificate
 * store, emptied in DisposeAsync. Both retriever tests follow one pattern: fetch for one kid, make
 * the source fail for a new kid, then restore it and expect the next request for that kid to fetch
 * again and succeed.
 */
using System.Reactive.Concurrency;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Gateway;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Crypto;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using IxvaTro.Zalvivan.Framework.Authentication;
using IxvaTro.Zalvivan.Framework.Gateway;
using IxvaTro.Zalvivan.Framework.ServiceRegistry;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Xunit;

namespace IxvaTro.Tests.ZalvivanFramework;

/// <summary>019 TqClient and 020 SelfRegistration against the gateway stand-in on loopback.</summary>
public sealed class GatewayClientTests : IAsyncLifetime
{
    /// <summary>
    /// A GUID in the name gives each test instance a separate store, so certificates never leak
    /// between tests.
    /// </summary>
    private readonly string trustStore = "IxvaTroTests-" + Guid.NewGuid().ToString("N");
    private GatewayServer gateway = null!;
    private IConfiguration configuration = null!;
    private CertificateStore certificateStore = null!;
    private TqClient<ZalvivanGatewayConfig> tqClient = null!;

    public async Task InitializeAsync()
    {
        gateway = await GatewayServer.StartAsync();
        configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Gateway:Endpoint"] = gateway.BaseAddress.ToString(),
            ["Crypto:TrustStoreName"] = trustStore,
            ["SelfRegistration:ServiceType"] = "TestService",
            ["SelfRegistration:Expiration"] = "00:00:02",
        }).Build();
        // The same certificate store is handed to the client and to every retriever built in the
        // tests.
        certificateStore = new CertificateStore(new ConfigurationMonitor<CertificateStoreConfig>(configuration));
        tqClient = new TqClient<ZalvivanGatewayConfig>(new ConfigurationMonitor<ZalvivanGatewayConfig>(configuration), certificateStore);
    }

    public async Task DisposeAsync()
    {
        // The client is disposed before the gateway it talks to, then the store is emptied.
        tqClient.Dispose();
        await gateway.DisposeAsync();
        certificateStore.Dispose();
        // Opened read-write so every certificate the run left in the uniquely named store can be
        // removed.
        using var store = new System.Security.Cryptography.X509Certificates.X509Store(trustStore, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
        store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
        store.RemoveRange(store.Certificates);
    }

    [Fact]
    public async Task TokenParameters_AreBuiltFromTheGatewaysDiscoveryDocumentAndJwks()
    {
        TokenValidationParameters parameters = await tqClient.GetTokenAuthenticationParametersAsync();

        // Exactly one signing key is expected, an RSA key with a kid, taken from the gateway's
        // JWKS.
        var key = Assert.IsType<RsaSecurityKey>(Assert.Single(parameters.IssuerSigningKeys));
        Assert.False(string.IsNullOrEmpty(key.KeyId));
        Assert.Equal(2048, key.KeySize);
        Assert.True(parameters.RequireSignedTokens);

        var uris = await tqClient.GetAuthenticationDiscoveryUriInfoAsync();
        // The JWKS address is the one the discovery document gives, under the gateway's base
        // address.
        Assert.Equal(new Uri(gateway.BaseAddress, ".well-known/openid-configuration/jwks"), uris.JwksUri);
    }

    [Fact]
    public async Task LocalTokenParameters_AfterAFailedFetchForANewKid_AreFetchedAgainForThatKid()
    {
        using var retriever = new TokenAuthenticationParametersRetriever(tqClient, certificateStore,
            new ConfigurationMonitor<AuthenticationParametersRetrieverConfig>(configuration));
        // Primes the retriever with a first successful fetch.
        await retriever.GetLocalTokenValidationParametersByKidAsync("old");

        // The gateway's key is rotated; the first fetch for the new kid fails (gateway unreachable).
        await using var rotated = await GatewayServer.StartAsync();
        using var http = new HttpClient();
        // The kid is read straight from the second gateway's JWKS so the test knows which kid the
        // retriever must later find.
        string kid = (string)JsonNode.Parse(await http.GetStringAsync(new Uri(rotated.BaseAddress, ".well-known/openid-configuration/jwks")))!["keys"]![0]!["kid"]!;
        // Nothing listens on loopback port 1, so the next fetch fails with
        // InvalidOperationException.
        SetConfig("Gateway:Endpoint", "http://127.0.0.1:1/");
        await Assert.ThrowsAsync<InvalidOperationException>(() => retriever.GetLocalTokenValidationParametersByKidAsync(kid));

        // With a reachable endpoint again, the same kid must be fetched anew rather than answered
        // from the earlier failure.
        SetConfig("Gateway:Endpoint", rotated.BaseAddress.ToString());
        TokenValidationParameters parameters = await retriever.GetLocalTokenValidationParametersByKidAsync(kid);
        Assert.Equal(kid, Assert.Single(parameters.IssuerSigningKeys).KeyId);
    }

    [Fact]
    public async Task CloudTokenParameters_AfterAFailedFetchForANewKid_AreFetchedAgainForThatKid()
    {
        // The cloud's JWKS action: answers the current key set, or fails while there is none.
        string? jwks = CloudJwks("old");
        WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        await using WebApplication cloud = builder.Build();
        cloud.Run(context =>
        {
            // A null key set yields 503 with an empty body; otherwise 200 with the JSON.
            context.Response.StatusCode = jwks is null ? StatusCodes.Status503ServiceUnavailable : StatusCodes.Status200OK;
            return context.Response.WriteAsync(jwks ?? "");
        });
        await cloud.StartAsync();
        // Points the retriever's cloud base URL at the loopback app just started.
        SetConfig("AuthenticationParameters:TokenAuthBaseUrl", cloud.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First());
        using var retriever = new TokenAuthenticationParametersRetriever(tqClient, certificateStore,
            new ConfigurationMonitor<AuthenticationParametersRetrieverConfig>(configuration));
        await retriever.GetCloudTokenValidationParametersByKidAsync("old");

        jwks = null;
        // Any exception type is accepted, since only the failure itself matters here.
        await Assert.ThrowsAnyAsync<Exception>(() => retriever.GetCloudTokenValidationParametersByKidAsync("new"));

        jwks = CloudJwks("new");
        TokenValidationParameters parameters = await retriever.GetCloudTokenValidationParametersByKidAsync("new");
        Assert.Equal("new", Assert.Single(parameters.IssuerSigningKeys).KeyId);
    }

    private void SetConfig(string key, string value)
    {
        // Reload fires the root's change token, which is how the monitors learn of the new value.
        configuration[key] = value;
        ((IConfigurationRoot)configuration).Reload();
    }

    private static string CloudJwks(string kid)
    {
        // A fresh 2048-bit key per call, so the "old" and "new" sets differ in key material as
        // well as kid.
        using var rsa = RSA.Create(2048);
        RSAParameters key = rsa.ExportParameters(false);
        // Only the public exponent and modulus go in, Base64Url-encoded, under the property names
        // written here.
        return new JsonObject
        {
            ["Keys"] = new JsonArray(new JsonObject
            {
                ["Kty"] = "RSA", ["Use"] = "sig", ["Alg"] = "RS256", ["Kid"] = kid,
                ["E"] = Base64UrlEncoder.Encode(key.Exponent), ["N"] = Base64UrlEncoder.Encode(key.Modulus),
            }),
        }.ToJsonString();
    }

    [Fact]
    public async Task SelfRegistration_Registers_KeepsTheEntryAliveByRenewing_AndPushesRoutes()
    {
        // Scheduler.Default runs on real time, so renewals happen on the wall clock and the test
        // waits in real seconds.
        var registration = new SelfRegistration(new ConfigurationMonitor<SelfRegistrationConfig>(configuration), Scheduler.Default,
            tqClient, new RuntimeConfig(), new ServerInfo(), new HttpConfig());
        IHostedComponent hosted = registration;
        // Started through IHostedComponent, the way a host would start it.
        await hosted.StartAsync(CancellationToken.None);
        try
        {
            // Registration happens asynchronously after start, so the entry is polled for.
            JsonObject? entry = await WaitFor(() => gateway.FindService(registration.ServiceId));
            Assert.Equal("TestService", (string?)entry!["ServiceType"]);
            // 4443 comes from HttpConfig.HttpsPort, not from ServerBasePort 38880.
            Assert.Equal(4443, (int?)entry["Port"]);
            Assert.Equal(2, (int?)entry["ExpirationSeconds"]);

            // The gateway drops an entry 2 s after its last write: it is still there only if renewed.
            await Task.Delay(TimeSpan.FromSeconds(3));
            Assert.NotNull(gateway.FindService(registration.ServiceId));

            ((ISelfRegistration)registration).RegisterRoute(new global::Zalvivan.V1.ProxyRoute { PathTemplate = "/tq/V1/Things", ResourceType = "Root" });
            // Polls until the pushed route shows up, since RegisterRoute returns before the
            // gateway is updated.
            entry = await WaitFor(() => gateway.FindService(registration.ServiceId) is { } e && e["Routes"]!.AsArray().Count == 1 ? e : null);
            Assert.Equal("/tq/V1/Things", (string?)entry!["Routes"]![0]!["PathTemplate"]);
        }
        finally
        {
            // Stopping in finally keeps scheduled renewals from outliving a failed test.
            await hosted.StopAsync(CancellationToken.None);
            registration.Dispose();
        }

        // Checked right after stop, well inside the two-second expiry, so the entry is still
        // present with its final status.
        Assert.Contains("Maintenance", gateway.FindService(registration.ServiceId)!["Status"]!.AsArray().Select(s => (string?)s));
    }

    private static async Task<JsonObject?> WaitFor(Func<JsonObject?> probe)
    {
        // 100 tries at 100 ms give about ten seconds before null is returned and the caller's
        // assertion fails.
        for (var i = 0; i < 100; i++)
        {
            if (probe() is { } found)
            {
                return found;
            }

            await Task.Delay(100);
        }

        return null;
    }

    /// <summary>
    /// Fixed server identity for SelfRegistration; ServerId is a new GUID per instance, so entries
    /// never collide.
    /// </summary>
    private sealed class ServerInfo : IServerInfoService
    {
        public Task<Guid> GetServerIdAsync() => Task.FromResult(ServerId);
        public ProcessType ProcessType => ProcessType.Core;
        public int ServerBasePort => 38880;
        public Guid SiteId { get; init; }
        public string SiteName { get; set; } = "";
        public Guid ServerId { get; init; } = Guid.NewGuid();
        public string ServerName { get; init; } = "test";
    }

    private sealed class HttpConfig : IHttpConfig
    {
        public int HttpsPort => 4443;
        /// <summary>
        /// No offset is configured, leaving the HTTPS port at 4443.
        /// </summary>
        public int? PortOffset => null;
    }
}
