/*
 * Presents one Product to the UI, together with the product's byte size and the view models of
 * products that depend on it. Selection and selectability read and write straight through to the
 * product. The constructor subscribes to the product's PropertyChanged so that changes made
 * elsewhere are re-raised under this view model's property names. The other pass-through
 * properties raise no change notifications of their own, and the display versions fall back to the
 * real versions when none is set.
 */
namespace IxvaTro.InstallationManager.ViewModels
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using Ardalis.GuardClauses;
    using CommunityToolkit.Mvvm.ComponentModel;
    using global::InstallationManager.Models;
    using IxvaTro.Common.Versioning;
    using IxvaTro.InstallationManager.Extensions;

    public class ProductViewModel : ObservableRecipient
    {
        private readonly Product product;
        private string installationToolTipText;

        public ProductViewModel(Product product, long size, Collection<ProductViewModel> dependentProducts = null)
        {
            Guard.Against.Null(product);

            this.product = product;
            this.Size = size;
            // A given collection is kept by reference, so later additions by the caller show up
            // here; without one, an empty collection is used.
            this.DependentProducts = dependentProducts ?? new Collection<ProductViewModel>();

            // This subscription lets selection changes made directly on the product reach bindings
            // on this view model.
            product.PropertyChanged += this.HandleProductPropertyChanged;
        }

        public bool IsSelectable
        {
            get => this.product.IsSelectable;
            set => this.product.IsSelectable = value;
        }

        public bool IsSelected
        {
            get => this.product.IsSelected;
            set => this.product.IsSelected = value;
        }

        public bool AreMinRequirementsMet => product.AreMinRequirementsMet;

        public bool IsUpgradeable => product.IsUpgradeable;

        public ExtendedSemVer2 InstalledVersion => product.InstalledVersion;

        public ExtendedSemVer2 InstalledDisplayVersion => product.InstalledDisplayVersion ?? InstalledVersion;

        public ExtendedSemVer2 BundledVersion => product.BundledVersion;

        public ExtendedSemVer2 BundledDisplayVersion => product.BundledDisplayVersion ?? BundledVersion;

        public bool IsInstalled => product.IsInstalled;

        public string UpgradeCode => product.UpgradeCode;

        public string InstallationToolTipText
        {
            get => this.installationToolTipText;
            set => this.SetProperty(ref this.installationToolTipText, value);
        }

        public long Size { get; }

        public string ProductName => product.GetLocalizedName();

        private void HandleProductPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsSelected and IsSelectable are forwarded, and other product property changes
            // are ignored here.
            switch (e.PropertyName)
            {
                case nameof(Product.IsSelected):
                    this.OnPropertyChanged(nameof(this.IsSelected));
                    break;
                case nameof(Product.IsSelectable):
                    this.OnPropertyChanged(nameof(this.IsSelectable));
                    break;
            }
        }

        /// <summary>
        /// Gets a list of each product that depends on this product.
        /// </summary>
        public IReadOnlyCollection<ProductViewModel> DependentProducts { get; }
    }
}
