using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.RegularExpressions;
using DotNext.Collections.Generic;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Logging;

namespace IxvaTro.Common.Reflection;

/// <summary>
/// Equality compares the two pattern lists element by element and in order, so the same patterns in
/// a different order compare unequal.
/// </summary>
public record AssemblyFiles
{
    /// <summary>
    /// Callers fill the pattern lists through the Includes and Excludes getters. The lists are
    /// handed out by reference, so changes made after a scan affect the next scan.
    /// </summary>
    private readonly IList<string> includes = new List<string>();

    public IList<string> Includes => includes;

    private readonly IList<string> excludes = new List<string>();

    public IList<string> Excludes => excludes;

    /// <summary>
    /// A bundled single-file app reports an empty Assembly.Location, which is what this check
    /// relies on.
    /// </summary>
    public bool SingleFileApp => string.IsNullOrEmpty(GetType().Assembly.Location);

    /// <summary>
    ///     Scans and returns the files in the specified directory that match the file patterns specified in the
    ///     <see cref="Includes" /> and <see cref="Excludes"/> lists.
    /// </summary>
    /// <param name="directory">The directory to scan.</param>
    /// <returns>The files in the specified directory that match the file patterns specified in the 
    /// <see cref="Includes"/> and <see cref="Excludes"/> lists.</returns>
    public IEnumerable<string> Scan(string directory)
    {
        // GetFiles defaults to TopDirectoryOnly, so DLLs in subdirectories are never scanned.
        return Directory.GetFiles(directory, "*.dll").Where(IsMatch);
    }

    /// <summary>
    ///     Gets whether the specified file matches the specified file pattern criteria.
    /// </summary>
    /// <param name="file">The file to check</param>
    /// <returns>True if the file passes the pattern criteria - false if the file should be excluded.</returns>
    /// <remarks>
    ///     Pattern matching is inherently foolish and fails for software that has incorrect, inconsistent, or
    ///     otherwise incomprehensible naming standards. Even with correct naming conventions, almost all
    ///     software has exceptions to the naming conventions, so pattern-based scanning is inherently
    ///     unreliable. If you can avoid it, please do.
    /// </remarks>
    public bool IsMatch(string file)
    {
        // Each pattern is a regex matched against the base name, without extension or directory. A
        // pattern without ^ or $ can match anywhere, so "Vms" matches "IxvaTro.Common". An
        // exclude always beats an include, and an empty Includes list matches nothing.
        var baseName = Path.GetFileNameWithoutExtension(file);
        return Excludes.All(excl => !Regex.IsMatch(baseName, excl)) &&
            Includes.Any(inc => Regex.IsMatch(baseName, inc));
    }

    /// <summary>
    /// Scans the Domain for loaded assemblies and processes any matches according to the include and exclude lists.
    /// </summary>
    /// <param name="action">
    ///     The action to perform against each matching type exported
    ///     by this assembly file.
    /// </param>
    /// <remarks>
    /// This implementation is intended for single-file apps and non-test usage. It is recommended to hook assembly loaded
    /// event to capture and process assemblies as they are loaded, because that is the only way to guarantee the action
    /// is applied to every matching assembly while in single-file mode, but that approach has concurrency concerns.
    /// </remarks>
    public IEnumerable<Assembly> ScanLoaded(Action<Type> action)
    {
        // Only assemblies already loaded into the domain are considered. Assemblies loaded after
        // this call are not processed.
        var assemblies = AppDomain.CurrentDomain.GetAssemblies()
            .Where(assembly =>
            {
                var assemblyName = assembly.GetName().Name ?? string.Empty;
                return IsMatch(assemblyName + ".dll");
            })
            .ToList();

        Suppressor.ForEach(this.SuppressToWarn("suppressed action"),
            assemblies.SelectMany(a => a.GetExportedTypes()), action);

        return assemblies;
    }

    /// <summary>
    ///     Scans the specified directory for DLLs that match the file patterns specified in the
    ///     <see cref="Includes"/> and <see cref="Excludes"/> lists, loads the assemblies, reflects over their
    ///     exported types, and executes the specified action against each exported type.
    /// </summary>
    /// <param name="directory">The directory to scan.</param>
    /// <param name="action">
    ///     The action to perform against each matching type exported
    ///     by the target assemblies.
    /// </param>
    /// <returns>The assemblies that matched the scan and were processed by the specified action.</returns>
    /// <remarks>
    ///     Pattern matching is inherently foolish and fails for software that has incorrect, inconsistent, or
    ///     otherwise incomprehensible naming standards. Even with correct naming conventions, almost all
    ///     software has exceptions to the naming conventions, so pattern-based scanning is inherently
    ///     unreliable. If you can avoid it, please do.
    /// </remarks>
    public IEnumerable<Assembly> Scan(string directory, Action<Type> action)
    {
        List<Assembly> scannedAssemblies = new List<Assembly>();

        // Do not apply the action for single-file apps. In that mode, assemblies are
        // loaded on demand during the app's execution. For single-file apps, the only
        // safe way to handle a `Scan` request is to hook the assembly loaded event and
        // apply the action to each matching assembly as it is loaded.
        if (SingleFileApp)
        {
            this.Logger().Information("Detected single-file app -- processing embedded assemblies");
            return ScanLoaded(action);
        }

        // Files are processed one at a time. A failure in one file is logged and does not stop the
        // remaining files.
        Scan(directory).ForEach(assemblyFile => ProcessAssembly(action, assemblyFile, scannedAssemblies));

        return scannedAssemblies;
    }

    [SuppressMessage("ReSharper", "UnusedType.Global")]
    private void ProcessAssembly(Action<Type> action, string assemblyFile,
        List<Assembly> scannedAssemblies)
    {
        try
        {
            // The assembly is loaded by name rather than by path, so the file's base name must be
            // its assembly name. For example, Foo.Bar.dll is loaded as Foo.Bar.
            var assembly = Assembly.Load(Path.GetFileNameWithoutExtension(assemblyFile));
            // The assembly is added before the action runs. It is therefore still returned if the
            // action throws, even though its remaining types are skipped.
            scannedAssemblies.Add(assembly);
            foreach (var type in assembly.GetExportedTypes()) action(type);
        }
        catch (Exception e)
        {
            this.Logger().Error(e, "Failed to process assembly {File}", assemblyFile);
        }
    }

    public virtual bool Equals(AssemblyFiles? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        return Includes.SequenceEqual(other.Includes) && Excludes.SequenceEqual(other.Excludes);
    }

    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.Add(Includes.Count);
        foreach (var inc in Includes) hash.Add(inc);
        hash.Add(Excludes.Count);
        foreach (var excl in Excludes) hash.Add(excl);
        return hash.ToHashCode();
    }
}
