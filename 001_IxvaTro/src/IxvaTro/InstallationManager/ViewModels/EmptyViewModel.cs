using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using IxvaTro.Common.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace IxvaTro.InstallationManager.ViewModels;
/// <summary>
/// View model for a blank page. It keeps its own place in the page order (see IWizardPageViewModel.Order).
/// </summary>
[Component(lifetime: ComponentLifetime.Singleton)]
public class EmptyViewModel : ObservableRecipient, IWizardPageViewModel
{
    private AsyncRelayCommand? reloadView;

    public int Order => 101;
    public IWizardPageViewModel? PreviousPage { get; init; }
    /// <summary>
    /// The title is the enum member's name, not a localized resource.
    /// </summary>
    public string Title => nameof(PresentationOrder.EmptyWindow);
    public Action? ReturnToPreviousPage { get; init; }
    /// <summary>
    /// Returns to the previous page.
    /// </summary>
    public AsyncRelayCommand ReloadView => reloadView ??= new AsyncRelayCommand(AsyncReloadView);
    public string AutomationId => "EmptyViewAutomationId";

    private Task AsyncReloadView()
    {
        ReturnToPreviousPage?.Invoke();
        return Task.CompletedTask;
    }
}
