namespace IxvaTro.LocalUpdate.Core.Primitives;

/// <summary>
/// Represents the result of an install or uninstall attempt
/// </summary>
public enum InstallExecutionResult
{
    /// <summary>
    /// Indicates success
    /// </summary>
    Success,

    /// <summary>
    /// Indicates a problem occurred that cannot be resolved by retrying the operation
    /// </summary>
    Failure,

    /// <summary>
    /// Indicates that the package installation was successful, but that the service needs to be rebooted in order
    /// for the changes to take affect before they may continue with evaluating other updates.
    /// </summary>
    RebootRequired,

    /// <summary>
    /// Indicates that we weren't able to install the package but that we *should* be able to later, and to try again later.
    /// </summary>
    RetryLater,
}
