namespace IxvaTro.AccCompat.Concurrency;

/// <summary>
/// A buffer that flushes itself after a timer period elapses, or is
/// flushed explicitly on demand.
/// </summary>
public interface ITimerBuffer<TBuffer, TBufferInput> : IDisposable
{
    /// <summary>
    /// Adds a buffer input to the underlying buffer and starts the timer if it is not already running.
    /// </summary>
    Task AddToBufferAndTryStartTimer(TBufferInput bufferInput);

    /// <summary>
    /// Sets the required callback delegates.
    /// </summary>
    void InitializeCallbacks(
        Action<TBuffer, TBufferInput> bufferInputCallback,
        Func<TBuffer, bool> checkBufferReadyCallback,
        Func<TBuffer, Task> asyncTimerCallback,
        int delayTimeMs = 500);
}
