/*
 * Code-behind for the ErrorPage control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class ErrorPage : UserControl
{
    public ErrorPage() =>
        InitializeComponent();
}
