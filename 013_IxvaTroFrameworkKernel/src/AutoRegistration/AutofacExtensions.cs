/*
 * Turns a ComponentDescription into an Autofac registration, setting its service types,
 * interception, lifetime and eager activation. AddSingleton and AddTransient build descriptions by
 * hand, while AutoRegistrationModule passes scanned descriptions to PerformRegistration.
 */
using System.Collections.Concurrent;
using Autofac;
using Autofac.Builder;
using Autofac.Core;
using Autofac.Extras.DynamicProxy;
using Autofac.Util;

using Castle.DynamicProxy;

using Microsoft.Extensions.Hosting;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

public static class AutofacExtensions
{
    public static ContainerBuilder AddSingleton<T>(this ContainerBuilder builder, bool eager = true)
    {
        // ComponentType is forced to T, which replaces any attribute InterfaceType. An attribute
        // on T still sets the lifetime and the other flags, and the passed lifetime applies only
        // when T has no attribute.
        builder.PerformRegistration(new ComponentDescription(typeof(T), ComponentLifetime.Singleton)
        {
            EagerSingleton = eager,
            ComponentType = typeof(T)
        });
        return builder;
    }
    
    
    public static ContainerBuilder AddTransient<T>(this ContainerBuilder builder)
    {
        // The lifetime still becomes Singleton when IsSingleton is true for T, because
        // ComponentDescription checks that before using the default.
        builder.PerformRegistration(new ComponentDescription(typeof(T), ComponentLifetime.Transient)
        {
            RegisterAllImplementedInterfaces = true ,
            ComponentType = typeof(T)
        });
        return builder;
    }

    #region Internal

    internal static void PerformRegistration(this ContainerBuilder builder, ComponentDescription componentDesc)
    {
        Type type = componentDesc.ImplementationType;
        Type componentType = componentDesc.ComponentType;

        if (typeof(IHostedService).IsAssignableFrom(type))
        {
            throw new ArgumentException("IHostedService must not be used. Use IHostedComponent instead.");
        }

        // A description whose platform does not match the current OS is skipped entirely; for
        // example, a "windows" component is never registered on Linux.
        if (componentDesc.OSPlatform.HasValue() && OperatingSystem.IsOSPlatform(componentDesc.OSPlatform) == false)
        {
            VmsLogger.Logger(typeof(AutofacExtensions)).Information("{Name} is not supported on {Platform} platform. Skipping registration.", type.Name, Environment.OSVersion.Platform);
            return;
        }

        var regBuilder = builder.RegisterType(type);
        var interfaces = GetRegistrationTargets(componentDesc, type, componentType);
        VmsLogger.Logger(typeof(AutofacExtensions)).Debug("Registered type {Type} as: {Implementations}", type.Name,  string.Join(", ", interfaces.Select(x => x.Name)));
        regBuilder.As(interfaces);

        if (componentDesc.AutoTelemetry)
        {
            SetupAutoTelemetry(interfaces, regBuilder, type);
        }

        switch (componentDesc.Lifetime)
        {
            case ComponentLifetime.Singleton:
                regBuilder.SingleInstance();
                break;
            case ComponentLifetime.Scoped:
                if (componentDesc.ScopeName.HasValue())
                {
                    regBuilder.InstancePerMatchingLifetimeScope(componentDesc.ScopeName);
                }
                else
                {
                    regBuilder.InstancePerLifetimeScope();    
                }
                break;
            default:
                // Transients are ExternallyOwned, so the container never disposes them, and
                // callers must. This is also what lets disposable transients pass
                // ActivationModule's root-scope leak check.
                regBuilder.InstancePerDependency().ExternallyOwned();
                break;
        }

        // Eager singletons are built together with the container, so ActivationModule's middleware
        // runs for them at build time. Hosted components are excluded from auto-activation.
        if (componentDesc.Lifetime is ComponentLifetime.Singleton && componentDesc.EagerSingleton && !typeof(IHostedComponent).IsAssignableFrom(type))
        {
            regBuilder.AutoActivate();
        }
    }

    private static Type[] GetRegistrationTargets(ComponentDescription componentDesc, Type implType, Type? componentType)
    {
        // Example: Foo : IFoo, IDisposable, as an unattributed singleton, yields {IFoo} from its
        // interfaces and then adds Foo as ComponentType, so it resolves as both IFoo and Foo. The
        // HashSet prevents duplicate entries.
        HashSet<Type> interfaces = [];

        if (componentDesc.RegisterAllImplementedInterfaces)
        {
            interfaces = implType.GetInterfaces().Where(i => i != typeof(IDisposable)).ToHashSet();

        }

        if (componentType != null && !interfaces.Contains(componentType))
        {
            interfaces.Add(componentType);
        }

        if (implType.IsManagedComponent())
        {
            interfaces.Add(typeof(IHostedComponent));
        }

        // With AutoTelemetry on, the implementation type is added only when nothing else was,
        // because interface interception needs every service to be a public interface.
        if (interfaces.Count == 0 || !componentDesc.AutoTelemetry)
        {
            interfaces.Add(implType);
        }

        return interfaces.ToArray();
    }

    private static void SetupAutoTelemetry(Type[] interfaces, IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle> regBuilder, Type implType)
    {
        // If any target is a class or a non-public interface, the component is still registered,
        // just without the telemetry interceptor.
        if (interfaces.All(x => x?.IsPublic == true && x.IsInterface))
        {
            regBuilder.EnableInterfaceInterceptors().InterceptedBy(typeof(AsyncDeterminationInterceptor));
        }
        else
        {
            VmsLogger.Logger(typeof(AutofacExtensions)).Error("Registered type {Type} can not use AutoTelemetry", implType.Name);
        }
    }

    #endregion
}
