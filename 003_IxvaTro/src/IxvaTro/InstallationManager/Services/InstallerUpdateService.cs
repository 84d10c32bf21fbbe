/*
 * Finds the newest installer package known to the local update service and installs it through the
 * software updates controller. CheckForUpdates caches that package and records in the application
 * state whether it is newer than the running assembly. UpdateInstaller reuses the cached package
 * or runs the check first, then submits an update request. It then polls the database until the
 * update leaves its pending states or five minutes pass. The cached package field is the state the
 * two public methods share.
 */
using System.Reflection;
using DotNext;
using DotNext.Threading;
using InstallationManager.Interfaces;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.OData.Results;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.LocalUpdate.Service.Controller;
using IxvaTro.LocalUpdate.Service.InstallationExecutor;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Zalvivan.V1;
using IxvaTro.Common.DependencyInjection;
using Ardalis.GuardClauses;

namespace IxvaTro.InstallationManager.Services;

[Component]
public class InstallerUpdateService : IInstallerUpdateService
{
    private readonly IApplicationState applicationState;
    private readonly SoftwareUpdatesController softwareUpdatesController;
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    private readonly NsisInstallationExecutor nsisInstallationExecutor;
    private readonly ISplashScreenHelper splashScreenHelper;
    private SoftwarePackage? installerPackage;

    public InstallerUpdateService(IApplicationState applicationState,
        IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
        SoftwareUpdatesController softwareUpdatesController,
        NsisInstallationExecutor nsisInstallationExecutor, ISplashScreenHelper splashScreenHelper)
    {
        this.applicationState = Guard.Against.Null(applicationState);
        this.softwareUpdatesController = Guard.Against.Null(softwareUpdatesController);
        this.nsisInstallationExecutor = Guard.Against.Null(nsisInstallationExecutor);
        this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider);
        this.splashScreenHelper = Guard.Against.Null(splashScreenHelper);
    }

    private static Version? ToVersion(string versionString)
        => ExtendedSemVer2.TryParse(versionString, out ExtendedSemVer2? semVer) ? semVer : null;

    public async Task<bool> CheckForUpdates()
    {
        using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
        List<SoftwarePackage> softwarePackages = (await unitOfWork.GetRepository<SoftwarePackage>().ListAsync()
            .ConfigureAwait(false)).Where(p => p.IsLocalUpdateService()).ToList();

        SoftwarePackage? latest = softwarePackages.MaxBy(p => ToVersion(p.Version) ?? new Version(0, 0));

        // The chosen package is parsed again with Version.TryParse. When that fails, neither the
        // cached package nor the availability flag changes, and the method returns whatever flag
        // was already stored. Example: package 2.1.0 against assembly 2.0.5 sets the flag to true.
        if (latest != null && Version.TryParse(latest.Version, out Version? version))
        {
            installerPackage = latest;
            applicationState.InstallerUpdateAvailable = version > Assembly.GetExecutingAssembly().GetName().Version;
        }

        return applicationState.InstallerUpdateAvailable;
    }

    public async Task<SoftwareUpdate?> UpdateInstaller()
    {
        // A package cached by an earlier check is installed without checking again whether it is
        // still newer.
        if (installerPackage == null)
        {
            if (!await CheckForUpdates().ConfigureAwait(false))
            {
                return null;
            }
        }

        // UI mode stays on after a successful request and is switched back off only when the
        // request is rejected.
        nsisInstallationExecutor.UiMode = true;
        NewSoftwareUpdate newSoftwareUpdate = new() {
            SoftwarePackageId = installerPackage!.Id
        };

        IActionResult updateResult = await softwareUpdatesController.AddSoftwareUpdate(newSoftwareUpdate, Guid.Empty)
            .ConfigureAwait(false);

        if (updateResult is CreatedODataResult<Zalvivan.V1.SoftwareUpdate> { Entity: not null } createdODataResult)
        {
            splashScreenHelper.UpdateProgress(false, installerPackage);
            this.Logger().Information("Install for {Bundle} successful!", installerPackage.Name);
            return await WaitForUpdateCompletion(createdODataResult.Entity.Id, TimeSpan.FromMinutes(5)).ConfigureAwait(false);
        }

        this.Logger().Warning("Install for {Bundle} rejected! {Status}", installerPackage.Name, (updateResult as IStatusCodeActionResult)?.StatusCode);
        nsisInstallationExecutor.UiMode = false;
        return null;
    }

    private async Task<SoftwareUpdate?> WaitForUpdateCompletion(string id, TimeSpan timeout)
    {
        DotNext.Threading.Timeout remaining = new(timeout);
        // RemainingTime has no value once the timeout has elapsed, which ends the loop and returns
        // null.
        while (remaining.RemainingTime.TryGetValue(out TimeSpan delay))
        {
            using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
            SoftwareUpdate? softwareUpdate = await unitOfWork.GetRepository<SoftwareUpdate>().GetByIdAsync(id).ConfigureAwait(false);
            // Returns on any status other than InProgress or Waiting, and also when the record is
            // not found, since a null status matches neither.
            if (softwareUpdate?.Status is not SoftwareUpdateOperationStatus.InProgress
                and not SoftwareUpdateOperationStatus.Waiting)
            {
                return softwareUpdate;
            }

            // Waits one second between polls, or less when less time is left; for example, 0.4 s
            // remaining gives a 0.4 s wait.
            await Task.Delay(Comparisons.LesserOf(delay, TimeSpan.FromSeconds(1))).ConfigureAwait(false);
        }

        return null;
    }
}
