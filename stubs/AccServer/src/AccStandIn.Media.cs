// Stand-in for the Acc server's media API (GET /media/default/{device}/): serves, per device, the
// recordings in the folder it was given. A recording is a file named
// <start>_<end>_<width>x<height>.<ext>, times as yyyyMMddTHHmmss.fffZ (UTC); other files are not
// recordings. ?format=mpd&t=<time>,<match> answers an MPEG-DASH MPD from the recording the match
// picks by start time (e, c, l, le, g, ge) through the last one, a Period each holding one
// Representation of the file and its BaseURL; ?file=<name> (that BaseURL) answers the file's bytes.
using System.Collections.Concurrent;
using System.Globalization;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;

namespace AccServer;

public sealed partial class AccStandIn
{
    private const string MediaTimeFormat = "yyyyMMdd'T'HHmmss.fff'Z'";
    private static readonly XNamespace Dash = "urn:mpeg:dash:schema:mpd:2011";
    private static readonly FileExtensionContentTypeProvider ContentTypes = new();
    private readonly ConcurrentDictionary<string, string> mediaFolders = new(StringComparer.Ordinal);

    /// <summary>Serves the recordings in the folder as the device's media (read on each request).</summary>
    public void AddMediaFolder(string deviceId, string folder) => mediaFolders[deviceId] = Path.GetFullPath(folder);

    private IResult HandleMedia(HttpContext context, string device)
    {
        if (FindSession(ReadTokenHeader(context)) is null)
        {
            return Results.Unauthorized();
        }

        if (!mediaFolders.TryGetValue(device, out var folder))
        {
            return Results.NotFound($"No media for device '{device}'");
        }

        var recordings = Recordings(folder);
        var query = context.Request.Query;
        if (query["format"] != "mpd")
        {
            var file = recordings.Find(r => r.Name == query["file"]);
            return file is null ? Results.NotFound() : Results.File(file.Path, file.MimeType);
        }

        var t = query["t"].ToString().Split(',', 2);
        if (t.Length != 2 || !TryParseMediaTime(t[0], out var time) || Pick(recordings, time, t[1]) is not { } index)
        {
            return Results.BadRequest("t must be <time>,<e|c|l|le|g|ge>");
        }

        return index < 0
            ? Results.NotFound($"No recording matches {query["t"]}")
            : Results.Text(Mpd(device, recordings.GetRange(index, recordings.Count - index)), "application/dash+xml");
    }

    private static bool TryParseMediaTime(string text, out DateTime time) =>
        DateTime.TryParseExact(text, MediaTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time);

    private static List<Recording> Recordings(string folder)
    {
        var recordings = new List<Recording>();
        foreach (var path in Directory.EnumerateFiles(folder))
        {
            var parts = Path.GetFileNameWithoutExtension(path).Split('_');
            var size = parts.Length == 3 ? parts[2].Split('x') : [];
            if (size.Length == 2 && TryParseMediaTime(parts[0], out var start) && TryParseMediaTime(parts[1], out var end)
                && int.TryParse(size[0], CultureInfo.InvariantCulture, out var width) && int.TryParse(size[1], CultureInfo.InvariantCulture, out var height))
            {
                var mimeType = ContentTypes.TryGetContentType(path, out var type) ? type : "application/octet-stream";
                recordings.Add(new Recording(Path.GetFileName(path), path, start, end, width, height, mimeType));
            }
        }

        recordings.Sort((a, b) => a.Start.CompareTo(b.Start));
        return recordings;
    }

    /// <summary>Index of the recording the match picks by start time, -1 for none, null for an unknown match.</summary>
    private static int? Pick(List<Recording> recordings, DateTime time, string match) => match switch
    {
        "e" => recordings.FindIndex(r => r.Start == time),
        "l" => recordings.FindLastIndex(r => r.Start < time),
        "le" => recordings.FindLastIndex(r => r.Start <= time),
        "g" => recordings.FindIndex(r => r.Start > time),
        "ge" => recordings.FindIndex(r => r.Start >= time),
        "c" => recordings.Count == 0 ? -1 : recordings.IndexOf(recordings.MinBy(r => (r.Start - time).Duration())!),
        _ => null
    };

    private static string Mpd(string device, List<Recording> recordings)
    {
        var first = recordings[0].Start;
        var last = recordings[^1].End;
        var mpd = new XElement(Dash + "MPD", new XAttribute("type", "static"),
            new XAttribute("availabilityStartTime", first.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture)),
            new XAttribute("availabilityEndTime", last.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture)),
            new XAttribute("mediaPresentationDuration", Seconds(last - first)), new XAttribute("minBufferTime", "PT2S"));
        for (var i = 0; i < recordings.Count; i++)
        {
            var r = recordings[i];
            var url = $"/media/default/{Uri.EscapeDataString(device)}/?file={Uri.EscapeDataString(r.Name)}";
            mpd.Add(new XElement(Dash + "Period", new XAttribute("id", i), new XAttribute("start", Seconds(r.Start - first)),
                new XAttribute("duration", Seconds(r.End - r.Start)),
                new XElement(Dash + "AdaptationSet", new XElement(Dash + "Representation", new XAttribute("id", i),
                    new XAttribute("width", r.Width), new XAttribute("height", r.Height), new XAttribute("mimeType", r.MimeType),
                    new XElement(Dash + "BaseURL", url)))));
        }

        return mpd.ToString();
    }

    private static string Seconds(TimeSpan span) => "PT" + span.TotalSeconds.ToString("0.###", CultureInfo.InvariantCulture) + "S";

    private sealed record Recording(string Name, string Path, DateTime Start, DateTime End, int Width, int Height, string MimeType);
}
