/*
 * Describes the Linux host: the version comes from the runtime, the OS type is Unix on Linux, and
 * the platform name is the one EdgeOsCheckVersionOnStartup stores in a shared static.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using System;
using System.Runtime.Versioning;
using IxvaTro.LocalUpdate.Core;
using OperatingSystemCore = System.OperatingSystem;
using ComponentAttribute = IxvaTro.Common.DependencyInjection.ComponentAttribute;

namespace IxvaTro.LocalUpdate.Service.HostChecker.OS.Linux;

[ComponentAttribute(typeof(IOSInformation), ComponentLifetime.Transient, os: "Linux")]
[SupportedOSPlatform("Linux")]
public sealed class LinuxOSInformation : IOSInformation
{
    public ExtendedSemVer2 Version => Environment.OSVersion.Version;
    public OSType OSType => OperatingSystemCore.IsLinux() ? OSType.Unix : OSType.Unknown;

    /// <summary>
    /// Static, so every transient instance sees the same value; it stays null until the startup
    /// check sets it, and it is never set on hosts that are not EdgeOs.
    /// </summary>
    internal static string? DiscoveredPlatform { get; set; }
    public string? Platform => DiscoveredPlatform;
}
