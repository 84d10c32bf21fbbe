using IxvaTro.InstallationManager.ViewModels;
using System;

namespace IxvaTro.InstallationManager.Messages;

/// <summary>
/// Sealed record with init-only members, so a message cannot be changed after it is created. Unset
/// members are null or false.
/// </summary>
public sealed record NavigateToPage
{
    /// <summary>
    /// By default, we call OnExit() on the current view model before navigating to the next page.
    /// Setting this to true will skip that behavior and allow for instance a custom OnExit() to be invoked
    /// on a previous view model if needed.
    /// </summary>
    public bool SkipOnExitCallFromPreviousViewModel { get; init; }
    public IWizardPageViewModel PageViewModel { get; init; }
    public Type PageViewModelType { get; init; }
    public bool CheckShouldSkip { get; init; }
}
