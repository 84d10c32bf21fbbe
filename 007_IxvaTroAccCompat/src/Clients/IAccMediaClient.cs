/*
 * Declares the media calls: fetching a DASH manifest for a device at a given time under a match
 * rule, and opening a media stream by URI.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using IxvaTro.Common.Media.MPD;
using NodaTime;

namespace IxvaTro.AccCompat.Clients;

public interface IAccMediaClient
{
    Guid ServerId { get; }
    Guid SessionId { get; }

    Task<IDashMpd> GetMpdAsync(string deviceId, Instant time, QueryMatch match, CancellationToken cancelToken = default);
    Task<Stream> GetMediaStreamAsync(Uri uri);
}
