/*
 * Gives the process exclusive update rights and manages the local update service around them.
 * Acquisition retries UpdateMutex.TryAcquire until the configured timeout, stopping the update
 * service between attempts and aborting if a newer process with the same name exists. The
 * mutexAcquired flag links the steps: StartAsync refuses to run unless acquisition succeeded, and
 * StopAsync releases only when it did. Start modes are switched by running sc config, to
 * delayed-auto on start or to disabled through LockOutUpdateService.
 */
using DotNext.Threading;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Services;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.LocalUpdate;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using UniversalInstaller.Common;

namespace IxvaTro.InstallationManager.Mutex;

[Component]
public class MutexHelper(IConfigurationMonitor<MutexConfig> config) : IHostedComponent, IUpdateMutex
{
    private readonly IConfigurationMonitor<MutexConfig> config = config;
    /// <summary>
    /// Written only by acquisition attempts and read by StartAsync and StopAsync; nothing here sets
    /// it back to false after release.
    /// </summary>
    private bool mutexAcquired = false;

    public Task AcquireExclusiveRightToUpdate()
    {
        return AcquireInternal();
    }

    private async Task AcquireInternal()
    {
        // Checked before the first attempt so a newer instance wins without any waiting.
        CheckIfAnotherSoftwareManagerIsRunning();
        this.Logger().Information("Attempting to acquire update mutex");

        // The deadline starts here, so time spent in the check above does not count toward it.
        var timeout = new DotNext.Threading.Timeout(config.Config.Timeout);

        // One attempt is always made, even with a zero timeout, because the loop only retries
        // after a failure.
        mutexAcquired = UpdateMutex.TryAcquire();
        this.Logger().Information("Attempted to acquire update mutex {MutexAcquired}{IsExpired}", mutexAcquired, timeout.IsExpired);
        while (!mutexAcquired && !timeout.IsExpired)
        {
            this.Logger().Information("Update mutex not yet available...");
            await Task.Delay(config.Config.LoopDelay).ConfigureAwait(true);

            try
            {
                // Stopping the service between attempts may free the mutex; failures here are
                // logged and the loop goes on.
                EnsureUpdateServiceIsStopped();
            }
            // 1062 is: the service has not been started
            catch (Win32Exception e) when (e.NativeErrorCode == 1062)
            {
                this.Logger().Information(e, "Not able to stop the Local Updater Service because it is not started.");
            }
            catch (Exception e)
            {
                this.Logger().Error(e, "Something went wrong while trying to stop the Local Updater Service!");
                // Don't let this abort the attempt to acquire the mutex; instead report the
                // error once the timeout expires.
            }
            // Rechecked every round; its exception is not caught here and ends acquisition at
            // once.
            CheckIfAnotherSoftwareManagerIsRunning();

            this.Logger().Information("Attempting to acquire update mutex again");
            mutexAcquired = UpdateMutex.TryAcquire();
            this.Logger().Information("Attempted to acquire update mutex {MutexAcquired}{IsExpired}", mutexAcquired, timeout.IsExpired);
        }

        if (!mutexAcquired)
        {
            this.Logger().Error("Failed to acquire update mutex!");
            throw new System.TimeoutException("Failed to acquire global update mutex");
        }

        this.Logger().Information("Successfully acquired update mutex!");
    }

    /// <summary>
    /// Throws unless the current process has the latest StartTime among processes with the same
    /// name.
    /// </summary>
    private static void CheckIfAnotherSoftwareManagerIsRunning()
    {
        var softwareProcess = Process.GetCurrentProcess();

        // MaxBy on StartTime picks the most recent instance: if this process started at 10:00 and
        // another at 10:05, newestId is the other one and this method throws. An empty lookup
        // gives null, which also differs from currentId.
        var newestId = Process.GetProcessesByName(softwareProcess.ProcessName).MaxBy(p => p.StartTime)?.Id;
        var currentId = softwareProcess.Id;

        if (newestId != currentId)
        {
            VmsLogger.Logger(typeof(MutexHelper)).Fatal("Yielding to a more recent Software Manager");
            throw new AnotherInstallerIsAlreadyRunningException("Another Software Manager instance is running!");
        }
    }

    private void EnsureUpdateServiceIsStopped()
    {
        this.Logger().Information("EnsureUpdateServiceIsStopped: {LocalUpdateServiceName}", config.Config.LocalUpdateServiceName);

        // An exact name match means an absent service yields an empty sequence and nothing
        // happens.
        var services = ServiceController.GetServices().Where(s => s.ServiceName == config.Config.LocalUpdateServiceName);

        foreach (var service in services)
        {
            this.Logger().Information("{ServiceName} state is: {Status}", service.ServiceName, service.Status);
            if (service.Status != ServiceControllerStatus.Stopped)
            {
                try
                {
                    this.Logger().Information("Shutting down {LocalUpdateServiceName}", service.ServiceName);
                    service.Stop();

                    this.Logger().Information("Waiting for {LocalUpdateServiceName} to stop ...", service.ServiceName);
                    // If Stopped is not reached within ServiceShutdownTimeout this throws, which
                    // leads to the forced path below.
                    service.WaitForStatus(ServiceControllerStatus.Stopped, config.Config.ServiceShutdownTimeout);

                    this.Logger().Information("{LocalUpdateServiceName} is stopped", service.ServiceName);
                }
                catch (Exception e) when (e is System.TimeoutException or System.ServiceProcess.TimeoutException or Win32Exception)
                {
                    this.Logger().Error("Local Update Service did not shutdown gracefully. Forcefully shutting it down");

                    // Processes are matched by the service name, so only processes with exactly
                    // that name are killed; exceptions other than the three listed propagate to
                    // the caller.
                    var processes = Process.GetProcessesByName(service.ServiceName);
                    foreach (var process in processes)
                    {
                        process.Kill();
                        process.WaitForExit(config.Config.ServiceShutdownTimeout);
                    }
                }
            }
        }
    }

    public Task StartAsync(CancellationToken token)
    {
        if (!mutexAcquired)
        {
            throw new InvalidOperationException("Update mutex MUST be acquired before starting host");
        }

        // Switches the service back to delayed automatic start, undoing an earlier lockout.
        if (config.Config.AutoUnlockUpdateService)
        {
            SetServiceStartMode(ServiceStartMode.Automatic);
        }

        return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken token)
    {
        if (mutexAcquired)
        {
            UpdateMutex.Release();
        }

        // While the legacy server service runs, the local update service is started again unless
        // it is disabled or not stopped.
        if (IsUnityServerServiceRunning())
        {
            this.Logger().Information("Legacy server is running; ensuring Local Update Service is too");
            var services = ServiceController.GetServices().Where(s => s.ServiceName == config.Config.LocalUpdateServiceName);

            foreach (var service in services)
            {
                if (service.StartType != ServiceStartMode.Disabled && service.Status == ServiceControllerStatus.Stopped)
                {
                    this.Logger().Information("Starting Local Update Service");
                    service.Start();
                }
            }
        }

        return Task.CompletedTask;
    }

    private bool IsUnityServerServiceRunning()
    {
        return ServiceController.GetServices().Any(s => s.ServiceName == config.Config.LegacyServerServiceName && s.Status == ServiceControllerStatus.Running);
    }

    public void LockOutUpdateService()
    {
        SetServiceStartMode(ServiceStartMode.Disabled);
    }

    private void SetServiceStartMode(ServiceStartMode startMode)
    {
        var services = ServiceController.GetServices().Where(s => s.ServiceName == config.Config.LocalUpdateServiceName);

        foreach (var service in services)
        {
            // Only services whose start type differs are changed, so repeated calls launch no
            // process.
            if (service.StartType != startMode)
            {
                // An unsupported mode throws only when a change is needed, because the switch runs
                // inside the check above.
                var sc = startMode switch
                {
                    ServiceStartMode.Automatic => "delayed-auto",
                    ServiceStartMode.Disabled => "disabled",
                    _ => throw new ArgumentException("Unsupported mode", nameof(startMode)),
                };
                // The space after start= is part of sc's argument syntax.
                var startInfo = new ProcessStartInfo("sc", $"config \"{service.ServiceName}\" start= {sc}") { CreateNoWindow = true };

                new ProcessInvocation().Invoke(startInfo, 1000 * 60 * 30, null, null);
            }
        }
    }
}
