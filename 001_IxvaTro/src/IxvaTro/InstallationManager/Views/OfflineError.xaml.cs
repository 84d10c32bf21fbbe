using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

/// <summary>
/// Interaction logic for OfflineError.xaml
/// </summary>
public partial class OfflineError : UserControl
{
    /// <summary>
    /// Builds the offline error view from XAML; it holds no state.
    /// </summary>
    public OfflineError()
    {
        InitializeComponent();
    }
}
