/*
 * Contracts for opening windows, either as a handle the caller shows, hides and disposes, or as a
 * modal dialog.
 */
using System.Windows;

namespace IxvaTro.UniversalInstaller.Common.Interfaces;

public interface IViewLauncher
{
    IWindow CreateWindow<T>(ViewLaunchOptions launchOptions) where T : Window;

    bool? ShowDialog<T>(ViewLaunchOptions launchOptions) where T : Window;
}

public interface IWindow : IDisposable
{
    void Hide();

    void Show();
}

public record struct ViewLaunchOptions
{
    public ViewLaunchOptions(object? dataContext = null)
    {
        DataContext = dataContext;
    }

    /// <summary>
    /// Set by the initializer when a constructor runs; default(ViewLaunchOptions) leaves it false.
    /// </summary>
    public bool AutoDetectParentWindow { get; init; } = true;

    public object? DataContext { get; init; }
}
