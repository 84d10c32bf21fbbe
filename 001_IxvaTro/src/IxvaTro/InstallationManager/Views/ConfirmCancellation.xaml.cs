/*
 * Code-behind for the ConfirmCancellation control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class ConfirmCancellation : UserControl
{
    public ConfirmCancellation() =>
        InitializeComponent();
}
