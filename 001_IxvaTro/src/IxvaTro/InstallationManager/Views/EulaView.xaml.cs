/*
 * Code-behind for the InstallationPath control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class InstallationPath : UserControl
{
    public InstallationPath() =>
        InitializeComponent();
}
