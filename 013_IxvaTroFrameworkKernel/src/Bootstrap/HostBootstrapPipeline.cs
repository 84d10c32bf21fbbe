/*
 * Builds a generic host from an ordered list of bootstrap elements collected through fluent calls,
 * running them in three phases inside Build. The configuration phase runs first and layers
 * embedded JSON, JSON files on disk, user secrets, environment variables and usersettings.json.
 * Each IConfigBootstrapper then replaces the configuration on the shared BootstrapContext in turn.
 * Host bootstrappers then act on the builder, and service and Autofac container bootstrappers add
 * registrations. Fluent setters must run before Build, because the phases read appName, appExeRoot
 * and reloadConfigOnChange as they stand at that moment.
 */
using Autofac;
using Autofac.Extensions.DependencyInjection;
using DotNext.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.WindowsServices;
using Microsoft.FeatureManagement;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.IO;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Reflection;
using IxvaTro.Common.Threading;
using IxvaTro.Common.Tracing;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Logging;
using IxvaTro.Framework.Kernel.OS;
using IxvaTro.Framework.Kernel.Process.Orchestration;
using IxvaTro.Framework.Kernel.Telemetry;
using TelemetryConfiguration = IxvaTro.Framework.Kernel.Telemetry.TelemetryConfiguration;
using NodaTime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;

namespace IxvaTro.Framework.Kernel.Bootstrap;

public class HostBootstrapPipeline {
    /// <summary>
    /// Elements run in insertion order; each phase filters with OfType, so one object implementing
    /// several bootstrapper interfaces takes part in every matching phase.
    /// </summary>
    private readonly List<object> pipeline = [];
    private readonly string appRoot;
    private string appExeRoot = AppContext.BaseDirectory;
    private string appName = AppDomain.CurrentDomain.FriendlyName;
    /// <summary>
    /// Stays null unless WithEntrypoint is called, and while null no embedded appsettings stream is
    /// read.
    /// </summary>
    private System.Reflection.Assembly? settingsAssembly;
    private bool reloadConfigOnChange = true;

    public HostBootstrapPipeline(string? appRoot = null) {
        // Falls back from the argument to the executing assembly location's ParentPath, then to
        // "."; GetFullPath resolves a relative value against the current working directory.
        this.appRoot = Path.GetFullPath(appRoot ?? Assembly.GetExecutingAssembly().Location.ParentPath() ?? ".");
    }

    /// <summary>
    /// A static constructor runs once per process, so the handlers are attached once however many
    /// pipelines are created.
    /// </summary>
    static HostBootstrapPipeline() {
        AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
        SerilogSetup.SetupInitialConsoleLogger();
    }

    public HostBootstrapPipeline WithExeRoot(string exeRoot) {
        appExeRoot = exeRoot;
        return this;
    }

    /// <summary>
    /// Scans appExeRoot as it stands now, so WithExeRoot or WithEntrypoint must come first to
    /// change it; Activator.CreateInstance throws for a marked type without a parameterless
    /// constructor.
    /// </summary>
    public HostBootstrapPipeline AddAutoBootstrapping() {
        var scanner = new AssemblyFiles { Includes = { "IxvaTro.*" } };

        scanner.Scan(appExeRoot, type => {
            if (type.GetCustomAttribute<AutoBootstrapAttribute>() != null) {
                pipeline.Add(Activator.CreateInstance(type)!);
            }
        });

        return this;
    }

    public HostBootstrapPipeline WithAppName(string appName) {
        this.appName = appName;
        return this;
    }

    public HostBootstrapPipeline WithEntrypoint(Type program) {
        Guard.Against.Null(program);
        // Name and exe root change only when the assembly yields a value; otherwise the previous
        // values are kept.
        appName = program.Assembly.GetName().Name ?? appName;
        appExeRoot = program.Assembly.Location.ParentPath() ?? appExeRoot;
        settingsAssembly = program.Assembly;
        return this;
    }

    public HostBootstrapPipeline Add(object element) {
        pipeline.Add(element);
        return this;
    }

    public IHost Build(params string[] args) {
        var builder = Host.CreateDefaultBuilder(args);
        builder.UseServiceProviderFactory(new AutofacServiceProviderFactory());

        builder.ConfigureServices(svc => {
            // Registers IHostedComponent manager
            svc.AddSingleton<IHostedService, HostedComponentLifecycleManager>();
        });

        // Configuration must come first because it creates the BootstrapContext passed to the
        // later phases and registers the RuntimeConfig and TaskSerializer that BootstrapServices
        // reads back.
        var bootstrapContext = BootstrapConfiguration(builder);
        BootstrapHost(builder, bootstrapContext);
        BootstrapServices(builder, bootstrapContext);

        return builder
            .UseSerilogForIxvaTro()
            .Build();
    }

    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
        var appId = AppDomain.CurrentDomain.GetData(".appId") as string;
        VmsLogger.Logger(typeof(HostBootstrapPipeline)).Error("Unhandled exception in appId {AppId}", appId);
        switch (e.ExceptionObject) {
            case Exception ex:
                VmsLogger.Logger(typeof(HostBootstrapPipeline)).Error(ex, "Unhandled exception!");
                break;
            default:
                VmsLogger.Logger(typeof(HostBootstrapPipeline)).Error("Non-exception unhandled:[{NonExceptionObject}]", e.ExceptionObject);
                break;
        }

        // When the runtime is terminating, a one-second pause before returning gives asynchronous
        // log output time to be written before the process exits.
        if (e.IsTerminating) {
            VmsLogger.Logger(typeof(HostBootstrapPipeline)).Fatal("Unhandled Exception Handler firing during application termination! The application will exit now.");
            Thread.Sleep(1000);
        }
    }

    private static void TaskScheduler_UnobservedTaskException(object? sender, UnobservedTaskExceptionEventArgs e) {
        VmsLogger.Logger(typeof(HostBootstrapPipeline)).Error(e.Exception, "Task had an UnobservedException {ExceptionObserved}", e.Observed);
        // SetObserved stops escalation, and because the predicate returns true for every inner
        // exception, Handle logs each one and throws nothing.
        e.SetObserved();

        e.Exception.Handle(ex => {
            VmsLogger.Logger(typeof(HostBootstrapPipeline)).Error(ex, "Logging and marking-as-handled to avoid re-throw");
            return true;
        });
    }

    private void BootstrapServices(IHostBuilder builder, BootstrapContext bootstrapContext) {
        VmsLogger.Logger(this).Information("Bootstrapping services");

        builder.ConfigureServices(svc => {
            svc.AddSingleton(typeof(IConfigurationMonitor<>), typeof(ConfigurationMonitor<>));
            svc.AddSingleton<IClock>(SystemClock.Instance);
            svc.AddSingleton<IScheduler>(ThreadPoolScheduler.Instance);
            svc.AddSingleton<IHostedComponent, StdinShutdownSignalMonitor>();
            svc.AddSingleton<IHostedComponent, StdoutWatchdogStrober>();
            svc.AddSingleton<IHostedComponent, ThreadCountMonitor>();
            // These are the same instances registered during bootstrap, so bootstrap code and the
            // built host share one RuntimeConfig and one TaskSerializer.
            svc.AddSingleton(bootstrapContext.BootstrapServices.GetComponent<RuntimeConfig>());
            svc.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<TaskSerializer>());
            svc.AddFeatureManagement();
            if (OperatingSystem.IsWindows()) {
                var isWindowsService = Suppressor.SuppressToWarn(this, "suppressed action").Wrap(WindowsServiceHelpers.IsWindowsService, false);
                // The default host lifetime is replaced only when the process runs as a Windows
                // service.
                if (isWindowsService) {
                    svc.AddSingleton<IHostLifetime, WindowsServiceLifetime>();
                }
            }
        });

        // Each bootstrapper queues its own ConfigureServices callback, so they run in pipeline
        // order after the default registrations above.
        pipeline.OfType<IContainerBootstrapper<IServiceCollection>>()
            .ForEach(boot => builder.ConfigureServices(svc => boot.BootstrapContainer(svc, bootstrapContext)));

        // These callbacks receive the Autofac ContainerBuilder after the service collection has
        // been populated into it, so their registrations are added after the IServiceCollection
        // ones.
        pipeline.OfType<IContainerBootstrapper<ContainerBuilder>>()
            .ForEach(boot => builder.ConfigureContainer<ContainerBuilder>(svc => boot.BootstrapContainer(svc, bootstrapContext)));
    }

    private void BootstrapHost(IHostBuilder builder, BootstrapContext bootstrapContext) {
        VmsLogger.Logger(this).Information("Bootstrapping host");

        // ConfigureHost is called immediately with the live builder, so a host bootstrapper can
        // queue further builder callbacks of its own.
        pipeline.OfType<IHostBootstrapper>()
            .ForEach(boot => boot.ConfigureHost(builder, bootstrapContext));
    }

    private BootstrapContext BootstrapConfiguration(IHostBuilder builder) {
        var baseConfig = LoadConfigurationWithLogging();
        // A non-null Installed:DataPath replaces appRoot as the directory of usersettings.json and
        // becomes ApplicationConfigRootDirectory.
        var configRoot = baseConfig.GetValue<string>("Installed:DataPath") ?? appRoot;
        VmsLogger.Logger(this).Information("Bootstrapping configuration from {ConfigRoot}", configRoot);
        // Because appRoot is always an absolute path, configRoot is empty only when
        // Installed:DataPath is set to an empty string, and then usersettings.json is not layered.
        if (!string.IsNullOrEmpty(configRoot))
            baseConfig = new ConfigurationBuilder()
                .AddConfiguration(baseConfig)
                .SetFileLoadExceptionHandler(ex => {
                    // The file is optional, so a missing file is skipped; a malformed file is
                    // logged and ignored, and startup continues with the base configuration.
                    VmsLogger.Logger(this).Warning("Failed to parse usersettings.json");
                    ex.Ignore = true;
                })
                .AddJsonFile(Path.Combine(configRoot, "usersettings.json"), true, reloadOnChange: reloadConfigOnChange)
                .Build();

        var bootstrapContext = new BootstrapContext(baseConfig, configRoot, appExeRoot) { ReloadConfigOnChange = reloadConfigOnChange };
        BootstrapBootstrapServices(bootstrapContext);

        // Each bootstrapper sees the previous result, and its own result replaces the context
        // configuration and is registered again, so the last one wins; with none, the layered
        // configuration stays.
        foreach (var boot in pipeline.OfType<IConfigBootstrapper>()) {
            bootstrapContext.Configuration = boot.Configure(bootstrapContext);
            bootstrapContext.BootstrapServices.Register(bootstrapContext.Configuration);
        }

        // Both the host's app configuration and the HostOptions binding use the final
        // configuration produced by the loop.
        builder.ConfigureAppConfiguration(cfg => cfg.AddConfiguration(bootstrapContext.Configuration));
        builder.ConfigureServices(svc => {
            svc.Configure<HostOptions>(bootstrapContext.Configuration.GetSection("HostOptions"));
        });

        VmsLogger.Logger(this).Information("ApplicationConfigRootDirectory: {Dir}", bootstrapContext.ApplicationConfigRootDirectory);
        VmsLogger.Logger(this).Information("ApplicationExeRootDirectory: {Dir}", bootstrapContext.ApplicationExeRootDirectory);

        return bootstrapContext;
    }

    private static void SetServiceNameForTelemetry(IConfiguration configuration) {
        var telemetryConfig = new TelemetryConfiguration();
        configuration.BindConfigurationByVmsConvention(telemetryConfig);

        // This is set before SetupBootstrapLogger runs in LoadConfigurationWithLogging.
        IxvaTro.Common.Tracing.Telemetry.ServiceName = telemetryConfig.ServiceName;
    }

    private IConfiguration LoadConfigurationWithLogging() {
        // The environment name chooses the appsettings.{environment}.json files and decides
        // whether user secrets are loaded.
        var enviroName = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") ?? Environments.Production;
        try {
            var configuration = LoadConfigurationForBootstrap(enviroName);
            SetServiceNameForTelemetry(configuration);
            SerilogSetup.SetupBootstrapLogger(configuration);
            LogProcessInfo();
            return configuration;
        } catch (Exception ex) {
            // On any failure, a minimal configuration built from the environment JSON and
            // environment variables drives a fatal logger so the error is recorded, and the
            // exception is rethrown.
            SerilogSetup.SetupFatalBootstrapLogger(LoadMinimalConfiguration(enviroName));
            VmsLogger.Logger(this).Error(ex, "{AppName} has failed to start", appName);
            throw;
        }
    }

    private IConfiguration LoadConfigurationForBootstrap(string environment) {
        var config = new ConfigurationBuilder()
            .SetBasePath(appRoot);

        // The embedded resource is added first, so every later source overrides it; for appName
        // Foo the resource name is Foo.appsettings.json.
        var assemblyAsStream = settingsAssembly?.GetManifestResourceStream(appName + ".appsettings.json");
        if (assemblyAsStream != null) {
            config.AddJsonStream(assemblyAsStream);
        }

        if (environment == Environments.Development) {
            var assembly = Assembly.GetEntryAssembly();
            if (assembly != null)
                config.AddUserSecrets(assembly);
        }

        // Later sources override earlier keys, and file paths are relative to appRoot. For appName
        // Foo and environment Staging, Foo.appsettings.Staging.json overrides
        // appsettings.Staging.json, and variables with the Foo__ prefix, which is stripped,
        // override all of them.
        var builtConfig = config.AddJsonFile("appsettings.json", true, reloadOnChange: reloadConfigOnChange)
            .AddJsonFile(appName + ".appsettings.json", true, reloadOnChange: reloadConfigOnChange)
            .AddJsonFile($"appsettings.{environment}.json", true, reloadOnChange: reloadConfigOnChange)
            .AddJsonFile(appName + $".appsettings.{environment}.json", true, reloadOnChange: reloadConfigOnChange)
            .AddEnvironmentVariables()
            .AddEnvironmentVariables(appName + "__")
            .Build();
        return builtConfig;
    }

    private IConfiguration LoadMinimalConfiguration(string environment) =>
        new ConfigurationBuilder()
            .SetBasePath(appRoot)
            .AddJsonFile($"appsettings.{environment}.json", true)
            .AddEnvironmentVariables()
            .Build();

    /// <summary>
    /// Bootstrap services serve code that runs before the host container exists; RuntimeConfig's
    /// log directory comes from the layered configuration, before any IConfigBootstrapper runs.
    /// </summary>
    private void BootstrapBootstrapServices(BootstrapContext bootstrapContext) {
        bootstrapContext.BootstrapServices
            .Register<IClock>(SystemClock.Instance)
            .Register((IScheduler)ThreadPoolScheduler.Instance)
            .Register(new TaskSerializer())
            .Register(bootstrapContext.Configuration)
            .Register(new RuntimeConfig {
                ConfigDirectory = bootstrapContext.ApplicationConfigRootDirectory,
                LogDirectory = SerilogSetup.GetLogDirectory(bootstrapContext.Configuration),
                ExeDirectory = bootstrapContext.ApplicationExeRootDirectory,
                ApplicationName = appName
            });

        SetMaxThreadCount();
    }

    private void SetMaxThreadCount() {
        // Only the worker limit changes; the completion-port limit is read here and passed back
        // unchanged.
        ThreadPool.GetMaxThreads(out _, out var currentCompletionThds); // completion threads irrelevant
        // SetMaxThreads returns false, leaving the limits as they were, if 2000 is below the
        // processor count or the current minimum.
        if (ThreadPool.SetMaxThreads(2000, currentCompletionThds)) {
            VmsLogger.Logger(this).Debug("Successfully set max thread count of {Count}", 2000);
        } else {
            VmsLogger.Logger(this).Warning("Unable to set max thread count of {Count}", 2000);
        }
    }

    public HostBootstrapPipeline WithServices(Action<IServiceCollection> configuration) {
        Guard.Against.Null(configuration);
        // The delegate runs during the IServiceCollection phase, at its position in the pipeline.
        return Add(new FunctionalBootstrapComponent(configuration));
    }

    private sealed class FunctionalBootstrapComponent : IContainerBootstrapper, IContainerBootstrapper<IServiceCollection> {
        private readonly Action<IServiceCollection> action;

        public FunctionalBootstrapComponent(Action<IServiceCollection> action) {
            this.action = action;
        }

        /// <summary>
        /// The bootstrap context is not passed on; the action sees only the service collection.
        /// </summary>
        public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext) {
            action.Invoke(services);
        }
    }

    private void LogProcessInfo() {
        VmsLogger.Logger(this)
            .Information("Starting {Filename} version {Version} in {AppRoot}", Assembly.GetEntryAssembly()?.ServiceName(), Assembly.GetEntryAssembly()?.ServiceVersion(), appRoot);
    }

    /// <summary>
    /// This affects every reloadable JSON source and the context flag, but only if called before
    /// Build.
    /// </summary>
    public HostBootstrapPipeline WithAutoReloadConfig(bool reloadOnChange) {
        reloadConfigOnChange = reloadOnChange;
        return this;
    }
}
