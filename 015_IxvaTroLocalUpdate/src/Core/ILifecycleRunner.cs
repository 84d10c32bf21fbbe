/*
 * Runs one lifecycle stage for a package, with an optional previous version that defaults to null.
 */
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Core;

public interface ILifecycleRunner
{
    Task Run(SoftwarePackage softwarePackage, LifecycleStage lifecycleStage, SoftwarePackage? previousVersion = null);
}
