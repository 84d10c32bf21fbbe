using System;
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Threading.Tasks;

namespace IxvaTro.Common.Threading
{
    /// <summary>
    /// Chains work per key so that each action starts only after the previous one for the same key
    /// has ended, whether it succeeded or not.
    /// </summary>
    public class TaskSerializer
    {
        private readonly ConcurrentDictionary<object, Task> tasks = new();
        private readonly object lockObj = new();

        /// <summary>
        /// Queue task for async execution
        /// </summary>
        /// <param name="action">Return a task to be awaited. Eg `() => await doSomething` </param>
        public Task Enqueue(Func<Task> action)
        {
            return Enqueue(this.lockObj, action);
        }

        /// <summary>
        /// Queue Task execution to be serialized per key.  Tasks of the same (reference equal) key will execute in order
        /// The returned continuation is for convenience only.
        /// It may be discarded or ignored
        /// </summary>
        /// <param name="key">Object serving as the key, using reference equality not object equality</param>
        /// <param name="action">Task to be executed after all other tasks assigned this key are complete</param>
        /// <returns></returns>

        public Task Enqueue(object key, Func<Task> action)
        {
            lock (this.lockObj)
            {
                // A key with no entry starts from a completed task, so its first action runs
                // immediately.
                var queued = tasks.GetOrAdd(key, _ => Task.CompletedTask);

                // ContinueWith runs even when the predecessor faulted or was cancelled. Unwrap
                // makes the tail wait for the action's returned task, not only for its start.
                var continuation = queued
                    .ContinueWith(_ => action(), TaskScheduler.Default)
                    .Unwrap();

                // Reading the tail and replacing it under the lock keeps two callers from chaining
                // onto the same predecessor.
                tasks[key] = continuation;
                // Drops the entry only if nothing was chained after this task, so idle keys do not
                // pile up.
                continuation.ContinueWith(_ => RemoveKeyIfIdle(key, continuation), TaskScheduler.Default);
                return continuation;
            }
        }

        /// <summary>
        /// Enter critical section uniquely defined by key.  Awaits until all tasks queued for the key have completed.
        /// New tasks may be queued during this time, but will not execute until lock is disposed
        /// Typical usage is with `using`
        /// eg.
        /// using(await Lock(key)){ DoSomething(); }
        /// </summary>
        /// <param name="key">Object serving as the key, using reference equality not object equality</param>
        /// <returns></returns>
        public async Task<IDisposable> Lock(object key)
        {
            // The key's tail becomes a task that ends only when the returned handle is disposed,
            // so work queued afterwards waits for the caller.
            var criticalSection = new TaskCompletionSource();
            Task completeCurrentTasks;
            lock (this.lockObj)
            {
                completeCurrentTasks = tasks.GetOrAdd(key, _ => Task.CompletedTask);

                // Enqueue task that blocks until the current critical section is complete
                var continuation = completeCurrentTasks
                    .ContinueWith(_ => criticalSection.Task, TaskScheduler.Default)
                    .Unwrap();

                tasks[key] = continuation;
                // Remove may fail since an action may have been queued since blocking queued task.  In this case it's expected failure.
                continuation.ContinueWith(_ => RemoveKeyIfIdle(key, continuation), TaskScheduler.Default);
            }

            // WhenAny over a single task waits for it without rethrowing its fault or
            // cancellation.
            await Task.WhenAny(completeCurrentTasks).ConfigureAwait(false);

            // Allow other tasks to execute while critical section in progress
            return Disposable.Create(criticalSection.SetResult);
        }

        private void RemoveKeyIfIdle(object key, Task expected)
        {
            lock (this.lockObj)
            {
                // Only remove key if tasks is idle, i.e only key belongs to the expected task
                if (tasks.TryGetValue(key, out Task? actual) && actual == expected)
                {
                    tasks.TryRemove(key, out _);
                }
            }
        }

        public Task AwaitCompletion()
        {
            // Snapshot of the current tails; work enqueued after this call is not awaited, and a
            // faulted tail faults the result.
            return Task.WhenAll(tasks.Values);
        }
    }
}
