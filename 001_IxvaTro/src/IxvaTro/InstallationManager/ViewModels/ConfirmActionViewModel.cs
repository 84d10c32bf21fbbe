/*
 * Lists what will happen to the selected products and where, before the user commits. OnEnter
 * pulls the selected products from the shared application state and asks the disk-space service
 * for each one's size under the current workflow. It wraps each product with its size, sorts them
 * with ProductViewModelComparer, sets the workflow flags, and only then derives ActionText. Path,
 * SizeColumnText and NextButtonText are recomputed from the workflow and flags on every read.
 */
using System.Collections.Generic;
using System.Linq;
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.ComponentModel;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.InstallationManager.Comparers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using InstallationManager.Interfaces;
using Product = InstallationManager.Models.Product;

namespace IxvaTro.InstallationManager.ViewModels;
/// <summary>
/// View model for the page that confirms the action that is going to be taken with the selected products.
/// Displays a list of selected products, and indicates if they will be downloaded, updated or installed.
/// </summary>
[Component(lifetime: ComponentLifetime.Singleton)]
public class ConfirmActionViewModel : ObservableRecipient, IWizardPageViewModel
{
    /// <summary>
    /// Starts as an empty sequence so bindings and GetActionText never see null before OnEnter
    /// runs.
    /// </summary>
    private IEnumerable<ProductViewModel> selectedProducts = Enumerable.Empty<ProductViewModel>();
    private string actionText;
    private bool isUninstalling;
    private bool isInstallElsewhere;

    private readonly IApplicationState applicationState;
    private readonly ISelectDirectoryForInstallationService installDirectoryService;
    private readonly ICalculateRequiredDiskSpaceService calculateDiskSpaceService;

    public IEnumerable<ProductViewModel> SelectedProducts
    {
        get => selectedProducts;
        set => SetProperty(ref selectedProducts, value);
    }

    public string ActionText
    {
        get => actionText;
        private set
        {
            SetProperty(ref actionText, value);
            // ShowActionColumn is derived from ActionText, so its change is raised here as well;
            // otherwise the column visibility would keep its old value.
            OnPropertyChanged(nameof(ShowActionColumn));
        }
    }

    /// <summary>
    /// Uninstall has no target folder, InstallElsewhere shows the download folder, and every other
    /// workflow shows the install folder.
    /// </summary>
    public string Path => applicationState.SelectedFlow switch
    {
        InstallerWorkflow.Uninstall => string.Empty,
        InstallerWorkflow.InstallElsewhere => installDirectoryService.DownloadToFolder,
        _ => installDirectoryService.InstallToFolder
    };

    /// <summary>
    /// True only in the mixed case, where some selected products are installed and some are not, so
    /// each row has to show its own action.
    /// </summary>
    public bool ShowActionColumn => ActionText != null && ActionText == Resources.InstalledOrUpgradedInText;

    public bool IsUninstalling
    {
        get => isUninstalling;
        private set => SetProperty(ref isUninstalling, value);
    }

    public bool IsInstallElsewhere
    {
        get => isInstallElsewhere;
        private set => SetProperty(ref isInstallElsewhere, value);
    }

    public ConfirmActionViewModel(IApplicationState applicationState,
        ISelectDirectoryForInstallationService installDirectoryService,
        ICalculateRequiredDiskSpaceService calculateDiskSpaceService)
    {
        this.applicationState = Guard.Against.NullValidated(applicationState);
        this.installDirectoryService = Guard.Against.NullValidated(installDirectoryService);
        this.calculateDiskSpaceService = Guard.Against.NullValidated(calculateDiskSpaceService);
    }

    /// <summary>
    /// InstallElsewhere is checked before IsUninstalling, and both before product states. Two
    /// selected products, one installed and one not, fail both All checks and give
    /// InstalledOrUpgradedInText. An empty selection makes All return true and gives
    /// UpgradedInText.
    /// </summary>
    private string GetActionText()
    {
        if (applicationState.SelectedFlow == InstallerWorkflow.InstallElsewhere)
        {
            return Resources.DownloadedToText;
        }

        if (IsUninstalling)
        {
            return Resources.UninstalledText;
        }
        if (SelectedProducts.All(p => p.IsInstalled))
        {
            return Resources.UpgradedInText;
        }
        if (SelectedProducts.All(p => !p.IsInstalled))
        {
            return Resources.InstalledInText;
        }
        return Resources.InstalledOrUpgradedInText;
    }

    public string Title => Resources.ConfirmationTitle;
    public string SizeColumnText
    {
        get
        {
            // Both flags come from the same workflow value, so at most one is true; uninstall is
            // checked first.
            if (IsUninstalling)
            {
                return Resources.UninstallSizeColumn;
            }
            if (IsInstallElsewhere)
            {
                return Resources.DownloadSizeColumn;
            }
            return Resources.InstallationSizeColumn;
        }
    }
    /// <summary>
    /// Position of this page in the wizard page order.
    /// </summary>
    public int Order => 7;
    public string NextButtonText
    {
        get
        {
            if (IsUninstalling)
            {
                return Resources.UninstallText;
            }
            if (IsInstallElsewhere)
            {
                return Resources.DownloadText;
            }
            return Resources.InstallText;
        }
    }
    public void OnEnter()
    {
        // Only products flagged IsSelected in the shared state are shown and sized.
        IEnumerable<Product> selectedProducts = applicationState.Products.Where(p => p.IsSelected);

        Dictionary<Product, long> productSizes =
            calculateDiskSpaceService.CalculateRequiredDiskSpace(selectedProducts, applicationState.SelectedFlow);

        // The dictionary indexer throws KeyNotFoundException if the service returned no size for a
        // selected product.
        SelectedProducts = selectedProducts
            .Select(p => new ProductViewModel(p, productSizes[p]))
            .OrderBy(x => x, new ProductViewModelComparer())
            .ToList();

        // Both flags must be set before GetActionText runs, because it reads IsUninstalling.
        IsUninstalling = applicationState.SelectedFlow == InstallerWorkflow.Uninstall;

        IsInstallElsewhere = applicationState.SelectedFlow == InstallerWorkflow.InstallElsewhere;

        ActionText = GetActionText();
    }

    public string AutomationId => "ConfirmInstallationAutomationId";
}
