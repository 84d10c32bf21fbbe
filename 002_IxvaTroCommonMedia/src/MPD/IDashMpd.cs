/*
 * Contract for a parsed DASH manifest: its Period, NodaTime views of the availability and duration
 * attributes, and four BaseURL selectors. Each selector takes an optional start time and range
 * that are appended to the returned relative Uri.
 */
using NodaTime;

namespace IxvaTro.Common.Media.MPD;

public interface IDashMpd
{
    Period Period { get; set; }
    Instant? AvailabilityStartTime { get; }
    Instant? AvailabilityEndTime { get; }
    Duration? MediaPresentationDuration { get; }
    string? MinBufferTime { get; set; }

    Uri? GetHighestResolutionBaseURL(
        Instant? streamStartTime = null,
        Duration? range = null);

    Uri? GetLowestResolutionBaseURL(
        Instant? streamStartTime = null,
        Duration? range = null);

    Uri? GetMicBaseURL(
         Instant? streamStartTime = null,
         Duration? range = null);

    Uri? GetSpkBaseURL(
         Instant? streamStartTime = null,
         Duration? range = null);
}
