/*
 * Reflection helpers for methods: they test for an attribute, test whether the return type is
 * awaitable, find the first attributed parameter and create a typed delegate.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.Reflection;

public static class MethodInfoExtensions
{
    public static bool IsAttributeDefined<T>(this MethodInfo method) where T : Attribute
    {
        return method.GetCustomAttribute<T>() != null;
    }

    public static bool IsAwaitable(this MethodInfo method)
    {
        // Only a public instance GetAwaiter on the return type counts, so Task qualifies while
        // void and extension-method awaiters do not. A null method gives false.
        return method?.ReturnType.GetMethod("GetAwaiter") != null;
    }

    public static ParameterInfo? GetParameterWithAttribute<T>(this MethodInfo method) where T : Attribute
    {
        foreach (var param in method?.GetParameters() ?? throw new ArgumentNullException(nameof(method)))
            if (param.GetCustomAttribute<T>() != null)
                return param;

        return null;
    }

    public static T? AsDelegate<T>(this MethodInfo method, object instance) where T : Delegate
    {
        try
        {
            // A null method gives null, and any exception from CreateDelegate, such as a signature
            // mismatch, is turned into null as well.
            return method?.CreateDelegate<T>(instance);
        }
        catch (Exception)
        {
            return null;
        }
    }
}
