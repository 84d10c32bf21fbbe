/*
 * Fetches DASH manifests and media streams over HTTP from the node that serves a given server. The
 * constructor resolves the endpoint for the server id through the nodes service and builds one
 * HTTP client for it. GetMpdAsync and GetMediaStreamAsync share that client, and Dispose releases
 * it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Models;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Media.MPD;
using IxvaTro.Common.Time;
using IxvaTro.Framework.Api.Cluster;
using NodaTime;

namespace IxvaTro.AccCompat.Clients;

public class AccMediaClient : IDisposable, IAccMediaClient
{
    private readonly IAccHttpClient accHttpClient;
    private bool isDisposed;
    /// <summary>
    /// The first slot takes the device id. The second takes the t value, which GetMpdAsync builds
    /// from the formatted time, a comma and the match code.
    /// </summary>
    private const string MpdUriFormat = "/media/default/{0}/?format=mpd&frames=all&media=video&t={1}";

    public AccMediaClient(IAccSession accSession, Guid serverId,
        INodesService nodesService,
        IAccClientFactory clientFactory)
    {
        Guard.Against.Null(accSession);
        Guard.Against.Null(nodesService);
        Guard.Against.Null(clientFactory);

        // Resolution blocks the calling thread until it completes. A null endpoint stops
        // construction with an ArgumentNullException.
        var endpoint = nodesService.ResolveAsync(serverId.ToString()).GetAwaiter().GetResult() ?? throw new ArgumentNullException($"Could not create media client for server {serverId}");
        accHttpClient = clientFactory.NewHttpClient(accSession, endpoint);
        ServerId = accSession.ServerInfo.ServerId;
        SessionId = accSession.Id;
    }


    public Guid ServerId { get; }
    public Guid SessionId { get; }


    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public async Task<IDashMpd> GetMpdAsync(string deviceId, Instant time, QueryMatch match, CancellationToken cancelToken = default)
    {
        var culture = CultureInfo.InvariantCulture;
        var timeString = time.ToDateTimeUtc().ToString(TimeUtils.AccMediaApiTimeFormat, culture);
        // With match Closest, the t argument is the time string followed by ",c". With a null
        // match the comma is kept and nothing follows it.
        var uri = string.Format(culture, MpdUriFormat, deviceId, timeString + "," + match?.Value);
        var response = await accHttpClient.GetAsync(uri, HttpCompletionOption.ResponseContentRead, cancelToken).ConfigureAwait(false);
        // A non-success status throws here, before the body is read and parsed into the manifest.
        response.EnsureSuccessStatusCode();
        return new DashMpd(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
    }

    public async Task<Stream> GetMediaStreamAsync(Uri uri)
    {
        Guard.Against.Null(uri);
        this.Logger().Debug("Requesting stream from {Uri}", uri);
        // No caller token is passed on, so this request cannot be cancelled.
        return await accHttpClient.GetStreamAsync(uri.ToString(), CancellationToken.None).ConfigureAwait(false);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!isDisposed)
        {
            if (disposing)
            {
                accHttpClient?.Dispose();
            }

            isDisposed = true;
        }
    }
}
