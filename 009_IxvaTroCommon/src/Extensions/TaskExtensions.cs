using System.Runtime.CompilerServices;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Provides extension methods on <see cref="Task"/> and <see cref="Task{T}"/> classes as well as additional utilities.
/// </summary>
public static class TaskExtensions
{
    /// <summary>
    /// Initiates the execution of a currently stopped <paramref name="task"/>.
    /// </summary>
    /// <remarks>
    /// In order to run asynchronously, the <paramref name="task"/> must not be null and be in <see cref="TaskStatus.Created"/>.
    /// </remarks>
    /// <param name="task">A task to start and detach from the current execution context.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void RunAsync(this Task? task)
    {
        // Only cold tasks are started; null, already running or completed tasks are left alone.
        if (task is { Status: TaskStatus.Created })
        {
            task.Start();
        }
    }

    /// <summary>
    /// Once <paramref name="task"/> completes, its result is forwarded to <paramref name="taskCompletionSource" />.
    /// </summary>
    ///
    /// <remarks>
    /// This method initiates detached execution of a task <paramref name="taskCompletionSource"/> and it will eventually complete.
    /// </remarks>
    ///
    /// <param name="task">Task to observe the outcome of.</param>
    /// <param name="taskCompletionSource">Task completion source.</param>
    ///
    /// <returns>New task instance that will run to completion.</returns>
    public static Task LinkCompletion<T>(this Task<T> task, TaskCompletionSource<T> taskCompletionSource)
    {
        Guard.Against.Null(taskCompletionSource);
        Guard.Against.Null(task);

        // The returned continuation ends when the source has been set; the source itself completes
        // in every outcome.
        return task.ContinueWith(t =>
        {
            if (t.IsCompletedSuccessfully)
            {
                // SetResult throws if the source was already completed, unlike the Try calls
                // below.
                taskCompletionSource.SetResult(t.Result);
            }
            else if (t.IsFaulted && t.Exception != null)
            {
                // The inner exceptions are passed on, so awaiting the source throws the original
                // exception.
                taskCompletionSource.TrySetException(t.Exception.InnerExceptions);
            }
            else
            {
                taskCompletionSource.TrySetCanceled();
            }
        }, TaskScheduler.Current);
    }
}
