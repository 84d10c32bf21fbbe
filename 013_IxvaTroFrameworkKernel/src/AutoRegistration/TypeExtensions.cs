/*
 * Type predicates the discovery scanner uses to choose components and lifetimes. A type is a
 * component if it has a component attribute or implements IHostedComponent. Hosted components
 * count as singletons whatever their attribute says.
 */
using System;
using System.Reflection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Reflection;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

internal static class TypeExtensions
{
    public static bool IsComponentType(this Type type)
    {
        return type.GetComponentAttr() != null ||
               type.IsManagedComponent();
    }

    public static bool IsManagedComponent(this Type type)
    {
        return typeof(IHostedComponent).IsAssignableFrom(type);
    }

    public static bool IsIgnoredComponentType(this Type type)
    {
        // A null type yields false, because the null-conditional result is null.
        return type?.GetCustomAttribute<IgnoreAttribute>() != null;
    }

    public static bool IsSingleton(this Type type)
    {
        if (type.IsManagedComponent())
            return true;

        var attr = type.GetComponentAttr();
        if (attr == null) return false;
        // An attributed type is a singleton only when its attribute's Lifetime is Singleton.
        return attr.Lifetime == ComponentLifetime.Singleton;
    }

    public static bool IsSupportedComponentClassType(this Type type)
    {
        // Only concrete, top-level classes qualify; null, interfaces, structs, abstract and nested
        // types return false.
        return type != null 
               && type.IsClass
               && !type.IsAbstract
               && !type.IsNested;
    }
}
