// Stand-in for the WinTrust part of Vanara.PInvoke.Security (not served by the registry).
// Declares WinVerifyTrustEx of wintrust.dll and the structures 018's WindowsSignatureVerifier fills.
using System.Runtime.InteropServices;
using Vanara.InteropServices;

namespace Vanara.PInvoke;

public static class WinTrust
{
    public enum WTD_UI : uint
    {
        WTD_UI_ALL = 1,
        WTD_UI_NONE = 2,
    }

    [Flags]
    public enum WTD_TRUST : uint
    {
        WTD_SAFER_FLAG = 0x00000100,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct WINTRUST_FILE_INFO
    {
        public uint cbStruct;
        public StrPtrUni pcwszFilePath;
        public IntPtr hFile;
        public IntPtr pgKnownSubject;
    }

    /// <summary>
    /// WINTRUST_DATA for a file check (WTD_CHOICE_FILE). The file info is copied to unmanaged memory;
    /// Dispose frees it together with the file path it points to.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public sealed class WINTRUST_DATA : IDisposable
    {
        private uint cbStruct = (uint)Marshal.SizeOf<WINTRUST_DATA>();
        private IntPtr pPolicyCallbackData;
        private IntPtr pSIPClientData;
        public WTD_UI dwUIChoice;
        public uint fdwRevocationChecks;
        private uint dwUnionChoice;
        private IntPtr pUnion;
        public uint dwStateAction;
        public IntPtr hWVTStateData;
        private IntPtr pwszURLReference;
        public WTD_TRUST dwProvFlags;
        public uint dwUIContext;
        private IntPtr pSignatureSettings;

        private const uint WTD_CHOICE_FILE = 1;

        public WINTRUST_FILE_INFO pFile
        {
            get => pUnion == IntPtr.Zero ? default : Marshal.PtrToStructure<WINTRUST_FILE_INFO>(pUnion);
            set
            {
                FreeUnion();
                pUnion = Marshal.AllocHGlobal(Marshal.SizeOf<WINTRUST_FILE_INFO>());
                Marshal.StructureToPtr(value, pUnion, false);
                dwUnionChoice = WTD_CHOICE_FILE;
            }
        }

        private void FreeUnion()
        {
            if (pUnion == IntPtr.Zero)
            {
                return;
            }

            var info = Marshal.PtrToStructure<WINTRUST_FILE_INFO>(pUnion);
            info.pcwszFilePath.Free();
            Marshal.FreeHGlobal(pUnion);
            pUnion = IntPtr.Zero;
        }

        public void Dispose() => FreeUnion();
    }

    [DllImport("wintrust.dll", SetLastError = true)]
    public static extern HRESULT WinVerifyTrustEx(IntPtr hwnd, ref Guid pgActionID, [In] WINTRUST_DATA pWinTrustData);
}
