/*
 * Describes a Windows host: client or server edition comes from the registry InstallationType
 * value, and the version comes from the runtime.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.OS;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using System;
using System.Runtime.Versioning;
using IxvaTro.LocalUpdate.Core;
using ComponentAttribute = IxvaTro.Common.DependencyInjection.ComponentAttribute;

namespace IxvaTro.LocalUpdate.Service.HostChecker.OS.Windows;

[ComponentAttribute(typeof(IOSInformation), ComponentLifetime.Transient, os: "Windows")]
[SupportedOSPlatform("Windows")]
public sealed class WindowsOSInformation : IOSInformation
{
    public ExtendedSemVer2 Version { get; }
    public OSType OSType { get; }

    public WindowsOSInformation(IRegistryProxy registry)
    {
        // With no registry proxy, or no value, productType is null; only the exact string Client
        // gives WinClient, and every other result, null included, is treated as WinServer.
        var productType = registry?.GetValue<string>(
            IRegistryProxy.Root.LocalMachine,
            @"SOFTWARE\Microsoft\Windows NT\CurrentVersion",
            "InstallationType"
        );

        OSType = productType == "Client" ? OSType.WinClient : OSType.WinServer;

        Version = Environment.OSVersion.Version;
    }
}
