/*
 * Reflection helpers for finding and building implementations: one tests that a type is concrete
 * and assignable to TType, the other constructs it with constructor arguments filled from the
 * service provider.
 */
using System.Diagnostics.CodeAnalysis;
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.Framework.Kernel.Extensions;

public static class TypeExtensions
{
    public static bool IsImplementationOf<TType>([DisallowNull] this Type type)
        where TType : class
    {
        Guard.Against.Null(type, nameof(type));
        return type is { IsAbstract: false } && typeof(TType).IsAssignableFrom(type);
    }

    public static TType CreateInstance<TType>([DisallowNull] this Type type, IServiceProvider provider)
        where TType : class
    {
        Guard.Against.Null(type, nameof(type));
        Guard.Against.Null(provider, nameof(provider));
        // Returns null rather than throwing when the created object is not a TType.
        return ActivatorUtilities.CreateInstance(provider, type) as TType;
    }
}
