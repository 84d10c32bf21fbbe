/*
 * Tests TqClient against an in-process Kestrel app bound to a free loopback port. The app's single
 * handler records each request's method, path with query, and body into the shared list, then
 * answers a GET of /tq/v1/Service with a one-entry OData feed and every other request with a 409
 * JSON error. Each test builds its own client from the bound address and asserts both what went
 * over the wire and how the reply was mapped onto the V1 models. xUnit creates a new class
 * instance per test, so the list and server start fresh each time.
 */
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Simple.OData.Client;
using Xunit;
using Zalvivan.Net;
using Zalvivan.V1;
using ConnectionInfo = Zalvivan.Net.ConnectionInfo;

namespace IxvaTro.Tests.Zalvivan;

/// <summary>
/// TqClient against a loopback Kestrel app that answers like the tq OData service.
/// </summary>
public sealed class TqClientTests : IAsyncLifetime
{
    private WebApplication app = null!;
    private string baseUrl = null!;
    /// <summary>
    /// Written by the server handler and read by the test thread, so additions go through a lock on
    /// the list itself.
    /// </summary>
    private readonly List<(string Method, string PathAndQuery, string Body)> requests = new();

    public async Task InitializeAsync()
    {
        WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
        // Port 0 lets the OS choose a free port; the real address is read back after start.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        app = builder.Build();
        app.Run(async context =>
        {
            // The whole body is read before recording so the PATCH test can compare the exact JSON
            // sent.
            string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            lock (requests) requests.Add((context.Request.Method, context.Request.Path + context.Request.QueryString, body));
            context.Response.ContentType = "application/json";

            if (context.Request.Path == "/tq/v1/Service" && HttpMethods.IsGet(context.Request.Method))
            {
                await context.Response.WriteAsync("""
                    {"@odata.context":"http://x/tq/v1/$metadata#Service","@odata.count":1,
                     "value":[{"Id":"svc-1","ServerId":"srv-9","ServiceType":"Core","Host":"10.0.0.5","Port":38880,
                               "Status":["Healthy"],"Routes":[],"LastModified":"2024-05-01T10:00:00Z",
                               "AccessibleOperations":{"Self":["find"],"Service":["update"]}}]}
                    """);
            }
            else
            {
                // Any other request gets 409 with a Code/Message body, so write operations fail in
                // a known, checkable way.
                context.Response.StatusCode = StatusCodes.Status409Conflict;
                await context.Response.WriteAsync("""{"Code":"Conflict","Message":"Service already renewed"}""");
            }
        });
        await app.StartAsync();
        baseUrl = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
    }

    public async Task DisposeAsync()
    {
        await app.StopAsync();
        await app.DisposeAsync();
    }

    [Fact]
    public async Task FilteredQuery_IsSentAsODataFilter_AndReplyMapsOntoV1Models()
    {
        TqClient client = TqClient.Build(ConnectionInfo.UnauthenticatedEndpoint(baseUrl));
        string serverId = "srv-9";
        var annotations = new ODataFeedAnnotations();

        // serverId is a captured local, yet the expected query below carries its value as a
        // literal.
        List<Service> services = (await client.For<Service>()
            .Filter(s => s.ServerId == serverId && s.ServiceType == "Core")
            .FindEntriesAsync(annotations)).ToList();

        var request = Assert.Single(requests);
        Assert.Equal("GET", request.Method);
        // Both comparisons appear in parentheses joined by and, percent-encoded as the recorded
        // query string holds it.
        Assert.Equal("/tq/v1/Service?$filter=" + Uri.EscapeDataString("(ServerId eq 'srv-9') and (ServiceType eq 'Core')"), request.PathAndQuery);

        Service service = Assert.Single(services);
        Assert.Equal("svc-1", service.Id);
        Assert.Equal("10.0.0.5", service.Host);
        Assert.Equal(38880, service.Port);
        Assert.Equal(new[] { "Healthy" }, service.Status);
        Assert.Equal(new DateTimeOffset(2024, 5, 1, 10, 0, 0, TimeSpan.Zero), service.LastModified);
        Assert.True(service.AccessibleOperations.HasAccessOnSelf("find"));
        // Count comes from the reply's @odata.count of 1, not from the number of entries.
        Assert.Equal(1, annotations.Count);
    }

    [Fact]
    public void ServerInfo_WithADistributionsOwnOsVersion_Validates()
    {
        // The OS version is the distribution's own, opaque string (here with a leading zero).
        new ServerInfo { OsName = "Ubuntu", OsVersion = "22.04" }.Validate();
    }

    [Fact]
    public async Task ErrorReply_SurfacesAsWebRequestException_CarryingTheTqError()
    {
        TqClient client = TqClient.Build(ConnectionInfo.UnauthenticatedEndpoint(baseUrl));

        // The key contains an apostrophe to check OData literal quoting: it's becomes 'it''s' in
        // the path.
        var ex = await Assert.ThrowsAsync<WebRequestException>(() => client.For<Service>().RenewAsync("it's"));

        var request = Assert.Single(requests);
        Assert.Equal("POST", request.Method);
        // The recorded path is unescaped first so the check does not depend on how the client
        // percent-encodes the key segment.
        Assert.Equal("/tq/v1/Service('it''s')/Zalvivan.V1.Renew", Uri.UnescapeDataString(request.PathAndQuery));
        Assert.Equal(HttpStatusCode.Conflict, ex.Code);
        // ToError reads the 409 body, mapping "Conflict" onto the enum and keeping the message
        // text.
        Error error = ex.ToError();
        Assert.Equal(ZalvivanCode.Conflict, error.CodeEnum);
        Assert.Equal("Service already renewed", error.Message);
    }

    [Fact]
    public async Task Patch_SendsOnlyTheFieldsSetOnThePatch()
    {
        TqClient client = TqClient.Build(ConnectionInfo.UnauthenticatedEndpoint(baseUrl));

        // The server answers 409, so the call throws; only the recorded request matters here.
        await Assert.ThrowsAsync<WebRequestException>(() =>
            client.For<Service>().PatchAsync("svc-1", new Service.Patch { Host = null, Port = 1 }));

        var request = Assert.Single(requests);
        Assert.Equal("PATCH", request.Method);
        // Host was set to null explicitly and so appears as null, while Id and other unset fields
        // are left out.
        Assert.Equal("""{"Host":null,"Port":1}""", request.Body);
    }

    [Fact]
    public async Task CachedQuery_IsAnsweredFromCache_WithItsAnnotations()
    {
        TqClient client = TqClient.Build(ConnectionInfo.UnauthenticatedEndpoint(baseUrl));
        var first = new ODataFeedAnnotations();
        var second = new ODataFeedAnnotations();

        await client.For<Service>().CachedFindEntriesAsync(first);
        IEnumerable<Service>? cached = await client.For<Service>().CachedFindEntriesAsync(second);

        // One recorded request proves the second call never reached the server.
        Assert.Single(requests);
        Assert.Equal("svc-1", Assert.Single(cached!).Id);
        // The cached answer still fills the second call's annotations with the count of 1.
        Assert.Equal(1, second.Count);
    }

    [Fact]
    public async Task CachedQuery_FirstRunWithoutAnnotations_StillFillsTheAnnotationsOfALaterRun()
    {
        TqClient client = TqClient.Build(ConnectionInfo.UnauthenticatedEndpoint(baseUrl));
        var annotations = new ODataFeedAnnotations();

        await client.For<Service>().CachedFindEntriesAsync();
        await client.For<Service>().CachedFindEntriesAsync(annotations);

        Assert.Equal(1, annotations.Count);
    }
}
