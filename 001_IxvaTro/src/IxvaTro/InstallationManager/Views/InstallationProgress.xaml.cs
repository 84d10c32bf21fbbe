/*
 * Code-behind for the InstallationProgress control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class InstallationProgress : UserControl
{
    public InstallationProgress() =>
        InitializeComponent();
}
