/*
 * Holds how one type should be registered, taken from its component attribute when present and
 * from defaults otherwise; PerformRegistration consumes it.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Reflection;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

internal class ComponentDescription
{
    public ComponentDescription(Type type, ComponentLifetime defaultLifetime = ComponentLifetime.Transient)
    {
        ImplementationType = type;
        var attr = type.GetComponentAttr();
        ComponentType = attr != null ? attr.InterfaceType : ImplementationType;
        
        Lifetime = GetLifetime(type, attr?.Lifetime ?? defaultLifetime);
        EagerSingleton = attr?.EagerSingleton ?? false;
        ScopeName = attr?.ScopeName;
        // Without an attribute, only singletons register under all their implemented interfaces;
        // for every other lifetime this defaults to false.
        RegisterAllImplementedInterfaces = attr?.RegisterAllImplementedInterfaces ?? Lifetime is ComponentLifetime.Singleton;
        OSPlatform = attr?.OSPlatform;
        // int.MinValue makes unattributed components sort first in AutoRegistrationModule's
        // ascending Priority order.
        Priority = attr?.Priority ?? int.MinValue;
        AutoTelemetry = attr?.AutoTelemetry ?? false;
    }

    public Type ImplementationType { get; }
    
    public Type? ComponentType { get; set; }

    public ComponentLifetime Lifetime { get; }

    public string? ScopeName { get; }

    public bool RegisterAllImplementedInterfaces { get; init; }

    public string? OSPlatform { get; }
    
    public bool EagerSingleton { get; init; }
    
    public bool AutoTelemetry { get; init; }

    public int Priority { get; init; }
    
    /// <summary>
    /// IsSingleton overrides both the attribute lifetime and the caller's default.
    /// </summary>
    private static ComponentLifetime GetLifetime(Type type, ComponentLifetime defaultLifetime)
    {
        return type.IsSingleton() ? ComponentLifetime.Singleton : defaultLifetime;
    }

}
