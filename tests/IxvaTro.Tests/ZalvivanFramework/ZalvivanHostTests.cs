/*
 * Starts a fresh host for each test from a temporary app root, a started gateway server, a free
 * loopback port and a trust store unique to that test. `InitializeAsync` writes ConfigStore.json,
 * then builds and starts the host. `DisposeAsync` undoes each step and empties the trust store.
 * The tests cover OData filtering, path rewriting with error mapping, and the root's advertised
 * operations.
 */
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using Gateway;
using IxvaTro.Framework.Kernel.Bootstrap;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Crypto;
using IxvaTro.Framework.Kernel.Kestrel;
using IxvaTro.Zalvivan.Common;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Framework;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Hosting;
using Xunit;
using Zalvivan.V1;

namespace IxvaTro.Tests.ZalvivanFramework;

/// <summary>
/// The service host with 020's ZalvivanBootstrapper: the tq V1 OData set-up of 023, the /tq/V1 path
/// rewrite and the exception-to-Error middleware, and 020's MockRootController.
/// </summary>
public sealed class ZalvivanHostTests : IAsyncLifetime
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets its own directory.
    /// </summary>
    private readonly string appRoot = Directory.CreateTempSubdirectory("ixvatro-zfw-").FullName;
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens.
    /// </summary>
    private readonly string trustStore = "IxvaTroTests-" + Guid.NewGuid().ToString("N");
    private GatewayServer gateway = null!;
    private IHost host = null!;
    private HttpClient http = null!;

    public async Task InitializeAsync()
    {
        gateway = await GatewayServer.StartAsync();
        var port = FreeLoopbackPort();
        // The `$$` raw string keeps single braces as JSON and interpolates only the double-braced
        // values.
        File.WriteAllText(Path.Combine(appRoot, "ConfigStore.json"), $$"""
            {
              "Http": { "InsecurePort": {{port}}, "LocalOnly": true },
              "Gateway": { "Endpoint": "{{gateway.BaseAddress}}" },
              "Crypto": { "TrustStoreName": "{{trustStore}}" },
              "ComponentDiscovery": { "Assemblies": { "Includes": [ "^IxvaTro\\.Framework\\.Kernel$", "^IxvaTro\\.Zalvivan\\.Framework$" ] } },
              "WebApplicationParts": { "Assemblies": { "Includes": [ "^IxvaTro\\.Zalvivan\\.Framework$", "^IxvaTro\\.Tests$" ] } }
            }
            """);

        // The configuration store comes first, followed by crypto, Zalvivan and Kestrel.
        host = new HostBootstrapPipeline(appRoot)
            .Add(new ApplicationConfigStoreBootstrapper("ConfigStore.json"))
            .Add(new CryptoBootstrapper())
            .Add(new ZalvivanBootstrapper())
            .Add(new KestrelBootstrapper())
            .Build();
        await host.StartAsync();
        // Requests go over plain HTTP to the loopback port written into the configuration.
        http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };
    }

    public async Task DisposeAsync()
    {
        // Teardown releases the client first, then the host, then the gateway, then the directory.
        http.Dispose();
        await host.StopAsync();
        host.Dispose();
        await gateway.DisposeAsync();
        Directory.Delete(appRoot, recursive: true);
        // Opens the store for the current user and removes every certificate in it; the store
        // itself stays.
        using var store = new System.Security.Cryptography.X509Certificates.X509Store(trustStore, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
        store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
        store.RemoveRange(store.Certificates);
    }

    [Fact]
    public async Task ODataQuery_FiltersAndLimitsTheEntitySet()
    {
        // The filter keeps svc-2 and svc-3, and `$top=1` keeps only the first of them, svc-2.
        var response = await http.GetAsync("/tq/V1/Service?$filter=ServiceType eq 'Core'&$top=1");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var value = JsonNode.Parse(await response.Content.ReadAsStringAsync())!["value"]!.AsArray();
        Assert.Equal("svc-2", (string?)Assert.Single(value)!["Id"]);
    }

    [Fact]
    public async Task RootPrefixAndParentheticalKey_AreRewritten_AndAThrownZalvivanExceptionBecomesAnError()
    {
        // /tq/V1/Root/Things('known') is served as /tq/V1/Things/'known'.
        var found = await http.GetAsync("/tq/V1/Root/Things('known')");
        Assert.Equal(HttpStatusCode.OK, found.StatusCode);
        // The key reaches the action still wrapped in its quotes.
        Assert.Equal("'known'", await found.Content.ReadAsStringAsync());

        // The lowercase "v1" still reaches `GetThing`, as the message checked below shows.
        var failed = await http.GetAsync("/tq/v1/Root/Things('gone')");

        Assert.Equal(HttpStatusCode.NotFound, failed.StatusCode);
        // The thrown exception comes back as a JSON body carrying the code's name and the message.
        Assert.Equal("application/json", failed.Content.Headers.ContentType!.MediaType);
        var error = JsonNode.Parse(await failed.Content.ReadAsStringAsync())!;
        Assert.Equal(nameof(ZalvivanCode.InvalidValue), (string?)error["Code"]);
        Assert.Contains("No thing 'gone'", (string?)error["Message"]);
    }

    [Fact]
    public async Task MockRoot_AnswersRootWithItsAccessibleOperations()
    {
        var response = await http.GetAsync("/tq/V1/Root");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // Besides GET on itself, Root advertises GET on Internal and Server.
        var body = await response.Content.ReadAsStringAsync();
        // These are exact fragments, so any added whitespace in the serialized body would fail
        // them.
        Assert.Contains("\"Server\":[\"GET\"]", body);
        Assert.Contains("\"Self\":[\"GET\"]", body);
    }

    /// <summary>
    /// Port 0 asks the OS for a free port. The listener is disposed on return, so the port is
    /// released before the host binds it.
    /// </summary>
    private static int FreeLoopbackPort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }
}

/// <summary>A tq V1 controller of the kind the services build on 019's VmsControllerBase.</summary>
public sealed class ZalvivanHostTestController : VmsControllerBase
{
    /// <summary>
    /// `EnableQuery` applies `$filter` and `$top` to the returned `IQueryable`.
    /// </summary>
    [HttpGet("/tq/V1/Service")]
    [EnableQuery]
    public IQueryable<Service> GetServices() => new[]
    {
        new Service { Id = "svc-1", ServiceType = "Media" },
        new Service { Id = "svc-2", ServiceType = "Core" },
        new Service { Id = "svc-3", ServiceType = "Core" },
    }.AsQueryable();

    /// <summary>
    /// Only the quoted key 'known' is served. Any other key throws a `ZalvivanException` that
    /// carries 404 and `InvalidValue`.
    /// </summary>
    [HttpGet("/tq/V1/Things/{key}")]
    public IActionResult GetThing(string key) => key == "'known'"
        ? Content(key)
        : throw new ZalvivanException(HttpStatusCode.NotFound, $"No thing {key}") { ErrorCode = ZalvivanCode.InvalidValue };
}
