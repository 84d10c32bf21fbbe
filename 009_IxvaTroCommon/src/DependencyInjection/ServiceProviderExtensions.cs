/*
 * Helpers for two jobs. One constructs classes that need not be registered, with constructor
 * arguments resolved from the provider. The other runs asynchronous work inside a fresh async
 * scope that is disposed once the work finishes or throws.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.Common.DependencyInjection
{
    public static class ServiceProviderExtensions
    {
        public static T NewInstance<T>(this IServiceProvider serviceProvider) where T : class
        {
            return ActivatorUtilities.CreateInstance<T>(serviceProvider);
        }

        public static async Task UseAsyncScope(this IServiceProvider serviceProvider, Func<IServiceProvider, Task> scopedAction)
        {
            Guard.Against.Null(serviceProvider);
            Guard.Against.Null(scopedAction);
            var scope = serviceProvider.CreateAsyncScope();
            await using var scopeDisposal = scope.ConfigureAwait(false);
            await scopedAction(scope.ServiceProvider).ConfigureAwait(false);
        }

        public static Task UseAsyncScope<T>(this IServiceProvider serviceProvider, Func<T, Task> scopedAction)
            where T: notnull
        {
            // T is resolved from the new scope with GetRequiredService. That throws when T is not
            // registered, and a scoped T lives only as long as this call.
            return serviceProvider.UseAsyncScope(sp => scopedAction(sp.GetRequiredService<T>()));
        }
    }
}
