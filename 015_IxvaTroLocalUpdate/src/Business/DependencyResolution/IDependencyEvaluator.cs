using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Business.DependencyResolution;

/// <summary>
/// Decides whether a package's dependencies are satisfied, reusing results from the cache passed in
/// across calls.
/// </summary>
public interface IDependencyEvaluator
{
    /// <param name="package">
    /// The package to evaluate
    /// </param>
    /// <param name="recurseIntoInstalledPackages">
    /// If false, we check if the dependency is currently installed, but then stop there.
    /// If true, if the dependency is currently installed, we check its dependencies as well (recursively)
    /// </param>
    Task<bool> EvaluateDependenciesForPackage(SoftwarePackage package,
                                              Dictionary<Guid, DependencyEvaluation> dependencyEvaluationCache,
                                              bool recurseIntoInstalledPackages = false,
                                              bool checkDiskSpace = true);
    /// <summary>
    /// Collects violations found during evaluation.
    /// </summary>
    IDependencyViolationService DependencyViolations { get; }
}
