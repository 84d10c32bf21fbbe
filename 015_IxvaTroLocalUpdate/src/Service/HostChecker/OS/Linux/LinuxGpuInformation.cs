/*
 * Reports GPU details for Linux hosts; no detection runs here, so the CUDA compute capability is
 * always an empty Version, 0.0.
 */
using IxvaTro.Common.DependencyInjection;
using System;
using System.Runtime.Versioning;
using IxvaTro.LocalUpdate.Core;
using ComponentAttribute = IxvaTro.Common.DependencyInjection.ComponentAttribute;

namespace IxvaTro.LocalUpdate.Service.HostChecker.OS.Linux;

[ComponentAttribute(typeof(IGpuInformation), ComponentLifetime.Singleton, os: "Linux")]
[SupportedOSPlatform("Linux")]
public class LinuxGpuInformation : IGpuInformation
{
    public Version CudaComputeCapability { get; } = new Version();
}
