/*
 * Parses a fixed DASH manifest with DashMpd and checks its times, its first Period, its adaptation
 * sets and per-representation attributes. It then checks the stream URLs DashMpd derives: highest
 * and lowest resolution video, mic and speaker audio, and a URL carrying a time and range. A
 * manifest cut short must be refused.
 */
using IxvaTro.Common.Media.MPD;
using NodaTime;
using Xunit;

namespace IxvaTro.Tests.Media;

public class DashMpdTests
{
    /// <summary>
    /// The first period holds 720p and 1080p main video, a supplementary 3840x2160 set, and an
    /// audio representation tagged mic. The second holds one 360p video. Because the supplementary
    /// set has the largest picture, any resolution pick that did not skip it would return the
    /// overview URL.
    /// </summary>
    private const string Mpd = """
        <?xml version="1.0" encoding="UTF-8"?>
        <MPD xmlns="urn:mpeg:dash:schema:mpd:2011" type="static" availabilityStartTime="2024-05-01T10:00:00Z"
             mediaPresentationDuration="PT90S" minBufferTime="PT2S">
          <Period id="0" duration="PT60S">
            <AdaptationSet>
              <Representation id="1" bandwidth="2000000" width="1280" height="720" mimeType="video/mp4" codecs="avc1.4d401f">
                <BaseURL>media/cam1/?stream=720p</BaseURL>
              </Representation>
              <Representation id="2" bandwidth="6000000" width="1920" height="1080" mimeType="video/mp4" codecs="avc1.640028">
                <BaseURL>media/cam1/?stream=1080p</BaseURL>
              </Representation>
            </AdaptationSet>
            <AdaptationSet>
              <Role schemeIdUri="urn:mpeg:dash:role:2011" value="supplementary"/>
              <Representation id="3" width="3840" height="2160" mimeType="video/mp4">
                <BaseURL>media/cam1/?stream=overview</BaseURL>
              </Representation>
            </AdaptationSet>
            <AdaptationSet>
              <Representation id="4" bandwidth="64000" mimeType="audio/mp4" codecs="mp4a.40.2">
                <SupplementalProperty schemeIdUri="urn:ixvatro:audio" value="mic"/>
                <BaseURL>media/cam1/?stream=mic</BaseURL>
              </Representation>
            </AdaptationSet>
          </Period>
          <Period id="1" duration="PT30S">
            <AdaptationSet>
              <Representation id="5" width="640" height="360" mimeType="video/mp4">
                <BaseURL>media/cam1/?stream=360p</BaseURL>
              </Representation>
            </AdaptationSet>
          </Period>
        </MPD>
        """;

    [Fact]
    public void Parses_times_period_duration_and_representations()
    {
        var mpd = new DashMpd(Mpd);

        Assert.Equal(Instant.FromUtc(2024, 5, 1, 10, 0, 0), mpd.AvailabilityStartTime);
        // There is no availabilityEndTime attribute, so the property stays null.
        Assert.Null(mpd.AvailabilityEndTime);
        Assert.Equal(Duration.FromSeconds(90), mpd.MediaPresentationDuration);
        // MinBufferTime is kept as raw text, while the duration attributes become NodaTime
        // Durations.
        Assert.Equal("PT2S", mpd.MinBufferTime);

        // The manifest model holds one Period: the first one is kept, a later one is not read.
        Assert.Equal(Duration.FromSeconds(60), mpd.Period!.Duration);
        Assert.Equal(3, mpd.Period.AdaptationSets!.Count);
        var video = mpd.Period.AdaptationSets[0].Representations!;
        Assert.Equal([1, 2], video.Select(r => r.Id));
        Assert.Equal(1920, video[1].Width);
        Assert.Equal(1080, video[1].Height);
        Assert.Equal("avc1.640028", video[1].Codecs);
        Assert.Equal("media/cam1/?stream=1080p", video[1].BaseUrl);
        Assert.Equal("supplementary", mpd.Period.AdaptationSets[1].Role!.Value);
        Assert.Equal("mic", mpd.Period.AdaptationSets[2].Representations![0].SupplementalProperties![0].Value);
    }

    [Fact]
    public void Stream_urls_skip_the_supplementary_set_and_carry_time_and_range()
    {
        var mpd = new DashMpd(Mpd);

        // 1080p wins over the 3840x2160 overview because the supplementary set is skipped. 720p is
        // the smallest of the rest, since 360p sits in the unread second period.
        Assert.Equal("media/cam1/?stream=1080p", mpd.GetHighestResolutionBaseURL()!.ToString());
        Assert.Equal("media/cam1/?stream=720p", mpd.GetLowestResolutionBaseURL()!.ToString());
        Assert.Equal("media/cam1/?stream=mic", mpd.GetMicBaseURL()!.ToString());
        // No representation carries a speaker property, so null is returned.
        Assert.Null(mpd.GetSpkBaseURL());

        // A time 30 seconds after the availability start is appended as &t= in basic UTC form with
        // milliseconds. A 90-second duration is appended as &range=PT1M30S.
        Assert.Equal(
            "media/cam1/?stream=1080p&t=20240501T100030.000Z&range=PT1M30S",
            mpd.GetHighestResolutionBaseURL(Instant.FromUtc(2024, 5, 1, 10, 0, 30), Duration.FromSeconds(90))!.ToString());
    }

    [Fact]
    public void Malformed_document_is_refused()
    {
        // Cut just before the first </Period>, the text leaves elements unclosed, and DashMpd must
        // throw InvalidOperationException for it.
        var truncated = Mpd[..Mpd.IndexOf("</Period>", StringComparison.Ordinal)];

        Assert.Throws<InvalidOperationException>(() => new DashMpd(truncated));
    }
}
