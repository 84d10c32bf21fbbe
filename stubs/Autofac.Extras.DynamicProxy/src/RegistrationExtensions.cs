// Stand-in for Autofac.Extras.DynamicProxy (not served), with only the members 013 AutofacExtensions
// calls: EnableInterfaceInterceptors wraps each activated instance in a Castle DynamicProxy
// interface proxy over the services it is registered as; InterceptedBy names the interceptor
// services, resolved from the activating context.
using Autofac.Builder;
using Autofac.Core;
using Castle.DynamicProxy;

namespace Autofac.Extras.DynamicProxy;

public static class RegistrationExtensions
{
    private const string InterceptorsKey = "Autofac.Extras.DynamicProxy.Interceptors";
    private static readonly ProxyGenerator Generator = new();

    /// <summary>
    /// Adds interceptor services (each must resolve to an IInterceptor) to the registration.
    /// </summary>
    public static IRegistrationBuilder<TLimit, TActivatorData, TStyle> InterceptedBy<TLimit, TActivatorData, TStyle>(
        this IRegistrationBuilder<TLimit, TActivatorData, TStyle> builder,
        params Type[] interceptorServiceTypes)
    {
        ArgumentNullException.ThrowIfNull(builder);
        ArgumentNullException.ThrowIfNull(interceptorServiceTypes);

        var existing = builder.RegistrationData.Metadata.TryGetValue(InterceptorsKey, out var value) && value is Type[] types
            ? types
            : [];
        builder.RegistrationData.Metadata[InterceptorsKey] = existing.Concat(interceptorServiceTypes).ToArray();
        return builder;
    }

    /// <summary>
    /// On activation, replaces the instance with a proxy implementing every interface service of
    /// the registration, passing each call through the interceptors given by InterceptedBy.
    /// </summary>
    public static IRegistrationBuilder<TLimit, TActivatorData, TSingleRegistrationStyle> EnableInterfaceInterceptors<TLimit, TActivatorData, TSingleRegistrationStyle>(
        this IRegistrationBuilder<TLimit, TActivatorData, TSingleRegistrationStyle> builder)
    {
        ArgumentNullException.ThrowIfNull(builder);

        builder.OnActivating(e =>
        {
            object? instance = e.Instance;
            if (instance is null ||
                !e.Component.Metadata.TryGetValue(InterceptorsKey, out var value) ||
                value is not Type[] { Length: > 0 } interceptorTypes)
            {
                return;
            }

            var interfaces = e.Component.Services
                .OfType<IServiceWithType>()
                .Select(s => s.ServiceType)
                .Where(t => t.IsInterface && t.IsInstanceOfType(instance))
                .Distinct()
                .ToArray();
            if (interfaces.Length == 0)
            {
                return;
            }

            var interceptors = interceptorTypes
                .Select(t => (IInterceptor)e.Context.Resolve(t))
                .ToArray();

            e.ReplaceInstance(Generator.CreateInterfaceProxyWithTarget(interfaces[0], interfaces[1..], instance, interceptors));
        });

        return builder;
    }
}
