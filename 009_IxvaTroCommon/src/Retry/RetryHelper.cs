/*
 * Runs an action until it succeeds or the attempt limit is reached, sleeping the calling thread
 * between attempts. Each failure that will be retried is logged as a warning, and the last failure
 * is logged as an error and then rethrown.
 */
using System.Diagnostics.CodeAnalysis;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;

namespace IxvaTro.Common.Retry;

[SuppressMessage("ReSharper", "UnusedType.Global")]
public static class RetryHelper
{
    public static void RetryOnException(uint maxRetries, TimeSpan delay, Action operation)
    {
        Guard.Against.NullValidated(operation, null, nameof(operation));

        var attempts = 0u;
        // maxRetries is the total number of attempts. With 3, the operation runs at most three
        // times with two sleeps between them, and with 0 the loop never runs and the operation is
        // never called.
        bool ShouldAttempt() => attempts != maxRetries;

        while (ShouldAttempt())
        {
            try
            {
                attempts++;
                operation();
                break; // Success
            }
            catch (Exception e)
            {
                if (ShouldAttempt())
                {
                    typeof(RetryHelper)
                        .Logger()
                        .Warning(e,
                            "Exception caught on attempt {Attempts} - will retry after delay {Delay}",
                            attempts, delay);
                    // Blocks the current thread for the whole delay, with no cancellation.
                    Thread.Sleep(delay);
                    continue;
                }

                // The final failure is logged and rethrown to the caller.
                typeof(RetryHelper)
                    .Logger()
                    .Error(e,
                        "Exception caught on attempt {Attempts} - will NOT retry",
                        attempts);
                throw;
            }
        }
    }
}
