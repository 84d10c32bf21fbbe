using System;
using System.IO;
using Polly;
using Polly.Retry;

namespace IxvaTro.Common.Retry;

/// <summary>
/// Specializes the IoRetry policy
/// </summary>
public sealed class IoRetryPolicy
{
    public RetryPolicy Policy { get; init; }
    public AsyncRetryPolicy AsyncPolicy { get; init; }

    /// <summary>
    /// Retries only IOException and UnauthorizedAccessException; any other exception passes through
    /// on the first attempt.
    /// </summary>
    public IoRetryPolicy(int maxRetries = 100)
    {
        // Attempt i waits i ms, so 100 retries wait at most 1+2+…+100 = 5050 ms in total.
        this.Policy = IoRetryPolicy.IoPolicyBase.WaitAndRetry(retryCount: maxRetries, i => TimeSpan.FromMilliseconds(i));
        this.AsyncPolicy = IoRetryPolicy.IoPolicyBase.WaitAndRetryAsync(retryCount: maxRetries, i => TimeSpan.FromMilliseconds(i));
    }

    /// <summary>
    /// Defines the exceptions handled by the retry policy: IOException, UnauthorizedAccessException 
    /// </summary>
    private static readonly PolicyBuilder IoPolicyBase = 
        Polly.Policy.Handle<IOException>().Or<UnauthorizedAccessException>();
}
