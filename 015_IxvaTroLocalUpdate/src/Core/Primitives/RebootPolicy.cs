namespace IxvaTro.LocalUpdate.Core.Primitives;

/// <summary>
/// The current policies for how the local machine will reboot after a LUS update has been applied.  There are three types of policy:
/// 1)  Automatic - Windows triggers a reboot immediately.
/// 2)  Manual - The user must to request a reboot manually through the UI.
/// 3)  IgnoranceIsBliss - Windows will not reboot, OR display any messages to the user and the user will need to manually reboot the
/// machine at their earliest convenience. This policy has not been officially released and is therefore to be used at your own discretion.
/// </summary>
public enum RebootPolicy
{
    /// <summary>
    /// Automatic reboots also depend on the minimum uptime from IPolicyProvider.
    /// </summary>
    Automatic,
    Manual,
    /// <summary>
    /// Neither reboots nor notifies the user.
    /// </summary>
    IgnoranceIsBliss,
}
