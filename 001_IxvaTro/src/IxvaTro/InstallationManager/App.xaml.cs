/*
 * Starts a WPF installer application. It copies a few command-line values into environment
 * variables before building a dependency-injection host, so the host can read them. On startup it
 * runs an async sequence on the UI thread: command-line handling, splash screen, an exclusive
 * update lock, optional state restore, host start, online and repository checks, and an installer
 * self-update. It then either runs a silent install or shows the wizard window. Every outcome that
 * does not leave the main window open records a result in the static ExitCodes.ExitCode, stops and
 * disposes the host, and calls Shutdown with that code on the dispatcher.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Ardalis.GuardClauses;
using CommandLine;
using CommunityToolkit.Mvvm.Messaging;
using InstallationManager;
using InstallationManager.Interfaces;
using InstallationManager.Services;
using InstallationManager.Views;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Kernel.AutoRegistration;
using IxvaTro.Framework.Kernel.Bootstrap;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Crypto;
using IxvaTro.Framework.Kernel.FileRepository;
using IxvaTro.InstallationManager.Core.CommandLine;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Mutex;
using IxvaTro.InstallationManager.Services.CommandLine;
using IxvaTro.InstallationManager.ViewModels;
using IxvaTro.InstallationManager.Views;
using IxvaTro.LocalUpdate.Bootstrap;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Service.Controller;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Service.Cache;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Extensions;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Polly;
using UniversalInstaller.Common;
using UniversalInstaller.Common.Interfaces;
using UniversalInstaller.Common.Services;
using TaskExtensions = IxvaTro.Common.Extensions.TaskExtensions;

namespace IxvaTro.InstallationManager;

public partial class App : Application
{
    /// <summary>
    /// Built once in the constructor and used to resolve every service. ShutdownAsync disposes it,
    /// so nothing should be resolved after shutdown starts.
    /// </summary>
    private readonly IHost host;
    /// <summary>
    /// Assigned only after command-line processing in OnStartupAsync. It stays null on an early
    /// exit, which is why ShutdownAsync uses a null-conditional Hide.
    /// </summary>
    private IWindow mainWindow;

    /// <summary>
    /// Looked up from the host container on every access instead of being cached in a field.
    /// </summary>
    private ApplicationSettings ApplicationSettings =>
        host.Services.GetRequiredService<ApplicationSettings>();

    private IApplicationState ApplicationState =>
        host.Services.GetRequiredService<IApplicationState>();

    private IServiceProvider ServiceProvider => host.Services;

    /// <summary>
    /// SetEnvVars runs before Build so the environment variables it writes already exist when the
    /// host and its configuration are built.
    /// </summary>
    public App()
    {
        try
        {
            SetEnvVars();
            host = NewHostBuilder().Build();
        }
        catch (Exception e)
        {
            // Logs and then rethrows, because the application cannot continue without a host.
            this
                .Logger()
                .Error(e, "Failed to load application");
            throw;
        }
    }

    /// <summary>
    /// Bootstrappers are added in this order. The JSON repository is registered with a singleton
    /// lifetime, and the signature-verification flag is passed only to the LusBootstrap step.
    /// </summary>
    internal static HostBootstrapPipeline NewHostBuilder(
        bool enableSignatureVerification = true)
    {
        return new HostBootstrapPipeline()
            .WithEntrypoint(typeof(App))
            .WithServices(ConfigureServices)
            .Add(new CryptoBootstrapper())
            .Add(new AutofacBootstrap())
            .Add(new ApplicationConfigStoreBootstrapper("ConfigStore.json"))
            .Add(new JsonRepositoryBootstrapper
            {
                RepositoryLifetime = Common.DependencyInjection.ComponentLifetime.SINGLETON
            })
            .Add(new LusBootstrap(enableSignatureVerification));
    }

    /// <summary>
    /// Retries only on OptimisticConcurrencyFailedException, up to 20 times with a fixed 500 ms
    /// wait. That allows 21 attempts and about 10 s of waiting in total. If the last attempt still
    /// fails, the exception reaches the general catch in OnStartupAsync and ends with
    /// UnexpectedError.
    /// </summary>
    private static readonly AsyncPolicy RetryPolicy = Policy
        .Handle<OptimisticConcurrencyFailedException>()
        .WaitAndRetryAsync(20, _ => TimeSpan.FromMilliseconds(500),
            (_, _, retry, _) =>
            {
                // The retry number passed in runs from 1 to 20.
                typeof(App)
                    .Logger()
                    .Warning("Refresh repository retry attempt {Retry}.", retry);
            });

    /// <summary>
    /// Parses the raw process arguments with the same verbs the command-line service uses. It acts
    /// only when the result is a ClientVerb whose Url is an absolute http or https address. Every
    /// other case leaves the environment untouched.
    /// </summary>
    private static void SetEnvVars()
    {
        string[] args = Environment.GetCommandLineArgs();
        if (args == null || args.Length == 0)
        {
            return;
        }

        using Parser parser = new Parser();
        // Skips the first element, which is the executable path.
        ParserResult<object> parserResult =
            parser.ParseArguments(args.Skip(1).ToArray(),
                CommandLineArgumentsService.Verbs);

        // Returns when parsing produced a different verb or no value, or when the Url is not
        // absolute. For example, "feed/path" is relative and stops here.
        if (parserResult.Value is not ClientVerb verb ||
            !Uri.TryCreate(verb.Url, UriKind.Absolute, out Uri uri))
        {
            return;
        }

        if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
        {
            return;
        }

        // The double underscore is the Microsoft.Extensions.Configuration separator, so these
        // names map to keys such as Packages:FeedUrl when environment variables are read. Passing
        // a null Token or Version removes that variable instead of setting it.
        Environment.SetEnvironmentVariable("Packages__FeedUrl", verb.Url);
        Environment.SetEnvironmentVariable("Packages__AuthToken", verb.Token);
        Environment.SetEnvironmentVariable("Packages__ClientOnlyVersion", verb.Version);
        // Forces the certificate trust store into the current-user location. The store name is
        // built from the product name.
        Environment.SetEnvironmentVariable("Crypto__TrustStoreLocation", "CurrentUser");
        Environment.SetEnvironmentVariable("Crypto__TrustStoreName",
            Branding.ProductName + " Site Certificates");
    }

    /// <summary>
    /// Supplies an IHttpContextAccessor outside ASP.NET. HttpContext starts as null and only
    /// changes if someone sets it.
    /// </summary>
    private sealed class NullHttpContextAccessor : IHttpContextAccessor
    {
        public HttpContext? HttpContext { get; set; }
    }

    /// <summary>
    /// Mixes lifetimes. Scoped services are meant to be resolved from the scopes created in
    /// OnStartupAsync and ProcessArguments. WeakReferenceMessenger.Default is the library's shared
    /// static instance, so every consumer gets the same messenger.
    /// </summary>
    private static void ConfigureServices(IServiceCollection services)
    {
        _ = services.AddSingleton<MainWindow>();
        _ = services.AddSingleton<IFileSystem, FileSystem>();
        _ = services.AddSingleton<IMessenger>(WeakReferenceMessenger.Default);
        _ = services.AddTransient<IProductService, ProductService>();
        _ = services.AddScoped<IMessageBoxHelperService, MessageBoxHelperService>();
        _ = services.AddScoped<IDiskSpaceReaderService, DiskSpaceReaderService>();
        _ = services.AddScoped<IDirectoryDialogService, DirectoryDialogService>();
        _ = services.AddTransient<ICheckProductRequirementsService, CheckProductRequirementsService>();
        _ = services.AddScoped<IPathsAndLiteralsService, PathsAndLiteralsService>();
        _ = services.AddScoped<IPelravelRunnerService, PelravelRunnerService>();
        _ = services.AddTransient<ICommandLineArgumentsService, CommandLineArgumentsService>();
        _ = services.AddScoped<ISelectDirectoryForInstallationService,
            SelectDirectoryForInstallationService>();
        _ = services.AddScoped<ICalculateRequiredDiskSpaceService, CalculateRequiredDiskSpaceService>();
        _ = services.AddScoped<ISilentModeController, SilentModeController>();
        _ = services.AddTransient<IProductToExecuteService, ProductToExecuteService>();
        _ = services.AddScoped<ILogFileHandlerService, LogFileHandlerService>();
        _ = services.AddSingleton<IHttpContextAccessor, NullHttpContextAccessor>();
        _ = services.AddScoped<SoftwareUpdatesController>();
    }

    /// <summary>
    /// Does not wait for startup to finish. OnStartupAsync is started fire-and-forget so the UI
    /// thread keeps pumping messages while the splash screen and async work run.
    /// </summary>
    protected override void OnStartup(StartupEventArgs e)
    {
        Guard.Against.NullValidated(e);

        this.SetupDefaultWindowStyle();

        this.Logger().Information("Executed \"{ProcessName}\" with arguments: \"{ProcessArgs}\"",
            Process.GetCurrentProcess().ProcessName, string.Join(" ", e.Args));

        // The parent process is only logged. A null parent, or one that has already exited, is
        // simply skipped.
        Process parent = GetProcessParent();
        if (parent != null && !parent.HasExited)
        {
            this.Logger().Information("Detected parent process: {ProcessName}.", parent.ProcessName);
        }

        OnStartupAsync(e).RunAsync();
    }

    /// <summary>
    /// Queries WMI for the current process row and reads its ParentProcessId, a uint cast to int.
    /// It returns null if no row matches, or if anything throws, including GetProcessById when the
    /// parent no longer exists.
    /// </summary>
    public static Process GetProcessParent()
    {
        Process currentProcess = Process.GetCurrentProcess();
        try
        {
            using ManagementObjectSearcher mos = new ManagementObjectSearcher(
                "SELECT * FROM Win32_Process WHERE ProcessId=" + currentProcess.Id);
            return mos
                .Get()
                .OfType<ManagementObject>()
                .Select(p => Process.GetProcessById((int)(uint)p["ParentProcessId"]))
                .FirstOrDefault();
        }
        catch
        {
            return null;
        }
    }

    private async Task OnStartupAsync(StartupEventArgs e)
    {
        // Becomes true only when the wizard window is shown. In every other case the outer finally
        // starts shutdown.
        bool startupComplete = false;
        try
        {
            // A true result means the arguments handled the whole run, so startup stops here. This
            // happens before the host is started, and the finally block then shuts the application
            // down.
            if (e.Args.Length > 0 && await ProcessArguments(e.Args).ConfigureAwait(true))
            {
                return;
            }

            PackageCacheConfig cacheConfig =
                ServiceProvider
                    .GetRequiredService<IConfigurationMonitor<PackageCacheConfig>>()
                    .Config;

            // The auth token is never logged. Only "***" is written, and only when a token is
            // present.
            this.Logger().Information(
                "client: \"{IsClientOnly}\" -v: \"{ClientVersion}\" -u: \"{Url}\" -t: \"{Token}\"",
                cacheConfig.IsClientOnly, cacheConfig.ClientOnlyVersion,
                cacheConfig.FeedUrl, string.IsNullOrEmpty(cacheConfig.AuthToken) ? string.Empty : "***");

            // Client-only configuration forces the PADS workflow and marks the flow as chosen by
            // argument.
            if (cacheConfig.IsClientOnly)
            {
                ApplicationState.SelectedFlow = InstallerWorkflow.PADS;
                ApplicationState.FlowSetByArgument = true;
            }

            SplashScreenViewModel splashScreenViewModel =
                ServiceProvider.GetRequiredService<SplashScreenViewModel>();

            IViewLauncher viewLauncher = ServiceProvider.GetRequiredService<IViewLauncher>();
            // The main window is created here but shown only at the very end of a successful
            // interactive startup.
            mainWindow = viewLauncher.CreateWindow<MainWindow>(default);

            IWindow splashScreen = viewLauncher
                .CreateWindow<SplashScreenView>(new ViewLaunchOptions
                {
                    AutoDetectParentWindow = false,
                    DataContext = splashScreenViewModel
                });

            try
            {
                // The splash window is always created and later disposed. In silent mode it is
                // just never shown.
                if (!ApplicationSettings.SilentMode)
                {
                    this.Logger().Debug("Showing splash screen");
                    splashScreen.Show();
                }

                // Continuations stay on the UI thread (ConfigureAwait(true)) because windows are
                // shown and hidden later in this method.
                await ServiceProvider
                    .GetRequiredService<MutexHelper>()
                    .AcquireExclusiveRightToUpdate()
                    .ConfigureAwait(true);

                // When resuming, the saved state is restored before the host starts.
                if (ApplicationSettings.Resume)
                {
                    await ServiceProvider
                        .GetRequiredService<IRebootHelper>()
                        .RestoreApplicationState()
                        .ConfigureAwait(true);
                }

                await host.StartAsync()
                    .ConfigureAwait(true);

                splashScreenViewModel.Message = ApplicationSettings.IsCustomBundleInstallMode
                    ? Localization.Resources.LoadingCustomBundle
                    : Localization.Resources.CheckingForUpdatesMessage;

                using IServiceScope scope = host.Services.CreateScope();
                IServiceProvider startupServices = scope.ServiceProvider;
                // When resuming, and in the Silent workflow, the online check, repository refresh
                // and self-update are all skipped. The SilentMode setting and the Silent workflow
                // are checked separately here.
                if (!ApplicationSettings.Resume
                    && ApplicationState.SelectedFlow != InstallerWorkflow.Silent)
                {
                    await startupServices
                        .GetRequiredService<OnlineCheckHelper>()
                        .HandleOnlineCheck()
                        .ConfigureAwait(true);

                    splashScreenViewModel.Message = Localization.Resources.SynchronizingPackagesMessage;

                    await RetryPolicy.ExecuteAsync(() => startupServices
                            .GetRequiredService<IOSStatusChecker>()
                            .RefreshRepositoryStatus())
                        .ConfigureAwait(true);

                    // Any result other than Default ends startup with that exit code.
                    ExitCode updateExitCode = await HandleSelfUpdate(splashScreen, startupServices)
                        .ConfigureAwait(true);

                    if (updateExitCode != ExitCode.Default)
                    {
                        ExitCodes.ExitCode = updateExitCode;
                        StartShutdown();
                        return;
                    }
                }

                // In silent mode the product list is built with true unless the flow is
                // UpdateManager, and the silent controller's result becomes the exit code. The
                // return then lets the outer finally shut down.
                if (ApplicationSettings.SilentMode)
                {
                    await startupServices
                        .GetRequiredService<ProductHelper>()
                        .InitializeProductList(startupServices.GetRequiredService<IApplicationState>().SelectedFlow != InstallerWorkflow.UpdateManager)
                        .ConfigureAwait(true);

                    ExitCodes.ExitCode = await startupServices
                        .GetRequiredService<ISilentModeController>()
                        .RunInstallationManager()
                        .ConfigureAwait(true);
                    return;
                }
                else
                {
                    // When resuming, the product list is not rebuilt here.
                    if (!ApplicationSettings.Resume)
                    {
                        splashScreenViewModel.Message = Localization.Resources.RetrievingProductsMessage;
                        await startupServices
                            .GetRequiredService<ProductHelper>()
                            .InitializeProductList(true)
                            .ConfigureAwait(true);
                    }

                    ServiceProvider
                        .GetRequiredService<IWizardContainerViewModel>()
                        .Initialize();

                    splashScreen.Hide();
                    mainWindow.Show();
                    this.Logger().Debug("Startup complete! Ready for user interaction");
                    // Only this path leaves the application running, waiting for the user.
                    startupComplete = true;
                }
            }
            finally
            {
                // Runs for every outcome inside this block, so the splash window is disposed even
                // when an exception escapes.
                splashScreen?.Dispose();
            }
        }
        catch (TerminalException terminalException)
        {
            // Terminal exceptions carry their own exit code and show no message box.
            ExitCodes.ExitCode = terminalException.ExitCode;
            this
                .Logger()
                .Error(terminalException, "Caught terminal exception: {ExitCode}",
                    terminalException.ExitCode);
            return;
        }
        catch (InvalidDataException invEx)
        {
            // Invalid bundle data is mapped to InvalidCustomBundle and shown to the user.
            ExitCodes.ExitCode = ExitCode.InvalidCustomBundle;
            this
                .Logger()
                .Error(invEx, "Invalid Custom Bundle: {ExitMessage}", invEx.Message);

            ServiceProvider.GetRequiredService<IMessageBoxHelperService>()
                .ShowMessageBox(Localization.Resources.ErrorCustomBundleMessage,
                    Localization.Resources.ErrorCustomBundleTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }
        catch (AnotherInstallerIsAlreadyRunningException anotherInstallerEx)
        {
            // Uses the exit code carried by the exception and tells the user that another instance
            // is running.
            ExitCodes.ExitCode = anotherInstallerEx.ExitCode;
            this
                .Logger()
                .Error(anotherInstallerEx, "{Message} Caught terminal exception: {ExitCode}",
                    anotherInstallerEx.Message, anotherInstallerEx.ExitCode);
            ServiceProvider.GetRequiredService<IMessageBoxHelperService>()
                .ShowMessageBox(Localization.Resources.MultipleApplicationsRunningMessage,
                    Localization.Resources.ErrorStartingInstallerTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }
        catch (Exception ex)
        {
            this
                .Logger()
                .Error(ex, "Unexpected error executing CLI Command.");
            // Any other failure becomes UnexpectedError, including running out of repository
            // retries.
            ExitCodes.ExitCode = ExitCode.UnexpectedError;
            ServiceProvider.GetRequiredService<IMessageBoxHelperService>()
                .ShowMessageBox(Localization.Resources.ErrorStartingInstallerMessage,
                    Localization.Resources.ErrorStartingInstallerTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }
        finally
        {
            if (!startupComplete)
            {
                StartShutdown();
            }
        }

        // Reached only on the successful interactive path, because every other path returns
        // earlier.
        base.OnStartup(e);
    }

    /// <summary>
    /// Returns Default when startup should continue, or an exit code when it should stop. Example:
    /// when not resuming and not in the Silent flow, a CheckForUpdates result of false returns
    /// Default straight away.
    /// </summary>
    private async Task<ExitCode> HandleSelfUpdate(IWindow splashScreen,
        IServiceProvider startupServices)
    {
        IInstallerUpdateService installerUpdateService =
            startupServices.GetRequiredService<IInstallerUpdateService>();

        // Repeats the caller's own resume and Silent-flow condition before asking for updates.
        bool shouldCheckUpdate = !ApplicationSettings.Resume &&
                                 startupServices.GetRequiredService<IApplicationState>().SelectedFlow !=
                                 InstallerWorkflow.Silent;

        if (shouldCheckUpdate)
        {
            shouldCheckUpdate = await installerUpdateService
                .CheckForUpdates()
                .ConfigureAwait(true);
        }

        if (!shouldCheckUpdate)
        {
            return ExitCode.Default;
        }

        this.Logger().Information("Installer update available");

        // A pending reboot blocks the update. The application state is stored, the user is told in
        // interactive mode, and the method returns Restart.
        if (ServiceProvider.GetRequiredService<IReboot>().IsRebootRequired())
        {
            ServiceProvider.GetRequiredService<IRebootHelper>().StoreApplicationState(true, false);
            if (!ApplicationSettings.SilentMode)
            {
                splashScreen.Hide();
                ServiceProvider.GetRequiredService<IMessageBoxHelperService>().ShowMessageBox(
                    Localization.Resources.RebootRequiredWarningText,
                    Localization.Resources.RebootRequiredTitleText, MessageBoxButton.OK, MessageBoxImage.Information);
            }

            this.Logger().Information("Exiting because a reboot is needed");
            return ExitCode.Restart;
        }

        // A null result from UpdateInstaller gives a null status, which is treated the same as
        // Failed below.
        SoftwareUpdateOperationStatus? updateStatus = (await installerUpdateService
            .UpdateInstaller()
            .ConfigureAwait(false))?.Status;

        if (updateStatus is null or SoftwareUpdateOperationStatus.Failed)
        {
            if (!ApplicationSettings.SilentMode)
            {
                splashScreen.Hide();
                ServiceProvider
                    .GetRequiredService<IMessageBoxHelperService>()
                    .ShowMessageBox(
                        Localization.Resources.ErrorUpdatingInstallerMessage,
                        Localization.Resources.ErrorUpdatingInstallerTitle,
                        MessageBoxButton.OK,
                        MessageBoxImage.Information);
            }

            this.Logger().Information("Updating the installer failed or timed out");
            return ExitCode.InstallerFailed;
        }

        // A successful update ends a silent run with ManualUpdateInstallInterrupted. An
        // interactive run instead returns Default and continues startup.
        if (ApplicationSettings.SilentMode)
        {
            return ExitCode.ManualUpdateInstallInterrupted;
        }

        return ExitCode.Default;
    }

    protected override void OnSessionEnding(SessionEndingCancelEventArgs e)
    {
        Guard.Against.NullValidated(e);

        // Cancels every session-ending request (log off or system shutdown) before passing it to
        // the base handler.
        e.Cancel = true;
        base.OnSessionEnding(e);
    }

    /// <summary>
    /// Fire-and-forget, so it can be called from a UI event without blocking.
    /// </summary>
    public void StartShutdown()
    {
        ShutdownAsync().RunAsync();
    }

    /// <summary>
    /// Writes a non-default exit code to the console, hides the main window if there is one, gives
    /// the host 5 s to stop, and disposes it. It then queues the process exit.
    /// </summary>
    private async Task ShutdownAsync()
    {
        if (ExitCodes.ExitCode != ExitCode.Default)
        {
            ConsoleWriter.Write($"\nError: {ExitCodes.ExitCode}");
        }

        mainWindow?.Hide();
        await host.StopAsync(TimeSpan.FromSeconds(5))
            .ConfigureAwait(true);

        host.Dispose();

        this
            .Logger()
            .Information("Ending application with exit code: {ExitCode}", ExitCodes.ExitCode);
        TriggerShutdownOnMain();
    }

    /// <summary>
    /// Shutdown runs on the dispatcher thread through BeginInvoke, because ShutdownAsync may
    /// continue on another thread. The exit code is passed as its integer value.
    /// </summary>
    private void TriggerShutdownOnMain()
    {
        Dispatcher
            .BeginInvoke(DispatcherPriority.Normal, () => { Shutdown((int)ExitCodes.ExitCode); })
            .Task
            .RunAsync();
    }

    /// <summary>
    /// Runs the synchronous argument processing on a thread-pool thread inside its own scope, which
    /// is disposed on return. When processing is terminal and a manifest path is set, the custom
    /// bundle is loaded before the early exit.
    /// </summary>
    private async Task<bool> ProcessArguments(string[] args)
    {
        using IServiceScope startupScope = host.Services.CreateScope();
        IServiceProvider startupServices = startupScope.ServiceProvider;
        ICommandLineArgumentsService cliArgumentsService =
            startupServices.GetRequiredService<ICommandLineArgumentsService>();

        bool terminal = await Task.Run(() => cliArgumentsService.ProcessArguments(args))
            .ConfigureAwait(false);

        if (terminal && ApplicationSettings.ManifestPath != null)
        {
            this.Logger().Information("Loading custom bundle before early exit");

            IPackageSynchronizer packageSyncService =
                startupServices.GetRequiredService<IPackageSynchronizer>();

            await packageSyncService
                .LoadCustomBundle(ApplicationSettings.ManifestPath, true)
                .ConfigureAwait(false);
        }

        return terminal;
    }
}
