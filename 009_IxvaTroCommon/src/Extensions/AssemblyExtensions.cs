using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Provides extension methods for <see cref="Assembly"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static class AssemblyExtensions
{
    /// <summary>
    /// Retrieves the current service name based on the provided assembly.
    /// </summary>
    ///
    /// <param name="assembly">Assembly reference.</param>
    /// <returns>The current service name.</returns>
    public static string ServiceName(this Assembly assembly) => assembly?.GetName().Name ?? string.Empty;

    /// <summary>
    /// Retrieves the current service version based on the provided assembly.
    /// </summary>
    ///
    /// <param name="assembly">Assembly reference.</param>
    /// <returns>The current service version.</returns>
    public static string ServiceVersion(this Assembly assembly) => assembly?.GetName().Version.ToString() ?? string.Empty;
}
