/*
 * Lists the product codes related to an upgrade code by calling the native
 * PelravelEnumRelatedProducts function with a rising index until it reports no more items or
 * fails.
 */
using IxvaTro.LocalUpdate.Core;
using System.Runtime.InteropServices;
using IxvaTro.Common.DependencyInjection;
using System.Runtime.Versioning;
using System;
using System.Collections.Generic;
using IxvaTro.Common.Logging;
using ComponentAttribute = IxvaTro.Common.DependencyInjection.ComponentAttribute;

namespace IxvaTro.LocalUpdate.Service.HostChecker.OS.Windows;

[ComponentAttribute(typeof(IOSInstallationService), ComponentLifetime.Transient, os: "Windows")]
[SupportedOSPlatform("Windows")]
public class WindowsOSInstallationService : IOSInstallationService
{
    private enum ErrorCodes : uint
    {
        ERROR_SUCCESS = 0,
        ERROR_NO_MORE_ITEMS = 259
    }

    private const string PelravelLibraryName = "pelravel.dll";
    /// <summary>
    /// Sized for a GUID in B format, 38 characters including braces, plus one terminating null
    /// character.
    /// </summary>
    private const uint GuidBufferLength = 39;

    [DllImport(PelravelLibraryName, CharSet = CharSet.Unicode, SetLastError = true, EntryPoint = nameof(PelravelEnumRelatedProducts))]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    private static extern uint PelravelEnumRelatedProducts(string upgradeCode, int reserved, int index, [Out] char[] productCode);

    public IEnumerable<Guid> GetRelatedInstalledProducts(Guid upgradeCode)
    {
        var relatedProducts = new List<Guid>();

        var index = 0;
        while (true)
        {
            var buffer = new char[GuidBufferLength];
            // Each index fetches one product code into a fresh buffer, and the upgrade code is
            // passed in braced B format.
            var result = PelravelEnumRelatedProducts(upgradeCode.ToString("B"), 0, index, buffer);
            // Any code other than success or end of items is logged and ends the loop, so the
            // codes gathered so far are still returned.
            if(result != (uint)ErrorCodes.ERROR_SUCCESS && result != (uint)ErrorCodes.ERROR_NO_MORE_ITEMS)
            {
                this.Logger().Warning("PelravelEnumRelatedProducts returned error {Error}", result);
                break;
            }

            if (result == (uint)ErrorCodes.ERROR_NO_MORE_ITEMS)
            {
                break;
            }

            // Trailing null characters are removed before parsing; a code that fails to parse is
            // logged and skipped, while the index still advances.
            var productCode = new string(buffer).TrimEnd('\0');
            try
            {
                relatedProducts.Add(Guid.Parse(productCode));
            }
            catch (Exception e)
            {
                this.Logger().Warning(e, "Failed to parse product code {ProductCode}", productCode);
            }

            index++;
        }

        return relatedProducts;
    }
}
