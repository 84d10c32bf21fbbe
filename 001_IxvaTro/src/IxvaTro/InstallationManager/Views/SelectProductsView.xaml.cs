/*
 * Code-behind for the SelectProductsView control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class SelectProductsView : UserControl
{
    public SelectProductsView()
    {
        InitializeComponent();
    }
}
