/*
 * Makes the style found in the application resources under the Window type the default style for
 * windows.
 */
using System.Windows;

namespace IxvaTro.UniversalInstaller.Common.Extensions;

public static class AppExtensions
{
    public static void SetupDefaultWindowStyle  (this Application app)
    {
        FrameworkElement.StyleProperty.OverrideMetadata(typeof(Window), new FrameworkPropertyMetadata
        {
            DefaultValue = app?.FindResource(typeof(Window))
        });
    }
}
