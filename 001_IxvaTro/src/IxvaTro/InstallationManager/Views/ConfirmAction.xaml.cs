/*
 * Code-behind for the ConfirmAction control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class ConfirmAction : UserControl
{
    public ConfirmAction() =>
        InitializeComponent();
}
