using IxvaTro.Common.Configuration;
using IxvaTro.LocalUpdate.Core.Primitives;

namespace IxvaTro.LocalUpdate.Service.Policy;

/// <summary>
/// Configuration for the local update policy
/// </summary>
public record PolicyConfiguration : IComponentConfig
{
    /// <inheritdoc />
    public string SectionName => "Policy";

    /// <summary>
    /// Policy for how to handle the case where a reboot is required, whether to automatically reboot
    /// or wait for the reboot to be performed manually.
    /// </summary>
    public RebootPolicy RebootPolicy { get; set; } = RebootPolicy.Manual;

    /// <summary>
    /// The minimum amount of time that the update service should be online between automatic reboots.
    /// This serves as a guard against infinite reboot loops that the user has no chance of breaking.
    /// </summary>
    public TimeSpan MinimumUptimeBeforeAutoReboot { get; internal set; } = TimeSpan.FromMinutes(5);

    /// <summary>
    /// The PowerShell command that reboots the machine.
    /// </summary>
    public string RebootCommand { get; set; } = "Restart-Computer localhost -Force";
}
