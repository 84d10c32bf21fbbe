/*
 * Reads a DASH MPD document into a DashMpd through XmlSerializer and picks stream URLs from it.
 * The string constructor deserializes into a temporary instance and copies its attributes and
 * Period. The XML-bound string proxies become NodaTime values only when the typed properties are
 * read. Each Get*BaseURL method walks Period, then AdaptationSet, then Representation, keeps one
 * BaseURL by its own rule, and passes it to AppendRangeAndTimeToUri to add optional time and range
 * parts. ToString serializes the object back to MPD XML.
 */
using System.Xml;
using System.Xml.Serialization;
using NodaTime;
using IxvaTro.Common.Time;
using IxvaTro.Common.XML;

namespace IxvaTro.Common.Media.MPD;

[Serializable]
[XmlRoot(ElementName = "MPD", Namespace = "urn:mpeg:dash:schema:mpd:2011")]
public class DashMpd : IDashMpd
{
    public DashMpd() { }

    /// <summary>
    /// Only the five mapped members are copied. If Deserialize returns anything other than a
    /// DashMpd, they all stay null. Malformed XML surfaces as an exception from Deserialize.
    /// </summary>
    public DashMpd(string xmlString)
    {
        var serializer = new XmlSerializer(typeof(DashMpd));
        XmlReader xmlReader = XmlReader.Create(new StringReader(xmlString));
#pragma warning disable CA5369
        if (serializer.Deserialize(xmlReader) is DashMpd mpd)
        {
            AvailabilityStartTimeStringProxy = mpd.AvailabilityStartTimeStringProxy;
            AvailabilityEndTimeStringProxy = mpd.AvailabilityEndTimeStringProxy;
            MediaPresentationDurationStringProxy = mpd.MediaPresentationDurationStringProxy;
            MinBufferTime = mpd.MinBufferTime;
            Period = mpd.Period;
        }
#pragma warning restore CA5369
        xmlReader.Dispose();
    }

    /// <summary>
    /// Re-parsed from the string attribute on every read rather than cached. A missing attribute
    /// yields null, never a default instant.
    /// </summary>
    [XmlIgnore]
    public Instant? AvailabilityStartTime =>
        AvailabilityStartTimeStringProxy == null ?
            null :
            TimeUtils.Iso8601InstantParser.Parse(AvailabilityStartTimeStringProxy).Value;

    [XmlIgnore]
    public Instant? AvailabilityEndTime =>
        AvailabilityEndTimeStringProxy == null ?
            null :
            TimeUtils.Iso8601InstantParser.Parse(AvailabilityEndTimeStringProxy).Value;

    /// <summary>
    /// Same on-read parsing as the instants above, using the duration parser instead.
    /// </summary>
    [XmlIgnore]
    public Duration? MediaPresentationDuration =>
        MediaPresentationDurationStringProxy == null ?
            null :
            TimeUtils.Iso8601DurationParser.Parse(MediaPresentationDurationStringProxy).Value;

    /// <summary>
    /// Raw attribute text that XmlSerializer reads and writes. The typed Instant and Duration
    /// properties are XmlIgnore views over these proxies, so setting a proxy changes what they
    /// return.
    /// </summary>
    [XmlAttribute("availabilityStartTime")]
    public string? AvailabilityStartTimeStringProxy { get; set; }

    [XmlAttribute("availabilityEndTime")]
    public string? AvailabilityEndTimeStringProxy { get; set; }

    [XmlAttribute("mediaPresentationDuration")]
    public string? MediaPresentationDurationStringProxy { get; set; }

    /// <summary>
    /// Kept as raw text and never parsed here.
    /// </summary>
    [XmlAttribute("minBufferTime")]
    public string? MinBufferTime { get; set; }

    [XmlElement("Period", IsNullable = false)]
    public Period? Period { get; set; }

    /// <summary>
    /// Chooses, among video representations outside supplementary adaptation sets, the one with the
    /// largest width × height. The comparison is strict, so on equal areas the first one met is
    /// kept. A representation with area 0 (width or height absent) is never chosen. Returns null
    /// when nothing qualifies.
    /// </summary>
    public Uri? GetHighestResolutionBaseURL(
         Instant? streamStartTime = null,
         Duration? range = null)
    {
        string? baseUrl = null;
        var width = 0;
        var height = 0;

        if (Period?.AdaptationSets == null)
        {
            return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
        }

        foreach (var adaptationSet in Period.AdaptationSets)
        {
            if (adaptationSet?.Representations == null)
            {
                continue;
            }

            // The Role value is compared exactly, so a differently cased value is not treated as
            // supplementary.
            var isSupplmentraySet = adaptationSet?.Role?.Value == "supplementary";

            if (isSupplmentraySet)
            {
                // We don't want a supplementary stream as highest resolution
                continue;
            }

            foreach (var representation in adaptationSet?.Representations!)
            {
                // MimeType is matched by culture-sensitive substring, so video/mp4 qualifies, and
                // a null MimeType counts as no match. Example: 1280×720 (921600) followed by
                // 1920×1080 (2073600) leaves the second selected.
                if ((representation.MimeType?.Contains("video", StringComparison.CurrentCulture) ?? false) &&
                    (representation.Height * representation.Width > height * width))
                {
                    height = representation.Height;
                    width = representation.Width;
                    baseUrl = representation.BaseUrl;
                }
            }
        }

        return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
    }

    /// <summary>
    /// Mirror of the highest-resolution search with a strict &lt; on area, starting from a 9999 ×
    /// 9999 ceiling. Only areas below 99,980,001 can win, and ties keep the first one met. A video
    /// representation without width or height has area 0 and beats any sized one.
    /// </summary>
    public Uri? GetLowestResolutionBaseURL(
        Instant? streamStartTime = null,
        Duration? range = null)
    {
        string? baseUrl = null;
        var width = 9999;
        var height = 9999;

        if (Period?.AdaptationSets == null)
        {
            return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
        }

        foreach (var adaptationSet in Period.AdaptationSets)
        {
            if (adaptationSet?.Representations == null)
            {
                continue;
            }

            var isSupplmentraySet = adaptationSet?.Role?.Value == "supplementary";

            if (isSupplmentraySet)
            {
                // We don't want a supplementary stream as lowest resolution
                continue;
            }

            foreach (var representation in adaptationSet?.Representations!)
            {
                if ((representation.MimeType?.Contains("video", StringComparison.CurrentCulture) ?? false) &&
                    (representation.Height * representation.Width < height * width))
                {
                    width = representation.Width;
                    height = representation.Height;
                    baseUrl = representation.BaseUrl;
                }
            }
        }

        return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
    }

    /// <summary>
    /// Returns the BaseURL of an audio representation with a supplemental property whose value
    /// contains mic. The break leaves only the property loop, so the search goes on and the last
    /// match across all adaptation sets wins. Unlike the video selectors, supplementary roles are
    /// not skipped.
    /// </summary>
    public Uri? GetMicBaseURL(
     Instant? streamStartTime = null,
     Duration? range = null)
    {
        string? baseUrl = null;

        if (Period?.AdaptationSets == null)
        {
            return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
        }

        foreach (var adaptationSet in Period.AdaptationSets)
        {
            if (adaptationSet?.Representations == null)
            {
                continue;
            }

            foreach (var representation in adaptationSet.Representations)
            {
                if (representation.MimeType?.Contains("audio", StringComparison.CurrentCulture) ?? false)
                {
                    if (representation?.SupplementalProperties != null)
                    {
                        foreach (var supplementalProp in representation.SupplementalProperties)
                        {
                            if (supplementalProp.Value?.Contains("mic", StringComparison.CurrentCulture) ?? false)
                            {
                                baseUrl = representation.BaseUrl;
                                break;
                            }
                        }
                    }
                }
            }
        }

        return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
    }

    /// <summary>
    /// Same search as GetMicBaseURL with the substring spk; the last match wins here as well.
    /// </summary>
    public Uri? GetSpkBaseURL(
     Instant? streamStartTime = null,
     Duration? range = null)
    {
        string? baseUrl = null;

        if (Period?.AdaptationSets == null)
        {
            return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
        }

        foreach (var adaptationSet in Period.AdaptationSets)
        {
            if (adaptationSet?.Representations == null)
            {
                continue;
            }

            foreach (var representation in adaptationSet.Representations)
            {
                if (representation.MimeType?.Contains("audio", StringComparison.CurrentCulture) ?? false)
                {
                    if (representation?.SupplementalProperties != null)
                    {
                        foreach (var supplementalProp in representation.SupplementalProperties)
                        {
                            if (supplementalProp.Value?.Contains("spk", StringComparison.CurrentCulture) ?? false)
                            {
                                baseUrl = representation.BaseUrl;
                                break;
                            }
                        }
                    }
                }
            }
        }

        return AppendRangeAndTimeToUri(baseUrl, streamStartTime, range);
    }

    /// <summary>
    /// Only the proxy attributes and Period are written, because the typed time properties are
    /// XmlIgnore. The output uses the same root and namespace that DashMpd(string) reads.
    /// </summary>
    public override string ToString()
    {
        var serializer = new XmlSerializer(typeof(DashMpd));

        using (var stringWriter = new Utf8StringWriter())
        {
            using (var xmlWriter = XmlWriter.Create(stringWriter))
            {
#pragma warning disable CA5369 // Use XmlReader For Serialize
                serializer.Serialize(xmlWriter, this);
#pragma warning restore CA5369 // Use XmlReader For Serialize
                // Disposing the XmlWriter flushes its buffered output into stringWriter. Reading
                // stringWriter before this could return incomplete XML.
                xmlWriter.Dispose();
                return stringWriter.ToString();
            }
        }
    }

    /// <summary>
    /// Turns a selected BaseURL into a relative Uri, appending the optional start time and range as
    /// literal text. A null URL gives null whatever the other arguments are. An absolute BaseURL
    /// makes the Relative Uri constructor throw.
    /// </summary>
    private static Uri? AppendRangeAndTimeToUri(
        string? streamUri,
        Instant? streamStartTime,
        Duration? range)
    {
        if (streamUri == null)
        {
            return null;
        }

        if (streamStartTime != null)
        {
            // ToDateTimeUtc fixes the instant in UTC, and InvariantCulture keeps the digits and
            // separators independent of the machine's locale.
            var time = streamStartTime.Value.ToDateTimeUtc()
                    .ToString(TimeUtils.AccMediaApiTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
            streamUri += "&t=" + time;
        }

        if (range != null)
        {
            var duration = range.Value.ToTimeSpan();
            // XmlConvert writes the TimeSpan as xs:duration text. Example: a 30-second range
            // appends &range=PT30S.
            var durationStr = XmlConvert.ToString(duration);
            streamUri += "&range=" + durationStr;
        }

        return new Uri(streamUri, UriKind.Relative);
    }
}
