/*
 * Holds the package cache settings bound from the Packages section: cache path, feed URL and auth
 * token, download timeouts and buffer size.
 */
using System;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Extensions;
using IxvaTro.Zalvivan.Common.Client;

namespace IxvaTro.SoftwareUpdateCommon.Service.Cache;

public record PackageCacheConfig : IClientConfig
{
    public string SectionName => "Packages";

    public string CachePath { get; set; }

    public string ClientOnlyVersion { get; set; }

    /// <summary>
    /// Any non-null ClientOnlyVersion turns client-only mode on; it stays null unless it is
    /// configured.
    /// </summary>
    public bool IsClientOnly => ClientOnlyVersion is not null;

    public string AuthToken { get; set; } = "00000000-0000-0000-0000-000000000000";

    public Uri FeedUrl { get; set; } = DefaultFeedUrl;

    public Uri Endpoint => FeedUrl;

    /// <summary>
    /// Uri's inequality operator compares values, so an equal feed URL built as a separate instance
    /// still counts as production.
    /// </summary>
    public bool IsNonProductionFeedUrl => FeedUrl != ProductionFeedUrl;

    public TimeSpan DownloadTimeout { get; set; } = TimeSpan.FromHours(1);

    public TimeSpan DownloadStallTimeout { get; set; } = TimeSpan.FromSeconds(30);

    public int DownloadBufferSize { get; set; } = 524288;

    public static readonly Uri ProductionFeedUrl = new("https://api.cloud.example/");

    public static readonly Uri DefaultFeedUrl = ProductionFeedUrl;
}
