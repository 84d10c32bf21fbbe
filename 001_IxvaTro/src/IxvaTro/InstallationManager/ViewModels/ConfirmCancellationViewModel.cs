/*
 * Asks the user to confirm cancelling, using a CancelHandlerModel for its texts, actions and
 * styling, or a default "exit installer" model when none was given. The cancel button runs the
 * model's CancelAction, or shuts the application down if there is none. The other button runs the
 * model's DoNotCancelAction and then ReturnToPreviousPage. OnEnter takes a snapshot of the
 * selected products for display.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.InstallationManager.Models;
using IxvaTro.UniversalInstaller.Common.Buttons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Product = InstallationManager.Models.Product;

namespace IxvaTro.InstallationManager.ViewModels;
/// <summary>
/// View model for the page that confirms that the user wants to cancel the current workflow.
/// Displays different title, questions, buttons or products depending on the cancel handler.
/// </summary>
public class ConfirmCancellationViewModel : ObservableRecipient, IWizardPageViewModel
{
    private IEnumerable<Product> selectedProducts = Enumerable.Empty<Product>();

    private readonly IApplicationState applicationState;

    public IEnumerable<Product> SelectedProducts
    {
        get => selectedProducts;
        set => SetProperty(ref selectedProducts, value);
    }

    public ConfirmCancellationViewModel(IApplicationState applicationState)
    {
        // Used by OnEnter for the product list and by ExitInstaller for shutdown.
        this.applicationState = applicationState;
    }

    public string TopMessageTitle => Model.TopMessageTitle;
    public string BottomMessageTitle => Model.BottomMessageTitle;
    public string BottomMessage => Model.BottomMessage;
    public bool ShowSelectedProducts => Model.ShowSelectedProducts;
    public string AutomationId => "ConfirmCancellationAutomationId";

    public required Action? ReturnToPreviousPage { get; init; }

    /// <summary>
    /// Required, but null can still be assigned; the getter then falls back to the default model.
    /// </summary>
    public required CancelHandlerModel Model
    {
        [return: System.Diagnostics.CodeAnalysis.NotNull]
        get => model ?? DefaultCancelModel;
        init => model = value;
    }
    /// <summary>
    /// Expression-bodied, so each read while no model is set builds a new default instance.
    /// </summary>
    private static CancelHandlerModel DefaultCancelModel => new()
    {
        DoNotCancelButtonText = Resources.ButtonBackText,
        CancelButtonText = Resources.ButtonExitInstallerText,
        Question = Resources.ExitInstallerQuestion,
        TopMessageTitle = Resources.ExitInstallerMessage,
        EmphasizeCancel = true,
        ShowSelectedProducts = false
    };

    /// <summary>
    /// The model's own action runs before navigating back.
    /// </summary>
    private Task DoNotCancel()
    {
        Model.DoNotCancelAction?.Invoke();
        ReturnToPreviousPage?.Invoke();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Fallback cancel action when the model supplies no CancelAction.
    /// </summary>
    private void ExitInstaller() => applicationState.Shutdown();

    private CancelHandlerModel? model;
    public string Title => Model.Question;
    /// <summary>
    /// Sorts this page after any page with a lower order.
    /// </summary>
    public int Order => int.MaxValue;
    /// <summary>
    /// Rebuilt with new commands on every read. The emphasized action gets Alert style and the
    /// other Normal, and the buttons are ordered by descending style value.
    /// </summary>
    public IEnumerable<ButtonViewModel> Buttons => new ButtonViewModel[]
    {
        new()
        {
            Command = new RelayCommand(Model.CancelAction ?? ExitInstaller),
            Style = Model.EmphasizeCancel ? ButtonStyle.Alert : ButtonStyle.Normal,
            Text = Model.CancelButtonText
        },
        new()
        {
            Command = new AsyncRelayCommand(DoNotCancel),
            Style = Model.EmphasizeCancel ? ButtonStyle.Normal : ButtonStyle.Alert,
            Text = Model.DoNotCancelButtonText
        }
    }.OrderByDescending(b => b.Style);

    /// <summary>
    /// ToList fixes the selection at entry, so later selection changes do not alter the displayed
    /// list.
    /// </summary>
    public void OnEnter() => SelectedProducts = applicationState.Products.Where(p => p.IsSelected).ToList();
}
