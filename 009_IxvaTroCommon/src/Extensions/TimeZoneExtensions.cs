/*
 * Parses POSIX TZ strings such as "EST5EDT,M3.2.0/2,M11.1.0" into custom TimeZoneInfo objects.
 * Spaces are removed, and the string is split on commas into a zone spec, a DST start rule and a
 * DST end rule. A regex pulls the standard name and offset and the DST name and offset out of the
 * zone spec. Offsets are converted by TimeStringToTimeSpan and negated for .NET. When a DST name
 * is present, ParseDateAndTime turns each rule into a floating-date transition, defaulting to the
 * second Sunday of March and the first Sunday of November at 02:00.
 */
using System.Text.RegularExpressions;
using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;

// ReSharper disable once CheckNamespace
namespace IxvaTro.Common.Extensions;

public static class TimeZoneExtensions
{
    private const string GmtNameMatch = "<.+>";
    private const string UpperOneOrMoreCharMatch = "[A-Z]+";
    private const string UpperZeroOrMoreCharMatch = "[A-Z]*";
    private const string OffsetColonMatch = "[-+]?[0-9]*:[0-9]*:?[0-9]*";
    private const string OffsetDecimalMatch = "[-+]?[0-9]*\\.?[0-9]+";

    private static TimeZoneInfo.TransitionTime ParseDateAndTime(string dateAndTime, bool dstStart)
    {
        // "M3.2.0/2" becomes "3.2.0/2", then ["3.2.0", "2"], giving month 3, week 2 and
        // day-of-week 0 (Sunday). The date part is expected as exactly month.week.day numbers.
        var dateParts = dateAndTime.TrimStart('M').Split('/');
        int[] startDate = dateParts is { Length: > 0 } && !string.IsNullOrEmpty(dateParts[0])
            ? Array.ConvertAll(dateParts[0].Split('.'), int.Parse)
            : dstStart
                ? new[] { 3, 2, 0 } // default to second Sunday of March  
                : new[] { 11, 1, 0 }; // default to first Sunday of November
        // The first offset-like substring is taken, so "2" gives 2 hours and "02:30" gives 2h30m.
        var time = dateParts.Length > 1 && !string.IsNullOrEmpty(dateParts[1])
            ? Regex.Match(dateParts[1], @$"{OffsetColonMatch}|{OffsetDecimalMatch}").Value.TimeStringToTimeSpan()
            : TimeSpan.FromHours(2); // default 2 hours after midnight
        // CreateFloatingDateRule uses only the time of day, so the date part is year 1, January 1.
        return TimeZoneInfo.TransitionTime.CreateFloatingDateRule(new DateTime(1, 1, 1, time.Hours, time.Minutes, time.Seconds),
            startDate[0], startDate[1], (DayOfWeek)startDate[2]);
    }

    /// <summary>
    /// A colon selects TimeSpan.Parse with '+' removed, so "5:30" gives 5h30m. Otherwise the value
    /// is decimal hours, so "5.5" gives 5h30m and "-3" gives -3h.
    /// </summary>
    private static TimeSpan TimeStringToTimeSpan(this string time) =>
        time.Contains(':', StringComparison.Ordinal)
            ? TimeSpan.Parse(time.Replace("+", "", StringComparison.Ordinal), System.Globalization.CultureInfo.InvariantCulture)
            : TimeSpan.FromHours(double.Parse(time, System.Globalization.CultureInfo.InvariantCulture));

    public static TimeZoneInfo PosixStringToTimeZoneInfo(this string posix)
    {
        Guard.Against.Null(posix);
        // assumes no names or offsets are interrupted by commas 
        var zoneComponents = posix.Replace(" ", "", StringComparison.Ordinal).Split(',');

        var zone = zoneComponents.Length > 0 ? zoneComponents[0] : "";
        var startDate = zoneComponents.Length > 1 ? zoneComponents[1] : "";
        var endDate = zoneComponents.Length > 2 ? zoneComponents[2] : "";

        // The name is either a <...> quoted form or uppercase letters, and the DST offset group
        // may match empty. "EST5EDT" gives the groups EST, 5, EDT and "".
        var zoneMatch =
            Regex.Match(zone, $"({GmtNameMatch}|{UpperOneOrMoreCharMatch})({OffsetColonMatch}|{OffsetDecimalMatch})({UpperZeroOrMoreCharMatch})({OffsetColonMatch}|{OffsetDecimalMatch}|)");
        var standardTimeName = zoneMatch.Groups[1].Value; // returns "EST"
        var standardTimeOffset = zoneMatch.Groups[2].Value; // returns "5:00"
        var dstName = zoneMatch.Groups[3].Value; // returns "EDT"
        var dstTimeOffset = zoneMatch.Groups[4].Value; // returns "4:00"

        if (string.IsNullOrEmpty(standardTimeName) || string.IsNullOrEmpty(standardTimeOffset))
        {
            typeof(TimeZoneExtensions).Logger(nameof(PosixStringToTimeZoneInfo))
                .Error("Required standard time name or standard time offset was not provided");
            throw new NotSupportedException("Required standard time name or standard time offset was not provided");
        }

        // posix offsets are opposite those used by Unix TZ related APIs, so just negate
        var standardOffset = standardTimeOffset.TimeStringToTimeSpan();
        if (!string.IsNullOrEmpty(dstName))
        {
            // Without an explicit DST offset, DST is one hour ahead: 5h becomes 4h, so dstDelta is
            // 1h. "EST5EDT4" gives the same 1h delta.
            var dstOffset = string.IsNullOrEmpty(dstTimeOffset) ? standardOffset.Subtract(TimeSpan.FromHours(1)) : dstTimeOffset.TimeStringToTimeSpan();
            var dstDelta = standardOffset - dstOffset;
            var dstStart = ParseDateAndTime(startDate, true);
            var dstEnd = ParseDateAndTime(endDate, false);
            // The rule spans every representable date, so it applies in every year.
            var dstRule = TimeZoneInfo.AdjustmentRule.CreateAdjustmentRule(DateTime.MinValue.Date, DateTime.MaxValue.Date, dstDelta, dstStart, dstEnd);
            // The id and standard display name are the standard time name, and the full zone spec
            // is the display name.
            return TimeZoneInfo.CreateCustomTimeZone(standardTimeName, -standardOffset, zone, standardTimeName, dstName, new[] { dstRule });
        }
        // no daylight savings time, just standard time mode
        return TimeZoneInfo.CreateCustomTimeZone(standardTimeName, -standardOffset, zone, standardTimeName);
    }
}
