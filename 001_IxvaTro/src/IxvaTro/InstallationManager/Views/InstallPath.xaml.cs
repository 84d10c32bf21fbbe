/*
 * Code-behind for the InstallationRollback control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class InstallationRollback : UserControl
{
    public InstallationRollback() =>
        InitializeComponent();
}
