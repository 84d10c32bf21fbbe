/*
 * Converts between Unix-epoch nanosecond counts and NodaTime instants through 100-nanosecond
 * ticks.
 */
using NodaTime;

namespace IxvaTro.AccClient.Extensions
{
    public static class ProtobufZalvivanExtensions
    {
        public const long NodaNanosecondsPerTick = 100;
        /// <summary>
        /// Integer division drops sub-tick digits, e.g. 1,234,567,899 ns becomes 12,345,678 ticks,
        /// which converts back as 1,234,567,800 ns.
        /// </summary>
        public static Instant UnixTimeNanosecondsToNodaTime(this long nanoseconds)
        {
            return Instant.FromUnixTimeTicks(nanoseconds / NodaNanosecondsPerTick);
        }

        public static long ToUnixTimeNanoseconds(this Instant nodaTimeInstant)
        {
            return nodaTimeInstant.ToUnixTimeTicks() * NodaNanosecondsPerTick;
        }

        public static long ToUnixTimeNanoseconds(this DateTimeOffset bclInstant)
        {
            return Instant.FromDateTimeOffset(bclInstant).ToUnixTimeNanoseconds();
        }
    }
}
