/*
 * Opens windows resolved from the service provider, setting their data context and owner from the
 * launch options, then returns a wrapper or a modal dialog result.
 */
using System;
using System.Linq;
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace IxvaTro.UniversalInstaller.Common.Services;

[Component(lifetime: ComponentLifetime.Transient)]
public class ViewLauncher(IServiceProvider serviceProvider) : IViewLauncher
{
	public IWindow CreateWindow<T>(ViewLaunchOptions launchOptions)
			where T : Window
	{
		return new WindowWrapper(GetWindowWithDataContext<T>(launchOptions));
	}

	public bool? ShowDialog<T>(ViewLaunchOptions launchOptions)
			where T : Window
	{
		var window = GetWindowWithDataContext<T>(launchOptions);

		// An owner exists only when parent lookup was on and another window was found; the dialog
		// then stays off the taskbar and centers on it.
		if (window.Owner is not null)
		{
			window.ShowInTaskbar = false;
			window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
		}

		// Blocks until the dialog closes and returns its DialogResult.
		return window.ShowDialog();
	}

	private T GetWindowWithDataContext<T>(ViewLaunchOptions launchOptions)
			where T : Window
	{
		// Throws if the window type isn't registered.
		T window = serviceProvider.GetRequiredService<T>();

		if (launchOptions.DataContext is { } dataContext)
			window.DataContext = dataContext;

		if (launchOptions.AutoDetectParentWindow)
		{
			// The active window comes first because true sorts above false; with none active, the
			// first other window is used, and null if none exist.
			window.Owner = Application.Current
					.Windows
					.OfType<Window>()
					.Where(w => w != window)
					.OrderByDescending(w => w.IsActive)
					.FirstOrDefault();
		}

		return window;
	}

	private sealed record WindowWrapper(Window Value) : IWindow
	{
		public void Dispose()
		{
			// Dispatcher.Invoke runs each call on the window's UI thread and waits, so the wrapper
			// can be used from other threads.
			Value.Dispatcher.Invoke(Value.Close);
		}

		public void Hide()
		{
			Value.Dispatcher.Invoke(Value.Hide);
		}

		public void Show()
		{
			Value.Dispatcher.Invoke(() =>
			{
				Value.Show();
				// Turning Topmost on and then off brings the window to the front without keeping
				// it above others.
				Value.Topmost = true;
				Value.Activate();
				Value.Focus();
				Value.Topmost = false;
			});
		}
	}
}
