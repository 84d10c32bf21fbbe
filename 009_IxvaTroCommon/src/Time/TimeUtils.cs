using NodaTime;
using NodaTime.Text;

namespace IxvaTro.Common.Time;

public static class TimeUtils
    {
        /// <summary>
        /// Uses NodaTime's general instant pattern with the invariant culture, so parsing and
        /// formatting don't depend on the machine's locale.
        /// </summary>
        public static readonly InstantPattern Iso8601InstantParser = InstantPattern.CreateWithInvariantCulture(InstantPattern.General.PatternText);

        /// <summary>
        /// Formats a duration as total seconds with up to three fractional digits, for example 90.5
        /// seconds gives PT90.5S.
        /// </summary>
        public static readonly DurationPattern Iso8601DurationParser = DurationPattern.CreateWithInvariantCulture("'PT'S.FFF'S'");

        /// <summary>
        /// Verifies if two instant ranges overlap.
        /// </summary>
        public static bool TimeRangesOverlap(Instant aRangeStart, Instant aRangeEnd, Instant bRangeStart, Instant bRangeEnd )
        {
            // Both comparisons are strict, so ranges that only touch do not overlap: 10–20 and
            // 20–30 fail because 20 < 20 is false.
            return aRangeStart < bRangeEnd && aRangeEnd > bRangeStart;
        }

        public static readonly string AccMediaApiTimeFormat = "yyyyMMddTHHmmss.fffZ";
    }
