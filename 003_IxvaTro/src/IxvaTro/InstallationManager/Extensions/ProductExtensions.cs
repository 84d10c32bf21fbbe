/*
 * Extension helpers that the installation UI uses to show product sizes and names. The downloaded
 * size uses the package's declared size once the signature check has succeeded, and otherwise the
 * size tracked during the run. Names come from a table that maps upgrade codes to localized
 * resources and falls back to the product's own name.
 */
using CommunityToolkit.Mvvm.Messaging;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using System.Runtime.CompilerServices;
using InstallationManager.Models;

namespace IxvaTro.InstallationManager.Extensions;

internal static class ProductExtensions
{
    /// <summary>
    /// Thin accessor that lets callers reach the package through an extension method; it returns
    /// null when the product has no package.
    /// </summary>
    public static SoftwarePackage? GetSoftwarePackage(this Product product)
        => product.Package;

    /// <summary>
    /// A successful signature check counts the download as complete, so the full package size is
    /// reported; before that, the tracked DownloadedSize is used. Both paths give 0 instead of
    /// null, so a verified product without a package reports 0.
    /// </summary>
    public static long GetDownloadedSize(this ProductToExecute pte)
        => pte.Product.SignatureVerificationStatus == Product.SignatureStatus.Success
        ? pte.Product.GetSoftwarePackage()?.Size ?? 0
        : pte.DownloadedSize ?? 0;

    /// <summary>
    /// Upgrade codes are compared as exact, case-sensitive strings. An upper-case or braced form of
    /// a listed code misses the table and shows the raw ProductName, just as an unknown code does.
    /// </summary>
    public static string GetLocalizedName(this Product product) =>
        product.UpgradeCode switch
        {
            "6c8e1683-89b2-32d7-cc78-427b51f93153" => Resources.ProductNameUnityServer,
            "68707d57-6d82-25e9-ea2a-ec01dbadf5e4" => Resources.ProductNameUnityClient,
            "5569aa61-98e6-9b34-6ce0-bfd2ae6a7159" => Resources.ProductNameUnityCompleteDeviceFirmware,
            "0191177d-b9e8-4598-9cf2-f5fda9c44454" => Resources.ProductNameUnityVirtualMatrix,
            "d3a06073-091b-4d50-9b69-3fcfe1a5c7d9" => Resources.ProductNameUnityPlayer,
            "d89dd209-cd7d-454a-8d4f-190ece360a63" => Resources.ProductNameUnityAnalyticsAddOn,
            "31ca32cb-207e-4fa5-9739-1688f62224da" => Resources.ProductNameUnityLprAddOn,
            "93b23f30-4622-4c58-a6a8-1c873d9cab76" => Resources.ProductComponentNameApiGateway,
            "cc92f288-7b2c-43e2-b417-c08cd2da3120" => Resources.ProductComponentNameCloudBridge,
            "39278648-f32b-4802-aad0-e7fadc3bd1a4" => Resources.ProductComponentNameCore,
            "2298a5e7-f3cc-45b0-9459-9d8a376a0c23" => Resources.ProductComponentNameDaemon,
            "d6633a7a-9a56-4d8c-9acf-ac3a4bf4a184" => Resources.ProductComponentNameDeviceManagement,
            "b544e221-39d4-4bdc-898d-f68df8c83d21" => Resources.ProductComponentNameMicroFrontends,
            "44e4a8be-2fd4-4358-a26d-2e9af84fdac4" => Resources.ProductComponentNameOrchestratorService,
            "8eecc2f8-67a7-4853-bae3-66b15544d059" => Resources.ProductComponentNameLegacyServer,
            "91699aa2-b3f8-4102-8004-1d271d3f6e8e" => Resources.ProductComponentNameWebEndpoint,
            "3d2af5cc-a89b-4fa2-92ee-12d0186815b1" => Resources.ProductNameUnityEssentialDeviceFirmware,
            "1ee267a1-0008-437f-a9ce-f869d27a1ba0" => Resources.ProductNameAINVRFirmware,
            "1ee267a1-0002-437f-a9ce-f869d27a1ba0" => Resources.ProductNameENVR1Firmware,
            "1ee267a1-0007-437f-a9ce-f869d27a1ba0" => Resources.ProductNameEsRuggedFirmware,
            "1ee267a1-0010-437f-a9ce-f869d27a1ba0" => Resources.ProductNameENVR2Firmware,
            "1ee267a1-0009-437f-a9ce-f869d27a1ba0" => Resources.ProductNameAIApplianceFirmware,
            _                                      => product.ProductName,
        };
}
