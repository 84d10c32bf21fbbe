// Stand-in for Syroot.Windows.IO.KnownFolders' KnownFolder/KnownFolderType: resolves a Windows
// known folder through SHGetKnownFolderPath (shell32), as the package does.
using System.Runtime.InteropServices;

namespace Syroot.Windows.IO;

public enum KnownFolderType
{
    Downloads
}

public class KnownFolder
{
    private static readonly Dictionary<KnownFolderType, Guid> FolderIds = new()
    {
        // FOLDERID_Downloads (KnownFolders.h)
        [KnownFolderType.Downloads] = new Guid("374DE290-123F-4565-9164-39C4925E467B")
    };

    public KnownFolder(KnownFolderType type)
    {
        Type = type;
    }

    public KnownFolderType Type { get; }

    /// <summary>
    /// The folder's current path for the current user; throws when Windows cannot resolve it.
    /// </summary>
    public string Path
    {
        get
        {
            int hr = SHGetKnownFolderPath(FolderIds[Type], 0, IntPtr.Zero, out IntPtr pathPtr);
            try
            {
                Marshal.ThrowExceptionForHR(hr);
                return Marshal.PtrToStringUni(pathPtr)!;
            }
            finally
            {
                Marshal.FreeCoTaskMem(pathPtr);
            }
        }
    }

    [DllImport("Shell32.dll")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags,
        IntPtr hToken, out IntPtr ppszPath);
}
