using System.Windows;
using System.Windows.Controls;
using IxvaTro.InstallationManager.ViewModels;

namespace IxvaTro.InstallationManager.Views;

public partial class EmptyView : UserControl
{
    /// <summary>
    /// Builds the blank placeholder view from XAML; it holds no state.
    /// </summary>
    public EmptyView() =>
        InitializeComponent();

    /// <summary>
    /// Once shown, the blank page runs ReloadView, which returns to the previous page rebuilt in
    /// the new language.
    /// </summary>
    private void UserControl_Loaded(object sender, RoutedEventArgs e) =>
        (DataContext as EmptyViewModel)?.ReloadView.Execute(null);
}
