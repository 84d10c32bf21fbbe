/*
 * Sets the injected wizard container view model as the data context before loading the XAML. It
 * then routes window closing to that view model's cancel command, so closing behaves like pressing
 * Cancel.
 */
using IxvaTro.InstallationManager.ViewModels;
using GuiClr;
using GuiClr.Behaviours;
using System.Windows;

namespace InstallationManager.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow(WizardContainerViewModel mainViewModel)
        {
            this.DataContext = mainViewModel;

            this.InitializeComponent();

            WindowBehaviours.SetCancelOnClose(this, new Command(() => mainViewModel.CancelButtonClickCommand.Execute(null)));
        }

        public bool FullScreen { get; set; } = false;
    }
}
