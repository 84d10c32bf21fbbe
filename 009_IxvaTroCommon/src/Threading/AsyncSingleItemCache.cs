using System.Diagnostics.CodeAnalysis;
using DotNext.Threading;

namespace IxvaTro.Common.Threading;

/// <summary>
/// Simple wrapper for an AsyncLazy object with invalidation support.
/// </summary>
public class AsyncSingleItemCache<T>
{
    /// <summary>
    /// The reference to the AsyncLazy is not readonly for the simple reason that once a lazy object
    /// has been indexed onto a major lock then it will always contain the cached value regardless of it
    /// expiring or not. So to counter this we have to be able to replace it with a new one on invalidation.
    /// </summary>
    private volatile AsyncLazy<T> lazyComputer;

    private readonly Func<CancellationToken, Task<T>> valueFactory;

    public AsyncSingleItemCache(Func<CancellationToken, Task<T>> valueFactory)
    {
        this.valueFactory = valueFactory;
        // Creates the first lazy instance so that lazyComputer is never null after construction.
        Invalidate();
    }

    /// <summary>
    /// Convenience method to avoid having to call `cachedItemAsyncLazy.Value` while
    /// receiving cancellations from time to time.
    /// </summary>
    /// <exception cref="OperationCanceledException">If the operation was cancelled through the cancellation token</exception>
    public Task<T> WithCancellation(CancellationToken token) => lazyComputer.WithCancellation(token);

    /// <summary>
    /// Cache invalidation
    /// </summary>
    [MemberNotNull(nameof(lazyComputer))]
    public void Invalidate()
    {
        // The second argument asks AsyncLazy to allow the value to be reset. Callers already
        // holding the previous task keep its result; only later calls run the factory again.
        lazyComputer = new AsyncLazy<T>(valueFactory, true);
    }
}
