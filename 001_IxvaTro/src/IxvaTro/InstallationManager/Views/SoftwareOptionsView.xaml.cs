/*
 * Code-behind for the SoftwareOptionsView control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace IxvaTro.InstallationManager.Views;

public partial class SoftwareOptionsView : UserControl
{
    public SoftwareOptionsView() =>
        InitializeComponent();
}
