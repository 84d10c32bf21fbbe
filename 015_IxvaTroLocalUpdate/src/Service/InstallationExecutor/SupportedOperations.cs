/*
 * Builds the list of operations a software update offers. The list depends on the executor that
 * the factory returns for the package type and on whether the package is a Meta package. Install
 * and Update are always present. Uninstall and Repair are added when the executor reports it can
 * do them, or when the package is a Meta package. The class is registered with transient lifetime.
 */
namespace IxvaTro.LocalUpdate.Service.InstallationExecutor {
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Ardalis.GuardClauses;

    using IxvaTro.Common.DependencyInjection;
    using IxvaTro.LocalUpdate.Core;
    using IxvaTro.SoftwareUpdateCommon.Core.Entities;
    using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
    using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

    using IxvaTro.Common.Logging;

    /// <summary>
    ///     Provides the ability to determine the operations supported for a given package.
    /// </summary>
    [Component(Lifetime = ComponentLifetime.Transient)]
    public class SupportedOperations: ISupportedOperations {
        private readonly ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory;

        public SupportedOperations(ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory)
        {
            this.softwareInstallationExecutorFactory = softwareInstallationExecutorFactory;
        }

        /// <inheritdoc />
        public async Task UpdateSupportedOperationsForPackage(
            SoftwarePackage softwarePackage,
            SoftwareUpdate softwareUpdate) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));
            Guard.Against.Null(softwareUpdate, nameof(softwareUpdate));

            // Meta packages may have no executor, and they are the only type allowed to continue
            // without one.
            bool isMetaPackage = softwarePackage.Type == SoftwarePackageType.Meta;
            ISoftwareInstallationExecutor? executor =
                this.softwareInstallationExecutorFactory.GetExecutor(softwarePackage.Type);

            // Any non-Meta type without an executor is logged and rejected before the list is
            // touched, so the update keeps its previous operations.
            if (executor == null && !isMetaPackage) {
                VmsLogger.Logger(this)
                    .Warning("Cannot find an installation service for type {Type}", softwarePackage.Type);

                throw new InvalidOperationException($"Unable to find an executor for {softwarePackage.GetFriendlyName()}");
            }

            // A null list is replaced with a new one, and an existing list is cleared, so repeated
            // calls do not add duplicate entries.
            softwareUpdate.SupportedOperations ??= new List<SoftwareInstallationOp>();
            softwareUpdate.SupportedOperations.Clear();
            softwareUpdate.SupportedOperations.Add(SoftwareInstallationOp.Install);
            softwareUpdate.SupportedOperations.Add(SoftwareInstallationOp.Update);

            // Product meta packages never get Uninstall, even when the executor allows it.
            if (((executor != null && await executor.CanUninstall(softwarePackage).ConfigureAwait(false))
                 || isMetaPackage) && !softwarePackage.IsProductMetaPackage()) {
                softwareUpdate.SupportedOperations.Add(SoftwareInstallationOp.Uninstall);
            }

            // && binds tighter than ||, so this reads as (executor allows repair) ||
            // isMetaPackage. For a Meta package with no executor that is not a product meta
            // package, the list becomes Install, Update, Uninstall, Repair. For a product meta
            // package it becomes Install, Update, Repair.
            if (executor != null && await executor.CanRepair(softwarePackage).ConfigureAwait(false) || isMetaPackage) {
                softwareUpdate.SupportedOperations.Add(SoftwareInstallationOp.Repair);
            }
        }
    }
}
