/*
 * Picks an installation executor for a nullable package type; the result may be null.
 */
using System.Diagnostics.CodeAnalysis;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Core;

public interface ISoftwareInstallationExecutorFactory
{
    ISoftwareInstallationExecutor? GetExecutor(SoftwarePackageType? installerType);
}
