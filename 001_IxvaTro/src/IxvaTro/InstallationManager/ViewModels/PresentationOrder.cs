namespace IxvaTro.InstallationManager.ViewModels;

/// <summary>
/// Names of the wizard's places in the page order (IWizardPageViewModel.Order).
/// </summary>
public enum PresentationOrder
{
    EmptyWindow = 101
}
