using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.IO;

public static class PathStringExtensions
{
    // ReSharper disable once CollectionNeverUpdated.Local
    private static readonly char[] Delimiters = ['/', '\\'];

    /// <summary>
    /// Splits the specified path into its parts, removing any leading drive specifier.
    /// </summary>
    /// <param name="path">The path to split.</param>
    /// <returns>The individual parts of the path.</returns>
    public static IEnumerable<string> PathParts(this string path)
    {
        Guard.Against.Null(path, nameof(path));
        
        // Both separators are accepted on every OS, and empty segments are dropped. For example,
        // "/a//b/" becomes ["a", "b"].
        var parts = path.Split(Delimiters, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0)
        {
            return parts;
        }

        // A colon in the first segment marks a drive, so "C:\x\y" yields ["x", "y"].
        return parts[0].Contains(':', StringComparison.InvariantCulture) 
            ? parts.Skip(1) : parts;
    }

    /// <summary>
    /// Gets the parent path for the given path.
    /// </summary>
    /// <param name="path">The path to get the parent for.</param>
    /// <returns>The parent path or <see langword="null"/> if none exists.</returns>
    /// <remarks>The parent path retains any trailing path separator.</remarks>
    public static string? ParentPath(this string path)
    {
        Guard.Against.Null(path, nameof(path));

        // Preserve the path unless it ends with a delimiter. 
        var useablePath = path;
        if (Delimiters.Any(path.EndsWith))
        {
            // Trim trailing delimiters
            useablePath = path.TrimEnd('\\').TrimEnd('/');

            // We cannot be in root
            if (string.IsNullOrEmpty(useablePath))
            {
                // A path made only of separators, such as "/", has no parent.
                return null;
            }
        }
        
        var lastIndex = useablePath.LastIndexOfAny(Delimiters);
        
        // Note: Abs path may have index == 0, but that's a valid dir (just a weird edge case)
        return lastIndex < 0 ? null : useablePath[..(lastIndex + 1)];
    }

    /// <summary>
    /// Constructs a sibling path to the given path, at the same level in the path hierarchy.
    /// </summary>
    /// <param name="path">The trail path on which the returned value is based.</param>
    /// <param name="sibling">The leaf path of the sibling constructed to be unique from the given path.</param>
    public static string SiblingPath(this string path, string sibling)
    {
        Guard.Against.Null(path, nameof(path));
        
        var parent = ParentPath(path);
        // Path.Combine adds no separator after a parent that already ends in one, so "/a/b" with
        // "c" gives "/a/c". With no parent, sibling is returned unchanged.
        return parent == null ? sibling : Path.Combine(parent, sibling);
    }
    
    /// <summary>
    /// Returns the sibling paths of the specified path in the directory structure of the host.
    /// </summary>
    /// <param name="path">A path in which the siblings are included.</param>
    /// <returns>The sibling subdirectories.</returns>
    public static IEnumerable<string> SiblingDirectories(this string path)
    {
        Guard.Against.Null(path, nameof(path));
        var parent = ParentPath(path);
        return parent == null ? [] : Directory.EnumerateDirectories(parent)
            .Where(siblingPath => siblingPath.TrimTrailingPathSeparator() != path.TrimTrailingPathSeparator());
    }

    /// <summary>
    /// Trims any trailing path separator from the specified path.
    /// </summary>
    /// <param name="path">The path to trim.</param>
    /// <returns>The trimmed path.</returns>
    public static string TrimTrailingPathSeparator(this string path)
    {
        Guard.Against.Null(path, nameof(path));
        // Uses platform separators. On Unix both are '/', so a trailing backslash is kept, unlike
        // in ParentPath.
        return path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
    }

    /// <summary>
    /// Finds a path to the specified file or directory name by looking for a sibling of one of the specified path's parent directories.
    /// </summary>
    /// <param name="path">The path from which the lookup starts.</param>
    /// <param name="unclesName">The name of the file or directory.</param>
    /// <returns>The path to the file or directory specified, if found as a sibling or any of the ancestors, otherwise null.</returns>
    public static string? FindUncle(this string path, string unclesName)
    {
        // For "/r/a/b/f" and name x, this checks "/r/a/x", then "/r/x", and so on upward. The
        // first existing file or directory wins.
        for (var currentPath = ParentPath(path);
             currentPath != null;
             currentPath = ParentPath(currentPath))
        {
            if (Path.IsPathRooted(path) && ParentPath(currentPath) == null)
            {
                break;
            }
            var unclePath = SiblingPath(currentPath, unclesName);
            if (Directory.Exists(unclePath) || File.Exists(unclePath))
            {
                return unclePath;
            }
        }
        return null;
    }
    
    /// <summary>
    /// Appends a .exe suffix to the specified file name, if the OS is windows.
    /// </summary>
    /// <param name="appName">The file name with or without a .exe suffix.</param>
    /// <returns>The augmented file name, with a .exe suffix on windows platforms.</returns>
    public static string AppendExecutableExtension(this string appName)
    {
        return OperatingSystem.IsWindows() && !appName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)
            ? $"{appName}.exe" : appName;
    }
    
    /// <summary>
    /// Removes characters not allowed on most general-purpose filesystems from the given <c>fileName</c>.
    /// </summary>
    /// <param name="fileName">The file name to sanitize.</param>
    /// <returns>The file name with any reserved characters removed.</returns>
    [SuppressMessage("Interoperability", "SYSLIB1045:Convert to 'GeneratedRegexAttribute'.")]
    public static string SanitizeFilename(this string fileName) =>
        Regex.Replace(fileName, @"[\/\\\:\?<>\*|""]", "").Trim();
}
