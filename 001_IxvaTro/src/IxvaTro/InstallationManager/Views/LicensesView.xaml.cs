/*
 * Code-behind for the LicensesView control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class LicensesView : UserControl
{
    public LicensesView() =>
        InitializeComponent();
}
