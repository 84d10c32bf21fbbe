/*
 * Shows the licence agreement in a WebView2 control when the view model reports that the runtime
 * is installed. A data-context change starts the asynchronous setup of a WebView2 environment.
 * Once setup finishes, the control's Source is bound to the view model's EulaContent, and each
 * completed navigation marks the agreement as acceptable.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.ViewModels;
using Serilog;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using UniversalInstaller.Common.Services;

namespace IxvaTro.InstallationManager.Views;

public partial class Eula : UserControl
{
    public Eula() =>
        InitializeComponent();

    /// <summary>
    /// Runs on every data-context change. Setup starts only for an EulaViewModel that reports
    /// WebView2 as installed; otherwise nothing is loaded.
    /// </summary>
    private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (DataContext is EulaViewModel eulaViewModel && eulaViewModel.IsWebView2Installed)
        {
            VmsLogger.Logger(this).Information("Loading Eula using WebView2");
            SetupWebView2Enviornment()
                .RunAsync();
        }
        else
        {
            VmsLogger.Logger(this).Information("Not loading Eula");
        }
    }

    private async Task SetupWebView2Enviornment()
    {
        VmsLogger.Logger(this).Information("Starting WebView2");
        try
        {
            // The WebView2 user data folder sits under the common application data folder.
            var eulaEnvironment = Path.Combine(
                PathsAndLiteralsService.CommonAppData,
                PathsAndLiteralsService.PritatroFolderName,
                "WebView Environment");
            // ConfigureAwait(true) keeps the continuations on the UI thread, which the control
            // calls and SetBinding below require.
            CoreWebView2Environment webView2Environment = await CoreWebView2Environment
            .CreateAsync("", eulaEnvironment, null)
            .ConfigureAwait(true);

            await WebViewRenderer.EnsureCoreWebView2Async(webView2Environment)
                .ConfigureAwait(true);
            VmsLogger.Logger(this).Information("Loading Eula using WebView2");
            // The binding is set after EnsureCoreWebView2Async so the control uses this
            // environment. A null or unresolved EulaContent falls back to about:blank.
            Binding binding = new Binding()
            {
                FallbackValue = "about:blank",
                TargetNullValue = "about:blank",
                Path = new PropertyPath("EulaContent")
            };
            WebViewRenderer.SetBinding(WebView2.SourceProperty, binding);
            VmsLogger.Logger(this).Information("Started WebView2");
        }
        catch (Exception ex)
        {
            // Failures are logged and not rethrown, which leaves the page empty and
            // IsEulaAcceptable unchanged.
            VmsLogger.Logger(this).Error(ex, "Failed to start WebView2");
        }
    }

    private void WebViewRenderer_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        if (DataContext is EulaViewModel eulaViewModel && eulaViewModel.IsWebView2Installed)
        {
            VmsLogger.Logger(this).Information("Eula loaded using WebView2");
            // Acceptance is enabled only after a navigation has finished loading the content.
            eulaViewModel.IsEulaAcceptable = true;
        }
        else
        {
            VmsLogger.Logger(this).Error("DataContext not set correctly");
        }
    }
}
