// Stand-in for the vendor cloud's "tq" package feed (Packages:FeedUrl; not in this tree). It answers
// what 018 PackageCache asks of it (through 019 TqClient), reading a folder on every request:
//  - <folder>/<Id>.json   one SoftwarePackages entry (the tq V1 SoftwarePackage JSON, PascalCase);
//  - <folder>/<Id>.file   the package's bytes (optional); when present the entry gets DownloadUri
//                         (absolute, this server's /files/<Id>.file) and, if it names none, its Size;
//  - <folder>/<Id>.module the management module of a Custom package (optional) -> ManagementModuleUri.
// Routes: GET .../SoftwarePackages (OData collection {"value":[...]}), GET .../SoftwarePackages('<Id>')
// (or (<Id>)), GET /files/<name>. Any path prefix before SoftwarePackages (e.g. tq/V1/) is accepted, and
// the set is also answered under its type name SoftwarePackage, the name the Simple.OData.Client
// stand-in requests for For<SoftwarePackage>() (it reads no $metadata to find the set's name).
using System.Net;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace PackageFeed;

public sealed partial class PackageFeedServer : IAsyncDisposable
{
    private readonly WebApplication app;

    private PackageFeedServer(WebApplication app, string folder)
    {
        this.app = app;
        Folder = Path.GetFullPath(folder);
        app.Run(HandleAsync);
    }

    /// <summary>The folder the entries and files are read from.</summary>
    public string Folder { get; }

    /// <summary>Base address the server listens on (e.g. http://127.0.0.1:port/).</summary>
    public Uri BaseAddress { get; private set; } = null!;

    /// <summary>Starts the stand-in on <paramref name="url"/> (port 0 picks a free port).</summary>
    public static async Task<PackageFeedServer> StartAsync(string folder, string url = "http://127.0.0.1:0")
    {
        Directory.CreateDirectory(folder);
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        var uri = new Uri(url);
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Parse(uri.Host), uri.Port));
        var server = new PackageFeedServer(builder.Build(), folder);
        await server.app.StartAsync().ConfigureAwait(false);
        var address = server.app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        server.BaseAddress = new Uri(address.TrimEnd('/') + "/");
        return server;
    }

    /// <summary>Completes when the host's console lifetime is asked to stop (Ctrl+C, SIGTERM, SIGQUIT).</summary>
    public Task WaitForShutdownAsync() => app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await app.StopAsync().ConfigureAwait(false);
        await app.DisposeAsync().ConfigureAwait(false);
    }

    private async Task HandleAsync(HttpContext context)
    {
        string path = Uri.UnescapeDataString(context.Request.Path.Value ?? "/");
        if (!HttpMethods.IsGet(context.Request.Method))
        {
            context.Response.StatusCode = StatusCodes.Status405MethodNotAllowed;
            return;
        }

        if (path.StartsWith("/files/", StringComparison.Ordinal))
        {
            string name = path["/files/".Length..];
            string file = Path.Combine(Folder, name);
            if (name.Contains('/') || name.Contains('\\') || !File.Exists(file))
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
            }

            context.Response.ContentType = "application/octet-stream";
            context.Response.ContentLength = new FileInfo(file).Length;
            await context.Response.SendFileAsync(file).ConfigureAwait(false);
            return;
        }

        var match = SoftwarePackagesPath().Match(path);
        if (!match.Success)
        {
            context.Response.StatusCode = StatusCodes.Status404NotFound;
            return;
        }

        if (match.Groups["key"].Success)
        {
            string id = match.Groups["key"].Value.Trim('\'');
            JsonObject? entry = ReadEntry(id);
            if (entry is null)
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
            }

            await Results.Json(entry).ExecuteAsync(context).ConfigureAwait(false);
            return;
        }

        var entries = new JsonArray();
        foreach (string json in Directory.EnumerateFiles(Folder, "*.json").Order(StringComparer.Ordinal))
        {
            if (ReadEntry(Path.GetFileNameWithoutExtension(json)) is { } entry)
            {
                entries.Add(entry);
            }
        }

        await Results.Json(new JsonObject { ["value"] = entries }).ExecuteAsync(context).ConfigureAwait(false);
    }

    private JsonObject? ReadEntry(string id)
    {
        string json = Path.Combine(Folder, id + ".json");
        if (id.Contains('/') || id.Contains('\\') || !File.Exists(json))
        {
            return null;
        }

        var entry = JsonNode.Parse(File.ReadAllText(json))!.AsObject();
        entry["Id"] ??= id;
        string file = Path.Combine(Folder, id + ".file");
        if (File.Exists(file))
        {
            entry["DownloadUri"] = new Uri(BaseAddress, "files/" + Uri.EscapeDataString(id + ".file")).AbsoluteUri;
            entry["Size"] ??= new FileInfo(file).Length;
        }

        if (File.Exists(Path.Combine(Folder, id + ".module")))
        {
            entry["ManagementModuleUri"] = new Uri(BaseAddress, "files/" + Uri.EscapeDataString(id + ".module")).AbsoluteUri;
        }

        return entry;
    }

    [GeneratedRegex(@"/SoftwarePackages?(\((?<key>[^)]*)\))?/?$")]
    private static partial Regex SoftwarePackagesPath();
}
