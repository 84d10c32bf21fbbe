/*
 * Holds installer-wide state that the wizard pages share: the chosen workflow, mode flags, product
 * and package lists, rollback results and the installed version. It is registered as a singleton,
 * so one page writes a property and a later page reads the same value. It can also shut the
 * application down and look up the installed package version through a new data-access unit of
 * work.
 */
using System.Collections.Immutable;
using Ardalis.GuardClauses;
using DotNext.Threading;
using InstallationManager.Models;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Versioning;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using IxvaTro.UniversalInstaller.Common.Models;
using Microsoft.Extensions.DependencyInjection;
using Application = System.Windows.Application;

namespace IxvaTro.InstallationManager.Services
{
    [Component(lifetime: ComponentLifetime.Singleton)]
    public class ApplicationStateService : IApplicationState
    {
        /// <summary>
        /// Source of the per-call units of work used by GetInstalledProductVersion; the constructor
        /// rejects null.
        /// </summary>
        private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;

        // from Products page.
        public IEnumerable<Product> Products { get; set; } = Enumerable.Empty<Product>();

        // from Products page other end.
        public IDictionary<string, ProductsWithMetaPackage> ProductsByVersion { get; } = new Dictionary<string, ProductsWithMetaPackage>();

        // from RollbackOperation to UI.
        public IEnumerable<InstallationResult> Results { get; set; } = Enumerable.Empty<InstallationResult>();

        // from ComponentSelectionPage.
        public bool RestartRequired { get; set; }
        public bool FlowSetByArgument { get; set; }
        public bool IsInstallElsewhere { get; set; }
        public bool IsOnlineMode { get; set; }
        public bool IsOfflineBundleMode { get; set; }
        public bool HasUpstreamConnection { get; set; }
        public bool HasCloudAuthFailed { get; set; }
        /// <summary>
        /// Wizard navigation keeps only pages whose ApplicableFlows contain this value, so changing
        /// it changes which pages can be reached.
        /// </summary>
        public InstallerWorkflow SelectedFlow { get; set; } = InstallerWorkflow.Install;
        public SoftwarePackage? ProductMetaPackage { get; set; }
        public IEnumerable<SoftwarePackage> OfflineSoftwarePackages { get; set; } = Enumerable.Empty<SoftwarePackage>();

        // from RollbackViewModel
        public bool IsRollingBack { get; set; }

        public ExtendedSemVer2? CurrentlyInstalledProductVersion { get; set; }

        public ApplicationStateService(
            IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider)
        {
            this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider, nameof(unitOfWorkProvider));
        }

        /// <summary>
        /// The cast throws InvalidCastException if the running WPF application is not an App.
        /// </summary>
        public void Shutdown() => ((App)Application.Current).StartShutdown();

        public Task<string?> GetInstalledProductVersion()
        {
            // Each call begins its own unit of work and resolves IProductInfoService from that
            // unit's provider. The returned task is passed back without being awaited.
            var uow = unitOfWorkProvider.BeginUnitOfWork();
            var productInfoService = uow.ServiceProvider.GetRequiredService<IProductInfoService>();

            return productInfoService.GetInstalledSoftwarePackageVersion();
        }
    }
}
