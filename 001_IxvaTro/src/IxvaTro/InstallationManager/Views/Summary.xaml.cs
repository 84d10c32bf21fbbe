/*
 * Code-behind for the Summary control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class Summary : UserControl
{
    public Summary() =>
        InitializeComponent();
}
