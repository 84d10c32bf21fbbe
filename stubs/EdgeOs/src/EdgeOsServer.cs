// Stand-in for the EdgeOS appliance's system web server (EdgeOs:SystemWebserver; not in this tree),
// answering what 015 EdgeApiClient calls:
//  - GET /firmware/versions: {"packages":{"vms_next":<running version>,"supported_platforms":<platforms>}},
//    the values given at start until an upgrade is received;
//  - POST /firmware/upgrade (multipart/form-data): keeps every received part (Received, and a copy in
//    the optional folder); a firmware package (.fp, a zip) whose package_notes.txt names VMS_NEXT and
//    SUPPORTED_PLATFORMS becomes the running version. Anything that is no such package gets 400.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;
using Microsoft.Extensions.Logging;

namespace EdgeOs;

public sealed class EdgeOsServer : IAsyncDisposable
{
    private readonly WebApplication app;
    private readonly string? folder;
    private readonly object gate = new();

    private EdgeOsServer(WebApplication app, string? runningVersion, string? supportedPlatforms, string? folder)
    {
        this.app = app;
        this.folder = folder;
        RunningVersion = runningVersion;
        SupportedPlatforms = supportedPlatforms;
        app.MapGet("/firmware/versions", () =>
        {
            lock (gate)
            {
                return Results.Json(new JsonObject
                {
                    ["packages"] = new JsonObject { ["vms_next"] = RunningVersion, ["supported_platforms"] = SupportedPlatforms },
                });
            }
        });
        app.MapPost("/firmware/upgrade", UpgradeAsync);
    }

    /// <summary>Firmware version the appliance runs (vms_next).</summary>
    public string? RunningVersion { get; private set; }

    /// <summary>Platforms the running firmware supports (supported_platforms).</summary>
    public string? SupportedPlatforms { get; private set; }

    /// <summary>Every file received by /firmware/upgrade, in order.</summary>
    public ConcurrentQueue<byte[]> Received { get; } = new();

    public Uri BaseAddress { get; private set; } = null!;

    /// <summary>Starts the stand-in on <paramref name="url"/> (port 0 picks a free port).</summary>
    public static async Task<EdgeOsServer> StartAsync(string url = "http://127.0.0.1:0", string? runningVersion = null,
        string? supportedPlatforms = null, string? folder = null)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        var uri = new Uri(url);
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Parse(uri.Host), uri.Port));
        if (folder != null)
        {
            Directory.CreateDirectory(folder);
        }

        var server = new EdgeOsServer(builder.Build(), runningVersion, supportedPlatforms, folder);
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

    private async Task<IResult> UpgradeAsync(HttpRequest request)
    {
        if (!request.HasFormContentType ||
            HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(request.ContentType).Boundary).Value is not { Length: > 0 } boundary)
        {
            return Results.BadRequest("multipart/form-data expected");
        }

        // Every part is a file, named or not (015 EdgeApiClient sends one part without a name).
        var files = new List<byte[]>();
        var reader = new MultipartReader(boundary, request.Body);
        while (await reader.ReadNextSectionAsync().ConfigureAwait(false) is { } section)
        {
            using var buffer = new MemoryStream();
            await section.Body.CopyToAsync(buffer).ConfigureAwait(false);
            files.Add(buffer.ToArray());
        }

        if (files.Count == 0)
        {
            return Results.BadRequest("no file");
        }

        foreach (var bytes in files)
        {
            Received.Enqueue(bytes);
            if (folder != null)
            {
                await File.WriteAllBytesAsync(Path.Combine(folder, $"upgrade-{Received.Count}.fp"), bytes).ConfigureAwait(false);
            }

            if (ReadNotes(bytes) is not { } notes ||
                !notes.TryGetValue("VMS_NEXT", out var version) ||
                !notes.TryGetValue("SUPPORTED_PLATFORMS", out var platforms))
            {
                return Results.BadRequest("not an appliance firmware package");
            }

            lock (gate)
            {
                RunningVersion = version;
                SupportedPlatforms = platforms;
            }
        }

        return Results.Ok($"upgraded to {RunningVersion}");
    }

    private static Dictionary<string, string>? ReadNotes(byte[] package)
    {
        try
        {
            using var zip = new ZipArchive(new MemoryStream(package), ZipArchiveMode.Read);
            if (zip.GetEntry("package_notes.txt") is not { } entry)
            {
                return null;
            }

            using var reader = new StreamReader(entry.Open());
            return reader.ReadToEnd()
                .Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(line => line.Split(['=', ':'], 2, StringSplitOptions.TrimEntries))
                .Where(parts => parts.Length == 2)
                .GroupBy(parts => parts[0])
                .ToDictionary(g => g.Key, g => g.Last()[1]);
        }
        catch (InvalidDataException)
        {
            return null;
        }
    }
}
