/*
 * View-model contract with one Initialize method for the wizard container.
 */
namespace  IxvaTro.InstallationManager.ViewModels;

public interface IWizardContainerViewModel
{
    void Initialize();
}
