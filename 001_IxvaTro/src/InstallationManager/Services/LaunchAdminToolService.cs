/*
 * Starts an executable whose location is built from two values under a fixed key in the local
 * machine hive, passing it a fixed argument. The path lookup returns null at the first missing key
 * or value, and the launcher then logs and stops. Errors while starting the process are logged
 * rather than thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using Ardalis.GuardClauses;
using Microsoft.Extensions.Logging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.OS;
using InstallationManager.Interfaces;

namespace InstallationManager.Services;

[Component]
public class LaunchAdminToolService : ILaunchAdminTool
{
    private readonly IRegistryProxy registryProxy;
    private readonly ILogger<LaunchAdminToolService> logger;

    public LaunchAdminToolService(IRegistryProxy registryProxy, ILogger<LaunchAdminToolService> logger)
    {
        this.registryProxy =
            Ardalis.GuardClauses.Guard.Against.Null(registryProxy,
                nameof(registryProxy));

        this.logger =
            Ardalis.GuardClauses.Guard.Against.Null(logger,
                nameof(logger));
    }

    public void StartAdminTool()
    {
        logger.LogInformation("Launching Admin Panel");

        var launcherPath = GetAdminPanelPath();

        if (launcherPath == null)
        {
            this.logger.LogError("Unable to locate Admin Panel: not installed or registry corrupted");
            return;
        }

        try
        {
            // The process is started but not waited on. Disposing the Process object at the end of
            // this block releases its handle without ending the launched program.
            using var process = new Process();

            process.StartInfo.FileName = launcherPath;
            process.StartInfo.Arguments = "/RUN_FROM_INSTALLER";

            logger.LogInformation("AdminPanel path: {Path}", process.StartInfo.FileName);
            logger.LogInformation("AdminPanel args: {Args}", process.StartInfo.Arguments);

            process.Start();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Error launching Admin Panel");
        }
    }

    private string GetAdminPanelPath()
    {
        // WOW6432Node is the redirected view that 32-bit programs use on 64-bit Windows, so this
        // lookup reads that view explicitly.
        const string rootKey = @"SOFTWARE\WOW6432Node\Pritatro Solutions\{8eecc2f8-67a7-4853-bae3-66b15544d059}";

        if (!registryProxy.DoesRegistryKeyExist(IRegistryProxy.Root.LocalMachine, rootKey))
        {
            logger.LogError("ACC server registry does not exist: {Key}", rootKey);
            return null;
        }

        string installLocation =
            registryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine, rootKey, "InstallLocation");

        if (installLocation == null)
        {
            logger.LogError("{InstallLocation} does not exist in registry {Key}", "InstallLocation", rootKey);
            return null;
        }

        string adminPanelExe =
            registryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine, rootKey, "AdminPanelExe");
        
        if (adminPanelExe == null)
        {
            logger.LogError("{AdminPanelExe} does not exist in registry {Key}", "AdminPanelExe", rootKey);
            return null;
        }

        // Path.Join only joins the parts with a separator and does not treat a rooted
        // AdminPanelExe as a new root, so the result always begins with InstallLocation.
        return Path.Join(installLocation, adminPanelExe);
    }
}
