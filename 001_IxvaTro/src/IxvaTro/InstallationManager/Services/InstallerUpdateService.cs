/*
 * Checks for, starts and tracks an update of the installer itself through the local software
 * update service. CheckForUpdates picks the newest local-update-service package and caches it in
 * installerPackage. UpdateInstaller reuses that cached package, or runs the check first, asks the
 * controller to add an update, and then polls the repository until the update reaches a status.
 * Each repository read opens its own unit of work.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.OData.Results;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.LocalUpdate.Service.Controller;
using IxvaTro.LocalUpdate.Service.InstallationExecutor;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using UniversalInstaller.Common;
using Version = System.Version;

namespace IxvaTro.InstallationManager.Services;

[Component]
public class InstallerUpdateService : IInstallerUpdateService
{
    private readonly SoftwareUpdatesController softwareUpdatesController;
    private readonly IApplicationState applicationState;
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    private readonly NsisInstallationExecutor nsisInstallationExecutor;
    private readonly ISplashScreenHelper splashScreenHelper;
    private readonly ApplicationSettings applicationSettings;

    private SoftwarePackage? installerPackage;

    public InstallerUpdateService(
        IApplicationState applicationState,
        IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
        SoftwareUpdatesController softwareUpdatesController,
        NsisInstallationExecutor nsisInstallationExecutor,
        ISplashScreenHelper splashScreenHelper,
        ApplicationSettings applicationSettings)
    {
        this.applicationState = Guard.Against.Null(applicationState);
        this.softwareUpdatesController = Guard.Against.Null(softwareUpdatesController);
        this.nsisInstallationExecutor = Guard.Against.Null(nsisInstallationExecutor);
        this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider);
        this.splashScreenHelper = Guard.Against.Null(splashScreenHelper);
        this.applicationSettings = Guard.Against.Null(applicationSettings);
    }

    private static Version? ToVersion(string versionString)
    {
        // Returns null for strings that ExtendedSemVer2 cannot parse.
        return (Version?)(ExtendedSemVer2.TryParse(versionString, out var value) ? value : null);
    }

    public async Task<bool> CheckForUpdates()
    {
        if (!applicationState.IsOnlineMode)
        {
            return false;
        }

        splashScreenHelper.UpdateProgress(true);
        using var unitOfWork = unitOfWorkProvider.BeginUnitOfWork();

        var packages = (await unitOfWork.GetRepository<SoftwarePackage>().ListAsync().ConfigureAwait(false)).Where(p => p.IsLocalUpdateService());
        // Unparsable versions rank as 0.0, so a package versioned "2.1.0" beats one with a
        // malformed version. Ties and order beyond that follow MaxBy.
        installerPackage = packages.MaxBy(p => ToVersion(p.Version) ?? new Version(0, 0));
        if (installerPackage is null)
        {
            return false;
        }

        var update = await unitOfWork.GetRepository<SoftwareUpdate>()
            .SingleOrDefaultAsync(SoftwareUpdateSpecification.WithSoftwarePackageId(installerPackage.Id)).ConfigureAwait(false);

        // True when no update record exists (null TargetState is not Installed), when the target
        // state is anything but Installed, or when an Installed target has Failed status.
        return update?.TargetState != SoftwareUpdateState.Installed || update.Status == SoftwareUpdateOperationStatus.Failed;
    }

    public async Task<SoftwareUpdate?> UpdateInstaller()
    {
        // A package cached by an earlier CheckForUpdates skips this check.
        if (installerPackage is null)
        {
            if (!await CheckForUpdates().ConfigureAwait(false))
            {
                return null;
            }
        }

        // Whether the installer executor shows its UI follows silent mode; it is switched back off
        // if the controller rejects the request.
        nsisInstallationExecutor.UiMode = !applicationSettings.SilentMode;
        var newUpdateParams = new global::Zalvivan.V1.NewSoftwareUpdate { SoftwarePackageId = installerPackage.Id };
        var result = await softwareUpdatesController.AddSoftwareUpdate(newUpdateParams, Guid.Empty).ConfigureAwait(false);

        // Only a Created result carrying an entity counts as accepted; any other result is logged
        // with its status code, when it has one.
        if (result is CreatedODataResult<global::Zalvivan.V1.SoftwareUpdate> { Entity: not null } entity)
        {
            splashScreenHelper.UpdateProgress(false, installerPackage);
            VmsLogger.Logger(this).Information("Install for {Bundle} successful!", installerPackage.Name);
            return await WaitForUpdateCompletion(entity.Entity.Id, TimeSpan.FromMinutes(5)).ConfigureAwait(false);
        }

        VmsLogger.Logger(this).Warning("Install for {Bundle} rejected! {Status}", installerPackage.Name,
            (result as IStatusCodeActionResult)?.StatusCode);
        nsisInstallationExecutor.UiMode = false;
        return null;
    }

    private async Task<SoftwareUpdate?> WaitForUpdateCompletion(string id, TimeSpan timeout)
    {
        var remaining = new DotNext.Threading.Timeout(timeout);
        while (remaining.TryGetRemainingTime(out var delay))
        {
            using var unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
            var update = await unitOfWork.GetRepository<SoftwareUpdate>().GetByIdAsync(id).ConfigureAwait(false);

            // Silent mode returns as soon as the update is seen InProgress, without waiting for it
            // to finish.
            if (applicationSettings.SilentMode && update?.Status is SoftwareUpdateOperationStatus.InProgress)
            {
                return update;
            }

            // Interactive mode waits until the status is neither InProgress nor Pending. A missing
            // record also ends the wait, because a null status matches neither, and returns null.
            if (!applicationSettings.SilentMode &&
                update?.Status is not (SoftwareUpdateOperationStatus.InProgress or SoftwareUpdateOperationStatus.Pending))
            {
                return update;
            }

            // Polls at most once per second, and the last wait is cut to the remaining time so the
            // loop never overshoots the timeout.
            await Task.Delay(Comparisons.LesserOf(delay, TimeSpan.FromSeconds(1))).ConfigureAwait(false);
        }

        // Null here means the timeout ran out before a returning status was seen.
        return null;
    }
}
