/*
 * Code-behind for the SelectActionView control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class SelectActionView : UserControl
{
    public SelectActionView() =>
        InitializeComponent();
}
