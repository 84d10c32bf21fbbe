/*
 * Drives the installer wizard's product-selection page. On entry it reads the chosen workflow from
 * the shared application state, picks the product set for the chosen display version, and builds a
 * two-level list in which products with no dependencies are parents and their dependents are
 * children. Check-box commands keep dependencies and dependents in step, update the select-all box
 * and enable Next. Choosing an older version in the dropdown asks for confirmation before the
 * application state's products are swapped and the list is rebuilt.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DotNext.Collections.Generic;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using IxvaTro.Zalvivan.Common;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.InstallationManager.Comparers;
using IxvaTro.InstallationManager.Extensions;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Dialog;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Serilog;

#endregion

namespace IxvaTro.InstallationManager.ViewModels;

[Component]
public class SelectProductsViewModel : ObservableRecipient, IWizardPageViewModel
{
    private bool selectAllCheckboxState;
    private bool selectAllCheckboxEnabled;
    private string? bundledProductVersion;
    private string? selectedBundledProductDisplayVersion;
    private bool isInstallElsewhere;
    private bool isUninstalling;
    private bool incompleteManifest;
    private readonly IApplicationState applicationState;
    private readonly ICalculateRequiredDiskSpaceService calculateRequiredDiskSpaceService;
    private readonly IProductDependencyService productDependencyService;
    private readonly IViewLauncher viewLauncher;
    /// <summary>
    /// Static, so every instance shares one dialog model, and each constructor call replaces it
    /// with one whose link runs that instance's release-notes command.
    /// </summary>
    private static DialogViewModel? VersionWarningDialog;
    private ProductSelectionListModel? allProductsColumn;
    private bool isNextButtonEnabled;
    private bool hasUpstreamConnection;
    /// <summary>
    /// Workflow the product list was last built for. InitProductsList records it through
    /// InSameInstallationFlow, and OnEnter compares against it to decide whether to keep or rebuild
    /// the list.
    /// </summary>
    private InstallerWorkflow currentApplicationFlow;
    /// <summary>
    /// Top-level rows bound to the view. Each row carries its dependents, and SetNextButtonState
    /// scans both levels.
    /// </summary>
    private IReadOnlyList<ProductViewModel> allProducts = new List<ProductViewModel>();

    // Use this list when evaluating which products need to be install or uninstalled to fulfil dependencies
    private List<Product> applicableProducts = new List<Product>();
    private IReadOnlyList<string> bundledProductDisplayVersions = new List<string>();

    public SelectProductsViewModel(
        IApplicationState applicationState,
        ICalculateRequiredDiskSpaceService calculateRequiredDiskSpaceService,
        IProductDependencyService productDependencyService,
        IViewLauncher viewLauncher)
    {
        this.applicationState = Guard.Against.Null(applicationState);
        this.calculateRequiredDiskSpaceService = Guard.Against.Null(calculateRequiredDiskSpaceService);
        this.productDependencyService = Guard.Against.Null(productDependencyService);
        this.viewLauncher = Guard.Against.Null(viewLauncher);
        this.ItemCheckedCommand = new RelayCommand<ProductViewModel>(this.HandleItemChecked);
        this.SelectAllProductsCommand = new RelayCommand<SelectProductsViewModel>(this.ToggleAllProducts);
        VersionWarningDialog = new DialogViewModel
        {
            Title = Resources.VersionWarningTitle,
            MessageTop = Resources.VersionWarningText,
            ConfirmButtonText = Resources.ButtonOkText,
            CancelButtonText = Resources.ButtonCancelText,
            HyperlinkText = ReleaseNotesUriText,
            HyperlinkCommand = this.ReleaseNotesClickCommand
        };
    }

    public RelayCommand<ProductViewModel> ItemCheckedCommand { get; init; }

    public RelayCommand<SelectProductsViewModel> SelectAllProductsCommand { get; init; }

    public IReadOnlyList<ProductViewModel> AllProducts
    {
        get => this.allProducts;
        set => this.SetProperty(ref this.allProducts, value);
    }

    public bool SelectAllCheckboxState
    {
        get => this.selectAllCheckboxState;
        set => this.SetProperty(ref this.selectAllCheckboxState, value);
    }

    public bool SelectAllCheckboxEnabled
    {
        get => this.selectAllCheckboxEnabled;
        set => this.SetProperty(ref this.selectAllCheckboxEnabled, value);
    }

    public string? BundledProductVersion
    {
        get => this.bundledProductVersion;
        private set => this.SetProperty(ref this.bundledProductVersion, value);
    }

    public string? SelectedBundledProductDisplayVersion
    {
        get => this.selectedBundledProductDisplayVersion;
        set
        {
            // Re-assigning the current value skips the dialog and the reload, and SetProperty then
            // makes no change.
            if (this.selectedBundledProductDisplayVersion != value)
            {
                // Null is refused only when it would change the selection, so clearing a stored
                // version throws.
                Guard.Against.Null(value);
                // The dialog is shown only for versions other than the latest. A declined or
                // closed dialog returns false, so the latest version is loaded and stored instead
                // of the requested one.
                if (this.applicationState.LatestDisplayVersion != value && !this.LaunchWarningDialog())
                {
                    value = this.applicationState.LatestDisplayVersion;
                }

                // Reloads with reloadProducts left at true, so a version change always rebuilds
                // the list.
                this.SetProductVersion(value);
            }

            this.SetProperty(ref this.selectedBundledProductDisplayVersion, value);
        }
    }

    public IReadOnlyList<string> BundledProductDisplayVersions
    {
        get => this.bundledProductDisplayVersions;
        set => this.SetProperty(ref this.bundledProductDisplayVersions, value);
    }

    public bool IsInstallElsewhere
    {
        get => this.isInstallElsewhere;
        private set => this.SetProperty(ref this.isInstallElsewhere, value);
    }

    public bool IsUninstalling
    {
        get => this.isUninstalling;
        private set => this.SetProperty(ref this.isUninstalling, value);
    }

    public bool IncompleteManifest
    {
        get => this.incompleteManifest;
        private set => this.SetProperty(ref this.incompleteManifest, value);
    }

    public string ReleaseNotesUri { get; set; } = null!;

    public static string SystemRequirementsUri => "https://www.vendor.example/vms/on-premise/system-requirements";

    public string AutomationId => "SelectProductsAutomationId";

    /// <summary>
    /// All three links and the dropdown are shown only in online mode.
    /// </summary>
    public bool ShouldShowVersionDropdown => this.applicationState.IsOnlineMode;
    public bool ShouldShowReleaseNotesUri => this.applicationState.IsOnlineMode;
    public bool ShouldShowSystemRequirementsUri => this.applicationState.IsOnlineMode;

    /// <summary>
    /// Runs after the view has already flipped the item's own check state. This method only
    /// propagates that change to related products, which are looked up by upgrade code.
    /// </summary>
    private void HandleItemChecked(ProductViewModel selectedItem)
    {
        if (selectedItem == null)
        {
            return;
        }

        var applicableAndSelectableProducts = this.applicableProducts.Where(p => p.IsSelectable).ToList();
        var selectedProduct = this.applicableProducts.Find(p => p.UpgradeCode == selectedItem.UpgradeCode);
        if (selectedProduct != null)
        {
            // Only selectable applicable products are passed in, so unselectable ones never change
            // here.
            var dependentProducts =
                this.productDependencyService.FindDependentProducts(
                    applicableAndSelectableProducts,
                    selectedProduct);
            var productDependencies =
                this.productDependencyService.FindProductDependencies(applicableAndSelectableProducts, selectedProduct);
            // These assignments ignore whether the item was checked or unchecked. When installing,
            // dependents are deselected and dependencies selected; when uninstalling, the reverse
            // happens. For example, ticking B when B needs A and C needs B, during an install,
            // selects A and deselects C.
            dependentProducts.ForEach(p => p.IsSelected = this.IsUninstalling);
            productDependencies.ForEach(p => p.IsSelected = !this.IsUninstalling);
        }

        // If no product is selectable, All returns true and the box shows checked.
        this.SelectAllCheckboxState = applicableAndSelectableProducts.All(p => p.IsSelected);
        this.SetNextButtonState();
    }

    private void ToggleAllProducts(SelectProductsViewModel selectAllCheckBox)
    {
        if (selectAllCheckBox == null)
        {
            return;
        }

        var applicableAndSelectableProducts = this.applicableProducts.Where(p => p.IsSelectable).ToList();
        // This flips the box from the products themselves rather than from the box's bound state.
        // With three selectable products and two selected, All is false, so the state becomes true
        // and all three get selected. With no selectable products the state becomes false and
        // nothing changes.
        this.SelectAllCheckboxState = !applicableAndSelectableProducts.All(p => p.IsSelected);
        applicableAndSelectableProducts.ForEach(p => p.IsSelected = this.SelectAllCheckboxState);
        this.SetNextButtonState();
    }

    public ProductSelectionListModel? AllProductsColumn
    {
        get => this.allProductsColumn;
        set => this.SetProperty(ref this.allProductsColumn, value);
    }

    /// <summary>
    /// Checks run in priority order: uninstall, then install-elsewhere, then offline bundle, then
    /// the default install title.
    /// </summary>
    public string Title
    {
        get
        {
            if (this.IsUninstalling)
            {
                return Resources.SelectProductsUninstallTitle;
            }

            if (this.IsInstallElsewhere)
            {
                return Resources.SelectProductsForCustomBundleTitle;
            }

            if (this.applicationState.IsOfflineBundleMode)
            {
                return Resources.SelectCustomBundleProductsInstallTitle;
            }

            return Resources.SelectProductsInstallTitle;
        }
    }

    public string SizeColumnText
    {
        get
        {
            if (this.IsUninstalling)
            {
                return Resources.UninstallSizeColumn;
            }

            if (this.IsInstallElsewhere)
            {
                return Resources.DownloadSizeColumn;
            }

            return Resources.InstallationSizeColumn;
        }
    }

    /// <summary>
    /// Back is blocked when the workflow came from an argument rather than an earlier wizard page.
    /// </summary>
    public bool AllowBack => !this.applicationState.FlowSetByArgument;

    public bool AllowNext => true;

    /// <summary>
    /// With nothing installed yet, cancelling leaves the installer, so the button says exit.
    /// </summary>
    public string CancelButtonText => !this.applicationState.InstalledProducts.Any()
        ? Resources.ButtonExitInstallerText : Resources.ButtonCancelText;

    public int Order => 2;

    public bool IsNextButtonEnabled
    {
        get => this.isNextButtonEnabled;
        set => this.SetProperty(ref this.isNextButtonEnabled, value);
    }

    public bool AllowLanguageComboBox => true;

    /// <summary>
    /// Flags combined with bitwise OR, one bit per workflow this page serves.
    /// </summary>
    public InstallerWorkflow ApplicableFlows => InstallerWorkflow.Uninstall
                                                | InstallerWorkflow.InstallElsewhere
                                                | InstallerWorkflow.LocalUpdate;

    public string NextButtonDisabledTooltip => Resources.NoProductsSelectedTooltip;

    public bool HasUpstreamConnection
    {
        get => this.hasUpstreamConnection;
        set => this.SetProperty(ref this.hasUpstreamConnection, value);
    }

    /// <summary>
    /// Each read creates a new command object. The dialog keeps the one read in the constructor.
    /// </summary>
    public ICommand ReleaseNotesClickCommand => new RelayCommand(this.OnReleaseNotesClick);
    public static string ReleaseNotesUriText => Resources.ReleaseNotesUriText;
    public ICommand SystemRequirementsClickCommand => new RelayCommand(this.OnSystemRequirementsClick);
    public static string SystemRequirementsUriText => Resources.SystemRequirementsUriText;

    /// <summary>
    /// Uses the meta package's link only if it parses as an absolute http or https address;
    /// otherwise it falls back to a fixed release-notes page.
    /// </summary>
    private string GetReleaseNotesUri()
    {
        var uriString = this.applicationState.ProductMetaPackage?.ReleaseNotesUri;
        if (IsWebUri(uriString))
        {
            this.Logger().Information("Got release notes uri: {Uri}", uriString);
            return uriString;
        }

        // Return default uri if no usable one can be found
        return "https://www.vendor.example/unity-release-notes";
    }

    /// <summary>
    /// NotNullWhen(true) lets callers treat the string as non-null after a true result, which lets
    /// GetReleaseNotesUri return it directly.
    /// </summary>
    private static bool IsWebUri([NotNullWhen(true)] string? uriString)
    {
        return Uri.TryCreate(uriString, UriKind.Absolute, out var uri)
               && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
    }

    /// <summary>
    /// The flow flags and IncompleteManifest are set before any products load, because
    /// InitProductsList, the tooltips and SetNextButtonState read them.
    /// </summary>
    public void OnEnter()
    {
        this.IsUninstalling = this.applicationState.SelectedFlow == InstallerWorkflow.Uninstall;
        this.IsInstallElsewhere = this.applicationState.SelectedFlow == InstallerWorkflow.InstallElsewhere;
        this.HasUpstreamConnection = this.applicationState.HasUpstreamConnection;
        this.ReleaseNotesUri = this.GetReleaseNotesUri();
        this.IncompleteManifest =
            this.applicationState.SelectedFlow == InstallerWorkflow.LocalUpdate
            && !this.ValidateOfflineManifest();
        this.BundledProductDisplayVersions = this.GetVersionsToDisplayInDropdown();

        string latestVersionDisplayVersion;
        // Passing false only compares flows. The stored flow is updated later inside
        // InitProductsList, so that call still sees whether the flow changed.
        if (!this.InSameInstallationFlow(false))
        {
            latestVersionDisplayVersion = this.applicationState.LatestDisplayVersion;
        }
        else
        {
            // When the flow is unchanged, the previously chosen version is kept, and the latest is
            // used only if none has been chosen yet.
            latestVersionDisplayVersion = this.SelectedBundledProductDisplayVersion
                ?? this.applicationState.LatestDisplayVersion;
        }

        // With reloadProducts false, an unchanged flow keeps the existing rows and refreshes only
        // their tooltips; a changed flow rebuilds the list.
        this.SetProductVersion(latestVersionDisplayVersion, reloadProducts: false);
        // If the meta package's display version equals the stored selection, nothing more happens.
        // Otherwise the property setter runs, which may show the warning dialog and reload the
        // list a second time.
        this.SelectedBundledProductDisplayVersion = this.applicationState.ProductMetaPackage?.DisplayVersion;
    }

    /// <summary>
    /// Returns whether the current workflow matches the one last recorded, and by default records
    /// the current one, so a second call returns true.
    /// </summary>
    private bool InSameInstallationFlow(bool setCurrentFlow = true)
    {
        var result = this.currentApplicationFlow == this.applicationState.SelectedFlow;
        if (setCurrentFlow)
        {
            this.currentApplicationFlow = this.applicationState.SelectedFlow;
        }

        return result;
    }

    private IReadOnlyList<string> GetVersionsToDisplayInDropdown()
    {
        // Orders by the tuple (parsed, version) in descending order, so parseable versions come
        // first, highest first, and unparseable keys sort last. Only the top ten are kept.
        IReadOnlyList<string> sortedVersions = this.applicationState.ProductsByVersion.Keys
            .OrderByDescending(v => (ExtendedSemVer2.TryParse(v, out var parsed), parsed))
            .Take(10)
            .ToList();

        // Install-elsewhere prepares a bundle for another machine, so the local installed version
        // does not restrict the list.
        if (this.applicationState.SelectedFlow == InstallerWorkflow.InstallElsewhere)
        {
            return sortedVersions;
        }

        // Only display versions equal or higher than currently installed, highest version always displayed
        return sortedVersions
            .Where(
                productVersion => ExtendedSemVer2.TryParse(productVersion, out var parsedVersion)
                                  && (parsedVersion >= this.applicationState.CurrentlyInstalledProductVersion
                                      || parsedVersion == sortedVersions[0]))
            .ToList();
    }

    private void OnReleaseNotesClick()
    {
        // Checked again here because the property has a public setter and might not hold what
        // GetReleaseNotesUri produced.
        if (!IsWebUri(this.ReleaseNotesUri))
        {
            this.Logger().Error("Release notes uri is not a web address: {Uri}", this.ReleaseNotesUri);
            return;
        }

        try
        {
            // UseShellExecute hands the address to the shell so the default browser opens it.
            // Launch errors are logged and not rethrown, so a click never crashes the wizard.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(this.ReleaseNotesUri)
            {
                UseShellExecute = true
            });
        }
        catch (Exception ex)
        {
            this.Logger().Error(ex, "Failed to launch release notes at: {Uri}", this.ReleaseNotesUri);
        }
    }

    private void OnSystemRequirementsClick()
    {
        try
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(SystemRequirementsUri)
            {
                UseShellExecute = true
            });
        }
        catch (Exception ex)
        {
            this.Logger().Error(ex, "Failed to launch system requirement at: {Uri}", SystemRequirementsUri);
        }
    }

    // Return false if product is missing from manifest.
    // In this case we want to show a dialog and disable the selection.
    private bool ValidateOfflineManifest()
    {
        var appState = this.applicationState;
        // Any condition that does not apply to offline local updates yields true, which counts as
        // valid. With no installed products, All returns true.
        return
            appState == null
            || !appState.IsOfflineBundleMode
            || appState.SelectedFlow != InstallerWorkflow.LocalUpdate

            // If not all installed products are part of the chosen catalogue then the selection should be prevented
            || this.applicationState.InstalledProducts.All(
                p => this.applicationState.OfflineSoftwarePackages.Any(
                    offlinePackage => offlinePackage.UpgradeCode.ToString() == p.UpgradeCode));
    }

    private void InitProductsList(bool reloadProducts)
    {
        // Evaluated first, so the current flow is recorded even when a reload is forced. An
        // unchanged flow without a forced reload keeps the existing rows and only recomputes their
        // tooltips from applicableProducts.
        if (this.InSameInstallationFlow() && !reloadProducts)
        {
            foreach (var productModel in this.AllProducts)
            {
                productModel.DependentProducts.ForEach(dep =>
                    dep.InstallationToolTipText =
                        this.GetInstallationTooltipText(this.applicableProducts.Find(p => p.UpgradeCode == dep.UpgradeCode)));
                productModel.InstallationToolTipText =
                    this.GetInstallationTooltipText(
                        this.applicableProducts.Find(p => p.UpgradeCode == productModel.UpgradeCode));
            }

            return;
        }

        // Deselect all products before doing recalculation.
        this.applicationState.Products.ToList().ForEach(p => p.IsSelected = false);

        IEnumerable<Product>? rootProductUpgradeCodes;
        switch (this.applicationState.SelectedFlow)
        {
            case InstallerWorkflow.Uninstall:
                rootProductUpgradeCodes = this.applicationState.InstalledProducts.Where(p => p.IsUninstallable);
                break;

            case InstallerWorkflow.InstallElsewhere:
                rootProductUpgradeCodes = this.applicationState.AvailableProducts
                    .Where(p => p.IsInstallerAvailable);
                break;

            // Every other flow offers only products whose installer is available and whose package
            // lists OS requirements with no Unknown OS type. A product with no OS requirement data
            // is left out.
            default:
                rootProductUpgradeCodes =
                    this.applicationState.AvailableProducts.Where(
                        p => p.IsInstallerAvailable && p.Package is { HostRequirement: { OsRequirements: { } } }
                             && p.Package.HostRequirement.OsRequirements.All(
                                 os => os.OsType != OSType.Unknown));
                break;
        }

        this.applicableProducts = rootProductUpgradeCodes.ToList();
        if (this.IsInstallElsewhere)
        {
            // Cannot calculate additional products required to meet dependency when offline.
            this.applicableProducts = this.applicationState.Products.ToList();
        }

        // We want to show the product dependencies first in the list
        this.applicableProducts.Reverse();

        // calculate product sizes
        IDictionary<Product, long> productSizes =
            this.calculateRequiredDiskSpaceService.CalculateRequiredDiskSpace(
                this.applicableProducts,
                this.applicationState.SelectedFlow);

        // Autoselect Upgradable products. Also mark unselectable products that don't need to be displayed.
        this.applicableProducts.ForEach(p =>
        {
            // In uninstall and install-elsewhere every product starts selected and selectable.
            // When installing, only upgradeable products that meet minimum requirements start
            // selected, and only uninstalled products that meet minimum requirements can be
            // toggled.
            p.IsSelected = this.IsInstallElsewhere || this.IsUninstalling || (p.IsUpgradeable && p.AreMinRequirementsMet);
            p.IsSelectable =
                this.IsInstallElsewhere || this.IsUninstalling || (!p.IsInstalled && p.AreMinRequirementsMet);
        });

        // Product with no dependencies in parent node
        this.AllProducts =
            this.applicableProducts.Where(p =>
                    !this.productDependencyService.FindProductDependencies(this.applicableProducts, p).Any())
                .Select(p =>
                {
                    // Get dependent list of ProductViewModel object
                    var dependentProducts =
                        this.productDependencyService.FindDependentProducts(this.applicableProducts, p);
                    var dependentProductViewModels = new Collection<ProductViewModel>();

                    dependentProducts.ForEach(dependentProduct =>
                    {
                        var prodModel = new ProductViewModel(dependentProduct,
                            productSizes[dependentProduct])
                        {
                            InstallationToolTipText = this.GetInstallationTooltipText(dependentProduct)
                        };

                        dependentProductViewModels.Add(prodModel);
                    });

                    // Children and parents are both ordered with ProductViewModelComparer, so the
                    // view order is independent of the earlier reverse.
                    var sortDependentProducts = new Collection<ProductViewModel>(dependentProductViewModels
                        .OrderBy(x => x, new ProductViewModelComparer()).ToList());

                    return new ProductViewModel(p, productSizes[p], sortDependentProducts)
                    {
                        InstallationToolTipText = this.GetInstallationTooltipText(p)
                    };
                })
                .OrderBy(x => x, new ProductViewModelComparer())
                .ToList();


        var selectableProducts = this.applicableProducts.Where(p => p.IsSelectable).ToList();
        this.SelectAllCheckboxState = selectableProducts.All(p => p.IsSelected);
        // Enabled when at least one product can be toggled.
        this.SelectAllCheckboxEnabled = selectableProducts.Any(p => p.IsSelectable);
        this.SetNextButtonState();
    }

    private void SetNextButtonState()
    {
        // An incomplete offline manifest always disables Next. Otherwise one selected parent or
        // child is enough.
        this.IsNextButtonEnabled = !this.IncompleteManifest && this.AllProducts.Any(p => 
            p.IsSelected || p.DependentProducts.Any(dp => dp.IsSelected));
    }

    private string? GetInstallationTooltipText(Product? product)
    {
        if (product == null)
        {
            return null;
        }

        // Status text applies only to install flows: upgradeable products get the update message,
        // and products that are installed but not upgradeable get the up-to-date message.
        var installationTooltipText = string.Empty;
        if (!this.IsInstallElsewhere && !this.IsUninstalling)
        {
            if (product.IsUpgradeable)
            {
                // nameof gives the resource key, which is then looked up in the invariant culture.
                installationTooltipText = nameof(Resources.UpdateAvailableText);
            }
            else if (product.IsInstalled)
            {
                installationTooltipText = nameof(Resources.ApplicationUpToDateText);
            }
        }

        var tooltipTextUpdate = Resources.ResourceManager.GetString(installationTooltipText, CultureInfo.InvariantCulture);

        // Gets the dependent product for the current product
        var productDependencies = this.productDependencyService
            .FindProductDependencies(this.applicableProducts, product).ToList();

        // Update Tooltip for dependent Software products
        if (product.IsSelectable && productDependencies.Any())
        {
            tooltipTextUpdate = string.Format(
                CultureInfo.CurrentCulture,
                Resources.ProductDependsOnText,
                productDependencies.First().GetLocalizedName());
        }

        // Unmet-dependency messages are appended after a blank line and separated by blank lines.
        // A status plus two messages gives "status\n\nmsg1\n\nmsg2". Install-elsewhere omits them.
        if (!product.DependenciesNotFulfilled.IsNullOrEmpty() && !this.IsInstallElsewhere)
        {
            if (!tooltipTextUpdate.IsNullOrEmpty())
            {
                tooltipTextUpdate += "\n\n";
            }

            tooltipTextUpdate += string.Join("\n\n", product.DependenciesNotFulfilled.ToArray());
        }

        return tooltipTextUpdate;
    }

    private bool LaunchWarningDialog()
    {
        // A null dialog result, such as closing the window, counts as false.
        return this.viewLauncher
            .ShowDialog<DialogView>(
                new ViewLaunchOptions { DataContext = VersionWarningDialog })
            .GetValueOrDefault();
    }

    private void SetProductVersion(string version, bool reloadProducts = true)
    {
        // An unknown version leaves the products and the list unchanged. The property setter still
        // stores the requested value afterwards.
        if (!this.applicationState.ProductsByVersion.TryGetValue(version, out var productsWithMetaPackage))
        {
            this.Logger().Error("No products loaded with display version {Version}", version);
            return;
        }

        // Products and the meta package are set before InitProductsList, because it reads both.
        this.applicationState.Products = productsWithMetaPackage.Products;
        this.applicationState.ProductMetaPackage = productsWithMetaPackage.MetaPackage;
        this.InitProductsList(reloadProducts);
    }
}
