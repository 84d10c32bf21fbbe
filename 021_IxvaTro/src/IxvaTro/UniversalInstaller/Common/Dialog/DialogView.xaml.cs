/*
 * Dialog window whose buttons report the user's choice through DialogResult: true for continue,
 * false for cancel, which a ShowDialog caller receives.
 */
using System.Windows;
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.UniversalInstaller.Common.Dialog;

[Component]
public partial class DialogView : Window
{
    public DialogView()
    {
        InitializeComponent();
    }

    private void ContinueButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
        Hide();
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
        
        OnClosed(e);
    }
}
