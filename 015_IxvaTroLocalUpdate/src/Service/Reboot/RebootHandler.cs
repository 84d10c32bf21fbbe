/*
 * Checks for a pending reboot by running an embedded PowerShell script and reading its Hashtable
 * output, and reboots by running the command from the policy configuration.
 */
using System.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Reflection;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.LocalUpdate.Service.Policy;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.Shell.PowerShell;

namespace IxvaTro.LocalUpdate.Service.Reboot;

/// <inheritdoc />
[Component(lifetime: ComponentLifetime.Scoped)]
public class RebootHandler(IConfigurationMonitor<PolicyConfiguration> policyConfiguration) : IReboot
{
    /// <inheritdoc />
    public bool IsRebootRequired()
    {
        // On Linux no script runs and no reboot is ever reported.
        if (OperatingSystem.IsLinux())
        {
            return false;
        }
        using var scriptRunner = new ScriptRunner();
        // A missing embedded script throws instead of reporting no reboot.
        using var testPendingRebootScriptStream = this.GetType().GetEmbeddedResource("Test-PendingReboot.ps1") ??
                                                  throw new InvalidOperationException("Script not embedded");
        var result = scriptRunner.RunEmbeddedScript(testPendingRebootScriptStream, new []{"-Verbose"})
                                 .OfType<Hashtable>()
                                 .FirstOrDefault();
        if (result?["TestCommand"] is not null &&
            result["IsPendingReboot"] is true)
        {
            VmsLogger.Logger(this).Information("{Command} triggered a reboot required", result["TestCommand"]);
        }
        // A missing hashtable or any IsPendingReboot value other than boolean true gives false.
        return result?["IsPendingReboot"] is true;
    }

    /// <inheritdoc />
    public Task PerformReboot()
    {
        using var scriptRunner = new ScriptRunner();

        scriptRunner.Invoke(policyConfiguration.Config.RebootCommand);

        // The returned task completes only after a day, so a caller awaiting it does not resume
        // for that long.
        return Task.Delay(TimeSpan.FromDays(1));
    }
}
