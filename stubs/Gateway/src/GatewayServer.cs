// Stand-in for the product's gateway (the `Gateway` endpoint, not in this tree). It answers what
// 020 SelfRegistration, 019 TqClient, 014 BrokerHostProvider and 010 SiteCertificateClient call,
// from the requests it gets:
//  - the service registry of the "tq" API under /tq/v1/Internal/Services: Zalvivan.V1.Add,
//    GET by key, PATCH, Zalvivan.V1.Renew (If-Match checked), list with a simple $filter;
//    entries expire after their ExpirationSeconds unless renewed; every write gives a new ETag;
//  - /tq/v1/Internal/MessageBrokers: the registered services of type "MessageBroker";
//  - the OpenID discovery document and the JWKS of a signing key made at start;
//  - password tokens and site privileges of the users it holds (GatewayServer.Tokens.cs);
//  - the site CA made at start: /tq/v1/Internal/SiteCertificate and its Zalvivan.V1.Sign, which
//    signs the certificate signing requests of 010 CertificateManager (GatewayServer.SiteCertificate.cs).
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;

namespace Gateway;

public sealed partial class GatewayServer : IAsyncDisposable
{
    public const string MessageBrokerServiceType = "MessageBroker";

    private readonly WebApplication app;
    private readonly ConcurrentDictionary<string, Entry> services = new(StringComparer.OrdinalIgnoreCase);
    private readonly RSA signingKey = RSA.Create(2048);
    private readonly string keyId = Guid.NewGuid().ToString("N");
    private readonly TimeProvider time;
    private long etagCounter;

    private sealed class Entry
    {
        public required JsonObject Body;
        public required string ETag;
        public DateTimeOffset ExpiresAt;
    }

    private GatewayServer(WebApplication app, TimeProvider time)
    {
        this.app = app;
        this.time = time;
        Map(app);
    }

    /// <summary>Base address the server listens on (e.g. http://127.0.0.1:port/).</summary>
    public Uri BaseAddress { get; private set; } = null!;

    /// <summary>Starts the stand-in; <paramref name="url"/> with port 0 picks a free port.</summary>
    public static async Task<GatewayServer> StartAsync(string url = "http://127.0.0.1:0", string? pfxPath = null, string? pfxPassword = null, TimeProvider? time = null)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        var uri = new Uri(url);
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Parse(uri.Host), uri.Port, listen =>
        {
            if (uri.Scheme == Uri.UriSchemeHttps)
            {
                listen.UseHttps(pfxPath ?? throw new ArgumentException("https needs a certificate (pfx)"), pfxPassword);
            }
        }));
        var server = new GatewayServer(builder.Build(), time ?? TimeProvider.System);
        await server.app.StartAsync().ConfigureAwait(false);
        var address = server.app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        server.BaseAddress = new Uri(address.Replace("[::]", "127.0.0.1").TrimEnd('/') + "/");
        return server;
    }

    /// <summary>Current registry entry by id (expired entries are gone), for callers inspecting it.</summary>
    public JsonObject? FindService(string id) => TryGetLive(id, out var entry) ? (JsonObject)entry.Body.DeepClone() : null;

    /// <summary>Completes when the host's console lifetime is asked to stop (Ctrl+C, SIGTERM, SIGQUIT).</summary>
    public Task WaitForShutdownAsync() => app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await app.StopAsync().ConfigureAwait(false);
        await app.DisposeAsync().ConfigureAwait(false);
        signingKey.Dispose();
        siteCa.Dispose();
    }

    private void Map(WebApplication web)
    {
        MapTokens(web);
        MapSiteCertificate(web);
        web.MapGet("/.well-known/openid-configuration", (HttpRequest request) =>
        {
            var issuer = $"{request.Scheme}://{request.Host}{request.PathBase}";
            return Results.Json(new JsonObject
            {
                ["issuer"] = issuer,
                ["jwks_uri"] = issuer + "/.well-known/openid-configuration/jwks",
                ["token_endpoint"] = issuer + "/connect/token",
                ["authorization_endpoint"] = issuer + "/connect/authorize",
            });
        });
        web.MapGet("/.well-known/openid-configuration/jwks", () =>
        {
            var parameters = signingKey.ExportParameters(false);
            return Results.Json(new JsonObject
            {
                ["keys"] = new JsonArray(new JsonObject
                {
                    ["kty"] = "RSA",
                    ["use"] = "sig",
                    ["alg"] = "RS256",
                    ["kid"] = keyId,
                    ["e"] = WebEncoders.Base64UrlEncode(parameters.Exponent!),
                    ["n"] = WebEncoders.Base64UrlEncode(parameters.Modulus!),
                }),
            });
        });

        web.MapGet("/tq/v1/Internal/MessageBrokers", () => Results.Json(new JsonObject
        {
            ["value"] = new JsonArray(LiveServices()
                .Where(s => string.Equals((string?)s["ServiceType"], MessageBrokerServiceType, StringComparison.OrdinalIgnoreCase))
                .Select(s => (JsonNode)new JsonObject { ["Id"] = (string?)s["Id"], ["ServerId"] = (string?)s["ServerId"] })
                .ToArray()),
        }));

        web.MapGet("/tq/v1/Internal/Services", (HttpRequest request) =>
        {
            var filter = Filter(request.Query["$filter"].ToString());
            return Results.Json(new JsonObject
            {
                ["value"] = new JsonArray(LiveServices().Where(filter).Select(s => (JsonNode)s.DeepClone()).ToArray()),
            });
        });

        web.MapPost("/tq/v1/Internal/Services/Zalvivan.V1.Add", async (HttpRequest request) =>
        {
            var body = await ReadBody(request).ConfigureAwait(false);
            if (body?["input"] is not JsonObject input)
            {
                return Error(HttpStatusCode.BadRequest, "Missing parameter 'input'");
            }

            var service = (JsonObject)input.DeepClone();
            var id = (string?)service["Id"];
            if (string.IsNullOrEmpty(id))
            {
                id = Guid.NewGuid().ToString();
                service["Id"] = id;
            }

            if (string.IsNullOrEmpty((string?)service["ServerId"]))
            {
                service["ServerId"] = request.Headers["x-avg-src-node"].ToString();
            }

            service["Status"] ??= new JsonArray();
            service["Routes"] ??= new JsonArray();
            if (TryGetLive(id, out _))
            {
                return Error(HttpStatusCode.Conflict, $"Service '{id}' already exists");
            }

            var entry = Store(id, service);
            return Entity(entry, StatusCodes.Status201Created);
        });

        web.MapMethods("/tq/v1/Internal/{segment}", ["GET", "PATCH"], async (HttpContext context, string segment) =>
        {
            var id = ServiceKey(segment);
            if (id is null)
            {
                return Error(HttpStatusCode.NotFound, $"No resource '{segment}'");
            }

            if (!TryGetLive(id, out var entry))
            {
                return Error(HttpStatusCode.NotFound, $"Service '{id}' not found");
            }

            if (HttpMethods.IsGet(context.Request.Method))
            {
                return Entity(entry);
            }

            if (!IfMatch(context.Request, entry))
            {
                return Error(HttpStatusCode.PreconditionFailed, "ETag does not match");
            }

            var patch = await ReadBody(context.Request).ConfigureAwait(false) ?? new JsonObject();
            var service = (JsonObject)entry.Body.DeepClone();
            foreach (var (name, value) in patch)
            {
                if (!name.StartsWith('@') && name != "Id")
                {
                    service[name] = value?.DeepClone();
                }
            }

            return Entity(Store(id, service));
        });

        web.MapPost("/tq/v1/Internal/{segment}/Zalvivan.V1.Renew", (HttpRequest request, string segment) =>
        {
            var id = ServiceKey(segment);
            if (id is null || !TryGetLive(id, out var entry))
            {
                return Error(HttpStatusCode.NotFound, $"Service '{id ?? segment}' not found");
            }

            if (!IfMatch(request, entry))
            {
                return Error(HttpStatusCode.PreconditionFailed, "ETag does not match");
            }

            return Entity(Store(id, entry.Body));
        });
    }

    private IEnumerable<JsonObject> LiveServices() =>
        services.Keys.Select(k => TryGetLive(k, out var e) ? e.Body : null).OfType<JsonObject>().ToList();

    private bool TryGetLive(string id, out Entry entry)
    {
        if (services.TryGetValue(id, out entry!) && entry.ExpiresAt > time.GetUtcNow())
        {
            return true;
        }

        if (entry is not null)
        {
            services.TryRemove(new KeyValuePair<string, Entry>(id, entry));
        }

        return false;
    }

    /// <summary>Stores the entry with a new ETag and a lifetime of its ExpirationSeconds from now.</summary>
    private Entry Store(string id, JsonObject body)
    {
        var seconds = body["ExpirationSeconds"]?.GetValue<long>() ?? 15;
        body["LastModified"] = time.GetUtcNow().ToString("O");
        var entry = new Entry
        {
            Body = body,
            ETag = $"\"{Interlocked.Increment(ref etagCounter)}\"",
            ExpiresAt = time.GetUtcNow().AddSeconds(seconds),
        };
        services[id] = entry;
        return entry;
    }

    private static bool IfMatch(HttpRequest request, Entry entry)
    {
        var ifMatch = request.Headers.IfMatch.ToString();
        return string.IsNullOrEmpty(ifMatch) || ifMatch == "*"
            || ifMatch.Split(',').Select(t => t.Trim()).Any(t => (t.StartsWith("W/") ? t[2..] : t) == entry.ETag);
    }

    private static IResult Entity(Entry entry, int status = StatusCodes.Status200OK) =>
        new EntityResult(entry.Body, entry.ETag, status);

    private sealed class EntityResult(JsonObject body, string etag, int status) : IResult
    {
        public Task ExecuteAsync(HttpContext httpContext)
        {
            httpContext.Response.StatusCode = status;
            httpContext.Response.Headers.ETag = etag;
            var payload = (JsonObject)body.DeepClone();
            payload["@odata.etag"] = etag;
            return httpContext.Response.WriteAsJsonAsync(payload);
        }
    }

    private static IResult Error(HttpStatusCode code, string message) => Results.Json(
        new JsonObject { ["error"] = new JsonObject { ["code"] = ((int)code).ToString(), ["message"] = message } },
        statusCode: (int)code);

    private static async Task<JsonObject?> ReadBody(HttpRequest request)
    {
        try
        {
            return await JsonSerializer.DeserializeAsync<JsonObject>(request.Body).ConfigureAwait(false);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>"Services('id')" or "Services(id)" gives id; anything else null.</summary>
    private static string? ServiceKey(string segment)
    {
        var match = KeySegment().Match(segment);
        return match.Success ? Uri.UnescapeDataString(match.Groups[1].Value).Replace("''", "'") : null;
    }

    /// <summary>$filter of "Name eq 'value'" terms joined by "and" (what the registry's callers send).</summary>
    private static Func<JsonObject, bool> Filter(string filter)
    {
        if (string.IsNullOrWhiteSpace(filter))
        {
            return _ => true;
        }

        var terms = Regex.Split(filter, @"\s+and\s+", RegexOptions.IgnoreCase)
            .Select(t => FilterTerm().Match(t.Trim().Trim('(', ')')))
            .ToList();
        if (terms.Any(m => !m.Success))
        {
            throw new BadHttpRequestException($"Unsupported $filter '{filter}'");
        }

        return s => terms.All(m => string.Equals(s[m.Groups[1].Value]?.ToString(), m.Groups[2].Value.Replace("''", "'"), StringComparison.Ordinal));
    }

    [GeneratedRegex(@"^Services\('?(.*?)'?\)$", RegexOptions.IgnoreCase)]
    private static partial Regex KeySegment();

    [GeneratedRegex(@"^(\w+)\s+eq\s+'(.*)'$", RegexOptions.IgnoreCase)]
    private static partial Regex FilterTerm();
}
