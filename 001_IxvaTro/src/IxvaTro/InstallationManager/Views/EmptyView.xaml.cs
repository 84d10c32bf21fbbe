using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class EmptyView : UserControl
{
    /// <summary>
    /// Builds the blank placeholder view from XAML; it holds no state.
    /// </summary>
    public EmptyView() =>
        InitializeComponent();
}
