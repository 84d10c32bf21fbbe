/*
 * Builds a temporary tree whose inner folder holds a file and two directory links, one up to
 * source and one to itself. It then copies source and expects only the file in the copied inner
 * folder.
 */
using IxvaTro.Common.Extensions;
using Xunit;

namespace IxvaTro.Tests.Common;

public class DirectoryInfoExtensionsTests
{
    [Fact]
    public void CopyTo_copies_files_and_skips_links_back_to_the_tree_it_is_in()
    {
        var root = Directory.CreateTempSubdirectory("copy-");
        var source = root.CreateSubdirectory("source");
        var inner = source.CreateSubdirectory("inner");
        File.WriteAllText(Path.Combine(inner.FullName, "a.txt"), "a");
        Directory.CreateSymbolicLink(Path.Combine(inner.FullName, "up"), source.FullName);
        // The relative target "." resolves against the link's folder, so the link points at inner
        // itself.
        Directory.CreateSymbolicLink(Path.Combine(inner.FullName, "self"), ".");
        var target = new DirectoryInfo(Path.Combine(root.FullName, "target"));

        source.CopyTo(target);

        Assert.Equal(["a.txt"], Directory.GetFileSystemEntries(Path.Combine(target.FullName, "inner")).Select(Path.GetFileName));
        root.Delete(true);
    }
}
