/*
 * Wraps a SemaphoreSlim so that each acquire returns a handle whose disposal releases one slot,
 * letting callers hold it in a using block; the default constructor makes a one-slot lock.
 */
using System;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;

namespace IxvaTro.Common.Threading
{
    public class SimpleSemaphoreSlim : IDisposable
    {
        private readonly SemaphoreSlim semaphore;

        public SimpleSemaphoreSlim()
        {
            semaphore = new SemaphoreSlim(1, 1);
        }

        /// <summary>
        /// initialCount slots are free at first; releasing past maxCount throws
        /// SemaphoreFullException.
        /// </summary>
        public SimpleSemaphoreSlim(int initialCount, int maxCount)
        {
            semaphore = new SemaphoreSlim(initialCount, maxCount);
        }

        /// <summary>
        /// If the wait is cancelled it throws and returns no handle, so nothing is released; an Rx
        /// Disposable.Create handle releases only on its first Dispose.
        /// </summary>
        public async Task<IDisposable> WaitAsync(CancellationToken cancellationToken)
        {
            await semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            return Disposable.Create(() => semaphore.Release());
        }

        public IDisposable Wait(CancellationToken cancellationToken)
        {
            semaphore.Wait(cancellationToken);
            return Disposable.Create(() => semaphore.Release());
        }

        #region Dispose Pattern
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        private bool disposedValue;

        /// <summary>
        /// Handles must be disposed before this runs, since Release on a disposed SemaphoreSlim
        /// throws ObjectDisposedException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    semaphore.Dispose();
                }
                this.disposedValue = true;
            }
        }
        #endregion
    }
}
