/*
 * Contracts for opening WPF windows modally or as disposable handles; omitted launch options
 * default to a new ViewLaunchOptions value.
 */
using System.Windows;

namespace IxvaTro.UniversalInstaller.Common.Interfaces;

public interface IViewLauncher
{
    bool? ShowDialog<T>(ViewLaunchOptions launchOptions = new()) where T : Window;
    IWindow CreateWindow<T>(ViewLaunchOptions launchOptions = new()) where T : Window;
}

public interface IWindow : IDisposable
{
    void Show();
    void Hide();
}
