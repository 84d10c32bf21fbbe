using Ardalis.GuardClauses;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Extension methods for <see cref="DirectoryInfo"/> class.
/// </summary>
public static class DirectoryInfoExtensions
{
    /// <summary>
    /// Recursively copies the source directory and all of its children into the target directory.
    /// <code>
    /// var dirA = new DirectoryInfo("/users/john");
    /// var dirB = new DirectoryInfo("/users/joe");
    /// dirA.CopyTo(dirB);
    /// </code>
    ///
    /// Both <paramref name="source"/> and <paramref name="target"/> must not be null.
    /// </summary>
    ///
    /// <param name="source">The source directory</param>
    /// <param name="target">The target directory</param>
    public static void CopyTo(this DirectoryInfo source, DirectoryInfo target)
    {
        Guard.Against.Null(source);
        Guard.Against.Null(target);

        // CreateDirectory does nothing when the target already exists, so copying into an existing
        // tree merges into it.
        Directory.CreateDirectory(target.FullName);

        foreach (var fileInfo in source.GetFiles())
        {
            // Existing files in the target are overwritten.
            fileInfo.CopyTo(Path.Combine(target.FullName, fileInfo.Name), true);
        }

        foreach (var dirInfo in source.GetDirectories())
        {
            // Skips a subdirectory link that resolves to source itself or to one of its ancestors,
            // which would otherwise recurse without end.
            var linkTarget = dirInfo.ResolveLinkTarget(true)?.FullName;
            if (linkTarget != null && Path.GetFullPath(source.FullName + Path.DirectorySeparatorChar)
                    .StartsWith(Path.GetFullPath(linkTarget + Path.DirectorySeparatorChar), StringComparison.Ordinal))
            {
                continue;
            }

            var subTargetDir = target.CreateSubdirectory(dirInfo.Name);
            dirInfo.CopyTo(subTargetDir);
        }
    }
}
