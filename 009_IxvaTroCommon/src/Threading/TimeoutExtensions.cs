/*
 * Waits out the rest of a DotNext Timeout but at most max, returning false at once if it has
 * already expired.
 */
using System;
using System.Threading.Tasks;
using DotNext.Threading;
using Timeout = DotNext.Threading.Timeout;
using IxvaTro.Common.Collections;

namespace IxvaTro.Common.Threading
{
    public static class TimeoutExtensions
    {
        public static async Task<bool> DelayRemainingOrMax(this Timeout timeout, TimeSpan max)
        {
            if (timeout.TryGetRemainingTime(out var remaining))
            {
                // With 3 s left and a 1 s max this waits 1 s and returns true, so a caller can
                // loop until it returns false.
                await Task.Delay(Comparisons.LesserOf(remaining, max)).ConfigureAwait(false);
                return true;
            }

            return false;
        }
    }
}
