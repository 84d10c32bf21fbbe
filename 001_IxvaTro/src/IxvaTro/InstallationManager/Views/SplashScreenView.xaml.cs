/*
 * The splash screen view is registered as a component that can be resolved from the root scope;
 * its constructor only loads the XAML layout.
 */
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.InstallationManager.Views;

[Component]
[AllowResolutionFromRootScope("Need a new instance each time, lifetime not managed by DI")]
public partial class SplashScreenView
{
    public SplashScreenView() =>
        InitializeComponent();
}
