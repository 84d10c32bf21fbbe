/*
 * Extension methods that run caller code and turn its exceptions into log entries on a
 * SuppressionChain instead of letting them propagate. SuppressToDebug and SuppressToWarn build a
 * chain whose logger is tagged with the calling member and line and whose level is Debug or
 * Warning. Handle, Wrap and ForEach then run work against that chain, and each catch calls
 * HandleException, which logs and sets ErrorOccurred. The synchronous Handle and ForEach return
 * the chain, so calls can be chained and the flag checked at the end. FalseOnException separately
 * wraps a predicate so that it logs and yields false.
 */
using System.Runtime.CompilerServices;
using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;
using Serilog;

namespace IxvaTro.Common.ExceptionHandling
{
    public static class Suppressor
    {
        // try catch and suppress from the caller
        // null-conditional invoke not implemented, no need for it yet
        public static SuppressionChain SuppressToDebug(
            this object caller,
            string action = SuppressionChain.DefaultAction,
            [CallerMemberName] string callerMember = "", [CallerLineNumber] int callerLine = default)
        {
            return new SuppressionChain
            {
                Logger = caller.Logger(callerMember, callerLine),
                Level = Serilog.Events.LogEventLevel.Debug,
                Action = action
            };
        }

        // try catch and suppress from the caller
        public static SuppressionChain SuppressToWarn(
            this object caller,
            string action = SuppressionChain.DefaultAction,
            [CallerMemberName] string callerMember = "", [CallerLineNumber] int callerLine = default)
        {
            return new SuppressionChain
            {
                Logger = caller.Logger(callerMember, callerLine),
                Level = Serilog.Events.LogEventLevel.Warning,
                Action = action
            };
        }

        public static SuppressionChain Handle(
            this SuppressionChain chain,
            Action action)
        {
            // The guards run outside the try, so a null chain or action still throws to the
            // caller.
            Guard.Against.Null(chain);
            Guard.Against.Null(action);
            try
            {
                action();
            }
            catch (Exception ex)
            {
                chain.HandleException(ex);
            }
            return chain;
        }

        public static async Task Handle(
            this SuppressionChain chain,
            Func<Task> action)
        {
            Guard.Against.Null(chain);
            Guard.Against.Null(action);
            try
            {
                // The await sits inside the try, so a faulted task is caught as well as an
                // exception thrown synchronously by action().
                await action().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                chain.HandleException(ex);
            }
        }

        public static async Task<T?> Handle<T>(
            this SuppressionChain chain,
            Func<Task<T>> action)
        {
            Guard.Against.Null(chain);
            Guard.Against.Null(action);
            try
            {
                return await action().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                chain.HandleException(ex);
                // A failure returns default(T), such as null or 0. That looks like a real default
                // result unless the chain's ErrorOccurred is checked.
                return default;
            }
        }

        // try catch and return value or default from the caller
        public static T? Wrap<T>(
            this SuppressionChain chain,
            Func<T?> actionWithResult,
            T? onException = default)
        {
            Guard.Against.Null(chain);
            Guard.Against.Null(actionWithResult);
            try
            {
                return actionWithResult();
            }
            catch (Exception ex)
            {
                chain.HandleException(ex);
            }
            // Reached only after an exception. It returns the caller's fallback value, which is
            // default unless one was given.
            return onException;
        }

        public static SuppressionChain ForEach<T>(
            this SuppressionChain chain,
            IEnumerable<T?> items,
            Action<T?> action)
        {
            Guard.Against.Null(chain);
            Guard.Against.Null(action);
            Guard.Against.Null(items);
            // The outer Handle catches failures from enumerating items itself, which ends the loop
            // early. The inner Handle lets the loop continue past a failing item. For example,
            // with three items where the second throws, the first and third still run and
            // ErrorOccurred becomes true.
            return chain.Handle(() => // capture root level exceptions too
            {
                foreach (var item in items)
                {
                    chain.Handle(() => action(item)); // capture individual item exceptions
                }
            });
        }

        /// <summary>
        /// The returned closure catches per call, so in a LINQ Where an item whose predicate throws
        /// is filtered out. The fallback logger is only obtained when a failure happens.
        /// </summary>
        public static Func<T, bool> FalseOnException<T>(Func<T, bool> predicate, ILogger? logger = null) => item =>
        {
            try
            {
                return predicate(item);
            }
            catch (Exception ex)
            {
#pragma warning disable CA1848 // ignore logging performance guidance
                (logger ?? typeof(Suppressor).Logger()!).Warning(ex, "Fail");
#pragma warning restore CA1848
                return false;
            }
        };
    }
}
