/*
 * Describes the host operating system; implementers must supply Version and OSType, while Name and
 * Platform have defaults.
 */
using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

using System;

using Environment = System.Environment;

namespace IxvaTro.LocalUpdate.Core;

public interface IOSInformation
{
    public string Name => Environment.OSVersion.VersionString;
    public ExtendedSemVer2 Version { get; }
    public string? Platform => null;
    public OSType OSType { get; }
}
