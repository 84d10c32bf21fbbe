/*
 * Runs one lifecycle stage for a package through the executor registered for its package type.
 * During an upgrade it then passes a matching dependency stage to each installed dependent. If the
 * package type changes at PreUpgrade, the previous version's executor handles the type change
 * before the new type's stage runs. DependencyEvaluator finds the dependents, and the factory
 * picks an executor for each type; types without an executor are skipped.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.LocalUpdate.Business.DependencyResolution;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Service.Lifecycle;

[Component]
public class LifecycleRunner : ILifecycleRunner
{
    private readonly DependencyEvaluator dependencyEvaluator;
    private readonly ISoftwareInstallationExecutorFactory installationExecutorFactory;

    public LifecycleRunner(DependencyEvaluator dependencyEvaluator, ISoftwareInstallationExecutorFactory installationExecutorFactory)
    {
        this.dependencyEvaluator = dependencyEvaluator;
        this.installationExecutorFactory = installationExecutorFactory;
    }


    public async Task Run(SoftwarePackage softwarePackage, LifecycleStage lifecycleStage, SoftwarePackage? previousVersion = null)
    {
        Guard.Against.NullValidated(softwarePackage);

        // Callers may not request the dependency stages directly, because this method derives them
        // below from the incoming stage when a previous version is given.
        if (lifecycleStage is LifecycleStage.PreDependencyUpgrade or LifecycleStage.PostDependencyUpgrade)
        {
            throw new ArgumentException("Dependencies are handled internally!");
        }

        if (previousVersion != null)
        {
            // The migration runs only at PreUpgrade and only when the types differ. For example,
            // with previous type A and new type B, A's executor handles the change, then B's
            // executor runs PreUpgrade below.
            if (previousVersion.Type != softwarePackage.Type && lifecycleStage == LifecycleStage.PreUpgrade)
            {
                // Execute dependency type migration for the previous version.
                // This way we can handle cleanup of the old depenency package type
                // before installing the new type.
                var executorForPreviousVersion = installationExecutorFactory.GetExecutor(previousVersion.Type);
                if (executorForPreviousVersion != null)
                {
                    await executorForPreviousVersion.HandlePackageTypeChange(previousVersion, softwarePackage).ConfigureAwait(false);
                }
            }
        }

        // Handle the dependency itself
        var executor = installationExecutorFactory.GetExecutor(softwarePackage.Type);
        executor?.RunLifecycleStage(softwarePackage, lifecycleStage);

        // Without a previous version there is no version change to report, so dependents are only
        // notified during upgrades.
        if (lifecycleStage == LifecycleStage.PreUninstallation || previousVersion == null)
        {
            // Uninstallation doesn't need the dependents to be handled here.
            return;
        }

        var update = new DependencyUpdate()
        {
            UpgradeCode = previousVersion.UpgradeCode,
            PreviousVersion = previousVersion.Version,
            NewVersion = softwarePackage.Version,
        };
        // PreUpgrade maps to PreDependencyUpgrade; every other stage reaching here maps to
        // PostDependencyUpgrade.
        var lifecycleStageForDependendents =
            lifecycleStage == LifecycleStage.PreUpgrade ?
            LifecycleStage.PreDependencyUpgrade :
            LifecycleStage.PostDependencyUpgrade;

        // Each dependent receives the same update record; the evaluator's second tuple element is
        // ignored here.
        await foreach ((var dependentPackage, _) in dependencyEvaluator.GetInstalledDependentsForPackage(softwarePackage))
        {
            var dependentExecutor = installationExecutorFactory.GetExecutor(dependentPackage.Type);
            dependentExecutor?.RunLifecycleStage(dependentPackage, lifecycleStageForDependendents, update);
        }
    }
}
