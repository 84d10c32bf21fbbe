/*
 * Finds the installation executor for a software package type by asking the dependency injection
 * container for the matching concrete executor class. The factory is registered as a singleton and
 * holds only the service provider. Each call therefore looks the executor up again, and the
 * executor's lifetime is whatever the container registered for that class.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Service.EdgeOs;
using IxvaTro.LocalUpdate.Service.InstallationExecutor.Custom;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using System;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor
{
    [Component(typeof(ISoftwareInstallationExecutorFactory), ComponentLifetime.Singleton)]
    public class SoftwareInstallationExecutorFactory : ISoftwareInstallationExecutorFactory
    {
        private readonly IServiceProvider serviceProvider;

        public SoftwareInstallationExecutorFactory(IServiceProvider serviceProvider)
        {
            this.serviceProvider = Ardalis.GuardClauses.Guard.Against.Null(serviceProvider, nameof(serviceProvider));
        }

        /// <summary>
        /// Returns null for a null type and for any type without a case below, so callers must
        /// handle a missing executor.
        /// </summary>
        public ISoftwareInstallationExecutor GetExecutor(SoftwarePackageType? installerType)
        {
            if (installerType == null)
            {
                return null;
            }

            switch (installerType)
            {
                case SoftwarePackageType.Nsis:
                    // GetService is used rather than GetRequiredService, so an executor class that
                    // is not registered also comes back as null instead of throwing.
                    return this.serviceProvider.GetService<NsisInstallationExecutor>();
                case SoftwarePackageType.Pelravel:
                    return this.serviceProvider.GetService<PelravelInstallationExecutor>();
                case SoftwarePackageType.WixBundle:
                    return this.serviceProvider.GetService<WixBundleInstallationExecutor>();
                case SoftwarePackageType.Custom:
                    return this.serviceProvider.GetService<CustomPackageInstallationExecutor>();
                case SoftwarePackageType.Legacy:
                    return this.serviceProvider.GetService<LegacyPackageInstallationExecutor>();
                case SoftwarePackageType.CameraFirmware:
                    return this.serviceProvider.GetService<CameraFirmwarePackageInstallationExecutor>();
                case SoftwarePackageType.Meta:
                    return this.serviceProvider.GetService<MetaPackageInstallationExecutor>();
                case SoftwarePackageType.ApplianceFirmware:
                    return this.serviceProvider.GetService<ApplianceFirmwareExecutor>();
                default:
                    return null;
            }
        }
    }
}
