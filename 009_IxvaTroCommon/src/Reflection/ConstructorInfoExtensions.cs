/*
 * Returns the first constructor parameter, in declaration order, that carries attribute T, or null
 * if none does. A null constructor throws ArgumentNullException.
 */
using System.Reflection;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.Reflection;

public static class ConstructorInfoExtensions
{
    public static ParameterInfo? GetParameterWithAttribute<T>(this ConstructorInfo ctor) where T : Attribute
    {
        foreach (var param in ctor?.GetParameters() ?? throw new ArgumentNullException(nameof(ctor)))
            if (param.GetCustomAttribute<T>() != null)
                return param;

        return null;
    }
}
