/*
 * Talks to a local firmware web service over HTTP: it reads version information and uploads
 * firmware packages. The constructor decides once whether an HTTP client exists. When it doesn't,
 * IsEdgeOs is false and both calls throw InvalidOperationException, so callers should check
 * IsEdgeOs first. The handler and the client live as long as the object and are released together
 * in Dispose.
 */
using System.IO;
using System.Net.Http;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Common.Logging;
using IxvaTro.LocalUpdate.Core;
using Newtonsoft.Json;

namespace IxvaTro.LocalUpdate.Service.EdgeOs;

/// <summary>
/// Minimal client for interaction with the Edge API.
/// </summary>
[Component(lifetime: ComponentLifetime.Singleton)]
public sealed class EdgeApiClient : IDisposable, IEdgeApiClient
{
    /// <summary>
    /// Stays null unless a valid absolute base address is configured; IsEdgeOs reads this.
    /// </summary>
    private readonly HttpClient? httpClient;
    private readonly SocketsHttpHandler httpHandler = new();
    private readonly EdgeOsConfig config;

    /// <summary>
    /// Gets a value indicating whether the configured Edge API is available.
    /// </summary>
    public bool IsEdgeOs => httpClient != null;

    /// <summary>
    /// Initializes a new instance of the <see cref="EdgeApiClient"/> class.
    /// </summary>
    /// <param name="config">Connection options.</param>
    public EdgeApiClient(IConfigurationMonitor<EdgeOsConfig> config)
    {
        Guard.Against.Null(config, nameof(config));
        this.config = config.Config;
        // A null, empty or non-absolute address leaves the client null instead of throwing, so
        // construction still succeeds.
        if (string.IsNullOrEmpty(this.config.SystemWebserver) || !Uri.TryCreate(this.config.SystemWebserver, UriKind.Absolute, out var baseUri))
        {
            VmsLogger.Logger(this).Information("EdgeOs not configured -- assuming generic linux runtime");
            return;
        }

        // Passing false keeps ownership of the handler here, which is why Dispose releases both.
        // With the infinite timeout, a request ends only through the cancellation token.
        httpClient = new HttpClient(httpHandler, false)
        {
            BaseAddress = baseUri,
            Timeout = Timeout.InfiniteTimeSpan
        };
    }

    /// <summary>
    /// Gets the available update information.
    /// </summary>
    public async Task<(string? PlatformVersion, string? SystemVersion)> GetVersionInfo(CancellationToken token)
    {
        if (httpClient == null)
            throw new InvalidOperationException("Not EdgeOs");

        using var response = await httpClient.GetAsync("/firmware/versions", token)
            .ConfigureAwait(false);
        var info = await response.ReadAsObjectAsync<EdgeVersions>()
            .ConfigureAwait(false);
        // The versions map by position: VmsNext becomes the first tuple item and
        // SupportedPlatforms the second.
        return (info.Packages.VmsNext, info.Packages.SupportedPlatforms);
    }

    /// <summary>
    /// Uploads the given firmware package to the API.
    /// </summary>
    public async Task Upgrade(Stream firmwareStream, CancellationToken token)
    {
        if (httpClient == null)
            throw new InvalidOperationException("Not EdgeOs");

        // Disposing the content when the method ends also disposes the caller's stream.
        using var streamContent = new StreamContent(firmwareStream);
        streamContent.Headers.ContentType = new("application/octet-stream");
        using var content = new MultipartFormDataContent {streamContent};
        using var response = await httpClient.PostAsync("/firmware/upgrade", content, token)
            .ConfigureAwait(false);
        // The body is read and logged before the status check, so a failed upload still leaves the
        // server's message in the log.
        VmsLogger.Logger(this)
            .Information("Upgrade response {Code}: {Message}", response.StatusCode, await response.ReadAsStringAsync()
                .ConfigureAwait(false));
        if (!response.IsSuccessStatusCode)
            throw new InvalidDataException(response.StatusCode.ToString());
    }

    /// <inheritdoc />
    public void Dispose()
    {
        httpHandler.Dispose();
        httpClient?.Dispose();
    }

    /// <summary>
    /// Expected JSON shape is {"packages": {"vms_next": ..., "supported_platforms": ...}}, with
    /// either inner value allowed to be null.
    /// </summary>
    private record EdgeVersions
    {
        [JsonProperty("packages")]
        public required EdgePackages Packages { get; init; }
    }

    private record EdgePackages
    {
        [JsonProperty("vms_next")]
        public required string? VmsNext { get; init; }

        [JsonProperty("supported_platforms")]
        public required string? SupportedPlatforms { get; init; }
    }
}
