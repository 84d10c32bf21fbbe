/*
 * Reads public properties by name and finds a method marked with an attribute, returning null or
 * default for null objects, unknown properties and failed casts.
 */
using System.Reflection;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.Reflection;

public static class ObjectExtensions
{
    public static object? GetPropertyValue(this object obj, string propertyName)
    {
        var propertyInfo = obj?.GetType().GetProperty(propertyName);
        return propertyInfo?.GetValue(obj);
    }

    public static T? GetPropertyValue<T>(this object obj, string propertyName)
    {
        var value = obj.GetPropertyValue(propertyName);
        try
        {
            return (T?)value;
        }
        catch (InvalidCastException)
        {
            return default;
        }
    }

    public static MethodInfo? GetMethodWithAttribute<T>(this object obj) where T : Attribute
    {
        if (obj == null)
        {
            return null;
        }
        // GetMethods includes inherited public methods. SingleOrDefault throws
        // InvalidOperationException when more than one of them carries T.
        var methodInfo = obj.GetType().GetMethods().SingleOrDefault(m => m.IsAttributeDefined<T>());
        return methodInfo;
    }
}
