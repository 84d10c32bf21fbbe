/*
 * Code-behind for the RebootRequired control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class RebootRequired : UserControl
{
    public RebootRequired() =>
        InitializeComponent();
}
