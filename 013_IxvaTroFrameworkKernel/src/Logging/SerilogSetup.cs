/*
 * Builds the process-wide Serilog logger in stages: a console-only logger, then a bootstrap logger
 * read from configuration, then the host logger. The host logger adds enrichers, OpenTelemetry
 * export, the level and rate filters and the event sink resolved from the service provider. Every
 * stage except the fatal fallback checks IsConfigurationLocked first. Once the full logger exists,
 * later setup calls leave Log.Logger alone and the host builder reuses it.
 */
using System.Diagnostics.CodeAnalysis;
using IxvaTro.Common.IO;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Logging.Config;
using IxvaTro.Framework.Kernel.Logging.Enrichers;
using IxvaTro.Framework.Kernel.Logging.Filters;
using IxvaTro.Framework.Kernel.Logging.Sinks;
using IxvaTro.Framework.Kernel.Telemetry;
using Serilog.Sinks.File;
using Ralnono.Cloud.Platform.Serilog;
using Microsoft.Extensions.Configuration;
using IxvaTro.Common.Configuration;
using Serilog;
using SimplifiedContextEnricher = IxvaTro.Common.Logging.SimplifiedContextEnricher;
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Extensions.Hosting;

namespace IxvaTro.Framework.Kernel.Logging;

[ExcludeFromCodeCoverage]
public static class SerilogSetup {
	private const string LogPathKey = "Serilog:WriteTo:0:Args:path";
	private const string DefaultOutputTemplate = "[{Timestamp:yyyy-MM-dd HH:mm:ss,fff zzz} {Level}] [{SimplifiedContext}{Caller}]: {Message}{NewLine}{Exception}";

	private static bool IsConfigurationLocked() {
		// Note: this code (with minor changes) would have been enough for all the purposes
		//       we need it for (as the Logger is set to some default Serilog.Core.Logger before
		//       it is initialized somewhere), but until planned refactoring, the SetupBootstrapLogger(..)
		//       call will still be dependent on whichever host builder is run first (reason for
		//       this wrapping is in runtime commands).
		return Log.Logger.GetType().FullName == "Serilog.Core.Logger";
	}

	internal static string GetLogDirectory(this IConfiguration configuration) {
		// Falls back to the relative folder "Logs" when the path key or its parent path is null.
		return configuration.GetValue<string>(LogPathKey)?.ParentPath() ?? "Logs";
	}

	internal static void SetupInitialConsoleLogger()
	{
		if (IsConfigurationLocked()) {
			return;
		}

		Log.Logger = new LoggerConfiguration()
			.Enrich.With(new SimplifiedContextEnricher())
			.WriteTo.Console(outputTemplate: DefaultOutputTemplate, formatProvider: CultureInfo.InvariantCulture)
			.CreateBootstrapLogger();
	}

	public static void SetupBootstrapLogger(this IConfiguration configuration)
	{
		if (IsConfigurationLocked()) {
			return;
		}

		var logPath = configuration.GetValue(LogPathKey, string.Empty);
		if (!string.IsNullOrEmpty(logPath)) {
			// The in-memory entry is added last, so it overrides the configured file path.
			// "Logs/app.log" becomes "Logs/app.log.bootstrap", which keeps bootstrap output apart
			// from the main log file.
			configuration = new ConfigurationBuilder()
				.AddConfiguration(configuration)
				.AddInMemoryCollection(new Dictionary<string, string?>
				{
					{ LogPathKey, logPath + ".bootstrap" }
				})
				.Build();
			Console.Out.WriteLine("Bootstrap logging to " + logPath + ".bootstrap");
		}

		Log.Logger = new LoggerConfiguration()
			.ReadFrom.Configuration(configuration)
			.Enrich.With(new SimplifiedContextEnricher())
			.WriteTo.Console(outputTemplate: DefaultOutputTemplate, formatProvider: CultureInfo.InvariantCulture)
			.CreateBootstrapLogger();
	}

	public static void SetupFatalBootstrapLogger(this IConfiguration configuration) {
		var logFilePath = GetLogFilePath(configuration);
		if (!string.IsNullOrEmpty(logFilePath)) {
			// Unlike the other setups, this one ignores the lock and writes straight to the
			// configured path. It leaves Log.Logger unchanged when no path is configured.
			Log.Logger = new LoggerConfiguration()
				.Enrich.With(new SimplifiedContextEnricher())
				.WriteTo.File(logFilePath, outputTemplate: DefaultOutputTemplate, formatProvider: CultureInfo.CurrentCulture)
				.WriteTo.Console(outputTemplate: DefaultOutputTemplate, formatProvider: CultureInfo.CurrentCulture)
				.CreateBootstrapLogger();
		}
	}

	public static IHostBuilder UseSerilogForIxvaTro(this IHostBuilder hostBuilder) {
		if (IsConfigurationLocked()) {
			// An already built logger is handed to the host as it is, so none of the service-based
			// enrichers, filters or sinks below are added.
			return hostBuilder.UseSerilog(Log.Logger);
		}

		return hostBuilder.UseSerilog(ConfigureLogger);
		
		void ConfigureLogger(HostBuilderContext hostingContext, IServiceProvider services, LoggerConfiguration loggerConfiguration) {
			// Let the Serilog configuration decide on most of the config
			loggerConfiguration
				.ReadFrom.Configuration(hostingContext.Configuration)
				.Enrich.With(new SimplifiedContextEnricher())
				.Enrich.With(new AccInfoEnricher(TryGetServerInfo(services)));
		
			ConfigureOtelLogging(hostingContext, services, loggerConfiguration);
		
			const string defaultOutputTemplate = "[{Timestamp:yyyy-MM-dd HH:mm:ss,fff zzz} {Level}] [{SimplifiedContext}{Caller}]: {Message}{NewLine}{Exception}";
			if (services.GetService(typeof(LogLevelManager)) is LogLevelManager logLevelManager) {
				// The switch gates events before the filter runs, which is why LogLevelManager
				// keeps the switch at the lowest level it allows.
				loggerConfiguration.MinimumLevel.ControlledBy(logLevelManager.Switch)
					.Filter.With(logLevelManager);
			}

			if (services.GetService(typeof(LogRateManager)) is LogRateManager logRateManager) {
				loggerConfiguration.Filter.With(logRateManager);
			}

			if (services.GetService(typeof(IEventSink)) is IEventSink eventSink) {
				loggerConfiguration.WriteTo.Sink(eventSink);
			}

			// Only the presence of the variable is checked, not its value.
			if (Environment.GetEnvironmentVariable("VMS_FORCE_CONSOLE_LOGGING") is not null) {
				loggerConfiguration.WriteTo.Console(outputTemplate: defaultOutputTemplate, formatProvider: CultureInfo.CurrentCulture);
			}
		}
	}

	private static void ConfigureOtelLogging(HostBuilderContext hostingContext, IServiceProvider services, LoggerConfiguration loggerConfiguration) {
		var config = new TelemetryConfiguration();

		if (hostingContext.Configuration.BindConfigurationByVmsConvention(config)) {
			// OpenTelemetry output goes to a sub-logger, so the exception enricher and log context
			// properties apply to the exported events only. The sub-logger is added only when
			// binding succeeds and UseOtlpExporter is true.
			if (config.OpenTelemetry?.UseOtlpExporter ?? false) {
				loggerConfiguration.WriteTo.Logger(otelLogger => {
					otelLogger
						.Enrich.With(new OpenTelemetryExceptionEnricher())
						.Enrich.FromLogContext()
						.WriteTo.OpenTelemetry(services, loggerConfiguration);
				});
			}
		}
	}

	private static string GetLogFilePath(IConfiguration configuration) {
		return configuration.GetValue(LogPathKey, string.Empty);
	}

	private static IServerInfoService? TryGetServerInfo(IServiceProvider services) {
		// Returns null when the service is not registered, and AccInfoEnricher then adds no
		// properties.
		return services.GetService(typeof(IServerInfoService)) is IServerInfoService serverInfo ? serverInfo : null;
	}
}
