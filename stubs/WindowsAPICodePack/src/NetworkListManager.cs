// Stand-in for WindowsAPICodePack's Microsoft.WindowsAPICodePack.Net.NetworkListManager: asks the
// Windows Network List Manager (COM class NetworkListManager, netlistmgr.h) the same question.
using System.Runtime.InteropServices;

namespace Microsoft.WindowsAPICodePack.Net;

public static class NetworkListManager
{
    /// <summary>
    /// True when Windows reports that the machine has internet connectivity. Every read asks
    /// the Network List Manager anew.
    /// </summary>
    public static bool IsConnectedToInternet
    {
        get
        {
            var manager = (INetworkListManager)new NetworkListManagerClass();
            try
            {
                return manager.IsConnectedToInternet;
            }
            finally
            {
                Marshal.ReleaseComObject(manager);
            }
        }
    }

    [ComImport]
    [Guid("DCB00C01-570F-4A9B-8D69-199FDBA5723B")]
    private class NetworkListManagerClass
    {
    }

    [ComImport]
    [Guid("DCB00000-570F-4A9B-8D69-199FDBA5723B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    private interface INetworkListManager
    {
        // GetNetworks, GetNetwork, GetNetworkConnections, GetNetworkConnection
        void _VtblGap1_4();

        bool IsConnectedToInternet
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
        }
    }
}
