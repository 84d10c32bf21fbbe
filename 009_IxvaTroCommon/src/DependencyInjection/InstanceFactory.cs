/*
 * Creates an instance of any class through ActivatorUtilities, resolving constructor arguments
 * from the injected provider. The result, cast with as, goes through the NullValidated guard, and
 * the long concatenated string names the checked expression for that guard's message.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using static IxvaTro.Common.Extensions.IxvaTroGuardClauses;

namespace IxvaTro.Common.DependencyInjection
{
    [Component(typeof(IInstanceFactory), ComponentLifetime.Singleton)]
    public class InstanceFactory : IInstanceFactory
    {
        private readonly IServiceProvider provider;

        public InstanceFactory(IServiceProvider provider)
        {
            this.provider = provider;
        }

        public TInstance CreateInstance<TInstance>()
            where TInstance : class => Guard.Against.NullValidated(ActivatorUtilities.CreateInstance(provider, typeof(TInstance)) as TInstance, null,
            nameof(ActivatorUtilities) + "." + nameof(ActivatorUtilities.CreateInstance) + "(" + nameof(provider) + ", typeof(" + nameof(TInstance) + "))" + " as " + nameof(TInstance));
    }
}
