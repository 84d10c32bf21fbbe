/*
 * Resolves TInterface by asking the container for TImpl and casting it, so TImpl must itself be
 * registered.
 */
using Microsoft.Extensions.DependencyInjection;
namespace IxvaTro.Framework.Kernel.Extensions;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddSingletonAlias<TImpl,TInterface>(this IServiceCollection services)
        where TImpl : TInterface
        where TInterface : class 
        => services.AddSingleton(ssvc => (TInterface)ssvc.GetRequiredService<TImpl>());
}
