/*
 * Runs an async action on a background loop each time it is signalled. Signal sets a gate the loop
 * waits on; the loop then waits DelayTimeSpan, resets the gate and runs the action, so signals
 * before the reset merge into one run and a signal during the action causes one more. Schedule can
 * signal periodically through an Rx scheduler. Nothing runs until Start, and AwaitCompletion polls
 * a run counter to wait for pending work. Dispose cancels the loop's waits.
 */
using System;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;

using DotNext.Threading;
using Scheduler = System.Reactive.Concurrency.Scheduler;

using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;

namespace IxvaTro.Common.Threading
{
    public sealed class SignalThread : IDisposable
    {
        private bool isDisposed;
        private bool isStarted;
        /// <summary>
        /// True from the end of the delay until the next trip round the loop; read by
        /// AwaitCompletion.
        /// </summary>
        private DotNext.Threading.Atomic.Boolean running;
        /// <summary>
        /// Count of finished runs, written only by the loop.
        /// </summary>
        private ulong runCounter;
        private readonly CancellationTokenSource loopCancellationSource;
        private readonly AsyncManualResetEvent gate = new(false);
        private readonly TaskCompletionSource<bool> threadStarted;
        private readonly Func<CancellationToken, Task> action;
        public TimeSpan DelayTimeSpan { get; init; } = TimeSpan.Zero;
        private IDisposable? schedule;
        public SignalThread(Func<CancellationToken, Task> action)
        {
            this.loopCancellationSource = new CancellationTokenSource();
            this.threadStarted = new TaskCompletionSource<bool>();
            this.action = action;
        }

        /// <summary>
        /// Adapts an action that takes no token; the loop's own waits still honour cancellation.
        /// </summary>
        public SignalThread(Func<Task> action) : this(_ => action())
        {}

        /// <summary>
        /// Replaces any earlier schedule, so only the latest interval signals.
        /// </summary>
        public void Schedule(IScheduler scheduler, TimeSpan interval)
        {
            this.schedule?.Dispose();
            this.schedule = Scheduler.SchedulePeriodic(scheduler, interval, this.Signal);
        }

        public Task StartTask => threadStarted.Task;

        /// <summary>
        /// A second call returns at once and a call after Dispose throws. The loop starts on
        /// Task.Run without being awaited here; StartTask completes once it has begun.
        /// </summary>
        public void Start()
        {
            if (this.isStarted)
            {
                return;
            }

            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SignalThread),
                    "Cannot re-start a disposed SignalThread.");
            }

            this.isStarted = true;
            // ReSharper disable once MethodSupportsCancellation
            Task.Run(Loop).RunAsync();
        }

        /// <summary>
        /// Cancelling ends a pending gate wait or delay with cancellation, which leaves the loop.
        /// </summary>
        public void Dispose()
        {
            if (this.isDisposed)
            {
                return;
            }

            this.isDisposed = true;
            this.isStarted = false;
            this.schedule?.Dispose();
            this.loopCancellationSource.Cancel();
            this.gate.Dispose();
            this.loopCancellationSource.Dispose();
        }

        /// <summary>
        /// Setting an already set gate changes nothing, so repeated signals before a run count
        /// once.
        /// </summary>
        public void Signal()
        {
            if (this.isDisposed)
            {
                return;
            }
            this.gate.Set();
        }

        private async Task Loop()
        {
            this.threadStarted.TrySetResult(true);
            while (!this.loopCancellationSource.IsCancellationRequested)
            {
                this.running.Value = false;
                await this.gate.WaitAsync(this.loopCancellationSource.Token).ConfigureAwait(false);
                // await is included to get around case where we were signaled but the contents of the action are not ready
                //   we need to wait until DelayTimeSpan before executing the action
                await Task.Delay(this.DelayTimeSpan, this.loopCancellationSource.Token).ConfigureAwait(false);
                this.running.Value = true;
                // Resetting only after the delay folds signals made during the delay into this
                // run.
                this.gate.Reset();
                try
                {
                    await this.action(this.loopCancellationSource.Token).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    // Exceptions from the action, cancellation included, are logged and the loop
                    // continues; after cancellation the while condition then ends it.
                    this
                        .Logger()
                        .Warning(e, "Caught exception during task");
                }
                
                // Increment run counter before marking this as not running so that awaiters do not wake up early.
                Volatile.Write(ref this.runCounter, this.runCounter + 1);
            }
        }

        /// <summary>
        /// If a run is active and the gate is set again, another run is pending, so it waits for
        /// two more finished runs, otherwise one: counter 4, running with the gate set, waits until
        /// 6. It polls every 50 ms and returns as soon as the loop is idle with the gate clear.
        /// </summary>
        public async Task AwaitCompletion(CancellationToken cancellationToken)
        {
            ulong currentRun = Volatile.Read(ref this.runCounter);
            bool alreadyInProgress = running.Value && this.gate.IsSet;
            ulong lastRunToWaitFor = alreadyInProgress ? currentRun + 2 : currentRun + 1;
            while ((this.running.Value || this.gate.IsSet) && this.runCounter < lastRunToWaitFor)
            {
                await Task.Delay(TimeSpan.FromMilliseconds(50), cancellationToken).ConfigureAwait(false);
            }
        }

        public bool IsSignaled => this.gate.IsSet;
    }
}
