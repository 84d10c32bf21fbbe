/*
 * Type helpers: regex tests on attribute and base-class type names, ComponentAttribute lookup, and
 * loading an embedded resource from the type's assembly.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.Common.Reflection;

public static class TypeExtensions
{
    public static bool ContainsMatchingAttribute(this Type type, Regex regex)
    {
        return type.GetCustomAttributes().Any(a => regex.IsMatch(a.GetType().FullName ?? ""));
    }

    public static bool InheritsFromMatchingClass(this Type type, Regex regex)
    {
        // Recurses up the base-type chain, testing each full name, System.Object included. It
        // returns false for a null type or a null regex.
        return type?.BaseType != null && regex != null &&
               (regex.IsMatch(type.BaseType.FullName ?? "") || InheritsFromMatchingClass(type.BaseType, regex));
    }

    public static ComponentAttribute GetComponentAttr(this Type type)
    {
        // Returns null when the type has no ComponentAttribute.
        return type.GetCustomAttribute<ComponentAttribute>();
    }

    public static Stream? GetEmbeddedResource(this Type type, string resourceName)
    {
        Guard.Against.Null(type, nameof(type));
        // Find the first resource ending with resource name, since the complete name might
        // be munged by the build/compile/publish process. 
        var fullResource = Array.Find(type.Assembly.GetManifestResourceNames(),
            n => n.EndsWith(resourceName, StringComparison.OrdinalIgnoreCase));
        // The match is the first case-insensitive suffix match in manifest order and is not
        // anchored at a dot. So "config.json" matches both "X.Resources.config.json" and
        // "X.app.config.json". Null is returned when nothing matches.
        return fullResource == null ? null : type.Assembly.GetManifestResourceStream(fullResource);
    }
}
