/*
 * Carries a Win32 error code alongside a message for failed Windows crypto calls.
 */
using System.Runtime.Versioning;
using IxvaTro.Common.Logging;
using Vanara.PInvoke;

namespace IxvaTro.SoftwareUpdateCommon.Business.Verify.Windows;

[SupportedOSPlatform("Windows")]
internal class WinCryptException : Exception {
    public Win32Error LastError { get; }

    /// <summary>
    /// Reads the last error at construction, so create this right after the failing call.
    /// </summary>
    public WinCryptException(string errString) : this(Win32Error.GetLastError(), errString) {
    }

    public WinCryptException(Win32Error lastError, string errString) : base(errString) {
        this.LastError = lastError;
    }
}
