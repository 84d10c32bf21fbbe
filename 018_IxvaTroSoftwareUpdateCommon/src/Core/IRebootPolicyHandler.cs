using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// Handles all reboot policies.
/// </summary>
public interface IRebootPolicyHandler
{
    /// <summary>
    /// Applies the configured startup policy.
    /// </summary>
    /// <returns>true if the dutask is ready to reboot if available for machine reboot policy</returns>
    Task<bool> ApplyStartupPolicies(CancellationToken token);
}
