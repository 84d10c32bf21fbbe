#pragma warning disable IDE0001
#pragma warning disable IDE0021
#pragma warning disable IDE0025
#pragma warning disable IDE0036
#pragma warning disable IDE1006
#pragma warning disable CA1014
#pragma warning disable CA1812
#pragma warning disable CA1822
#pragma warning disable CA1861

using IxvaTro.Common.Configuration;
using AutoDoc = IxvaTro.Common.Configuration.AutoDoc;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IxvaTro.Framework.Kernel
{
	[GeneratedCode("IxvaTro.CodeGen", "1.0")]
	public class ConfigHelp : AutoDoc.IConfigHelp
	{
		public IEnumerable<AutoDoc.ComponentConfigDocumentation> Documentation { get; } = new List<AutoDoc.ComponentConfigDocumentation>
		{
			new AutoDoc.ComponentConfigDocumentation("AutoRegistrationConfiguration", $"ComponentDiscovery", "/// Configuration used to configure component discovery behavior.     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("Assemblies", "AssemblyFiles?", "/// The Assembly include and exclude settings.  This defines what assemblies should be scanned for components.         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("ExcludedTypes", "IList<string>", "/// Component implementation types that should not be registered with the host's IoC container.         ///", "new List<string>()"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("ForceLoadingKernel", "bool", "/// Force loading the kernel assembly outside of the assembly scanning process, usually because the kernel assembly is outside the scanned directory.         ///", ""),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("CertificateStoreConfig", $"Crypto", "/// Configuration for where certificates are stored on the local machine. Note that this configuration     /// can only be provided in config files, as it is needed to access the database.     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("CertificateDefaultLifespan", "TimeSpan", "/// Default lifespan for generated certificates, unless otherwise specified by application logic.         ///", "TimeSpan.FromDays(36525)"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("DisableCertificateHostnameValidation", "bool", "/// Whether to perform hostname validation of remote certificate         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("IdentityCertificateAlias", "string", "/// Alias for the certificate used by this process. Each process should have a unique alias         /// and a unique certificate.         ///", "'Service'"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("OnlyUseDefaultServiceCertificates", "bool", "/// Whether to load and use user-supplied custom service certificates or only our generated service certificates         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("PrivateKeyStorage", "X509KeyStorageFlags", "/// Specify the private key storage flag for generated certificates.         /// In Windows docker containers, the default does not work and MachineKeySet must be specified.         /// See https://github.com/dotnet/runtime/issues/19774#issuecomment-293889310         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("TrustStoreLocation", "StoreLocation", "/// Which certificate store root the trust store is under.         ///", "PlatformDefaultStoreLocation"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("TrustStoreName", "string", "/// Name of the certificate store to use.         ///", "$'{Branding.ProductName} Trust Store'"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("ValidateLocalHostCertificateHostname", "bool", "/// Whether to perform hostname validation of remote certificate from localhost endpoints         ///", ""),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("JsonRepositoryConfig", $"JsonRepo", "/// Configuration for the JSON repository. Note that this must be configured in appsettings.json;     /// processes which make use of the json repository do not use the shared system database.     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("StorageDirectory", "string", "/// Specify the path that json files are being stored or read.         ///", "'storage'"),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("CheckupConfig", $"Checkup", "") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("BlockStartupUntilHealthy", "bool", "/// If true, blocks application startup until the application is in a good state.     ///", "true"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("Interval", "TimeSpan", "/// Interval between application health checkups.     ///", "TimeSpan.FromMinutes(1)"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("RetryDelay", "TimeSpan", "/// Interval between checkups when there is an unresolved problem.     ///", "TimeSpan.FromSeconds(5)"),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("ApplicationPartsConfiguration", $"WebApplicationParts", "/// Configuration used to define the assembly files that contain applications parts to be added     /// to the host service.  For more infomation about application parts follow the provided link.     ///     /// See also https://docs.microsoft.com/en-us/aspnet/core/mvc/advanced/app-parts?view=aspnetcore-3.1     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("Assemblies", "AssemblyFiles?", "/// The Assembly include and exclude settings.  This defines what assemblies should be added to the         /// Host application that contain our controllers and web content.         ///", ""),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("KestrelBootstrapperConfig", $"Http", "/// Configuration for the Kestrel web server. Note that this must be configured in appsettings.json,     /// due to how it is used during application bootstrapping.     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("CertPassword", "string?", "/// Password for the certificate specified by CertPath.         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("CertPath", "string?", "/// Path to the certificate which the webserver should use for https. This must be a PFX file which includes a private key.         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("ContentRoot", "string?", "/// Directory used as the base path for relative paths when hosting content from the filesystem.         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("HealthCheckPaths", "IEnumerable<string>", "/// Path used for application health checks         ///", "new[] { '/.well-known/health' }"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("InsecurePort", "int?", "/// Port binding for insecure HTTP scheme (not recommended!)         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("LivenessCheckPath", "string", "/// Path used for application liveness checks         ///", "'/live'"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("LocalOnly", "bool", "/// Listen on localhost only         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("PortOffset", "int?", "/// Port offset from the ACC Server Base Port         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("ReadinessCheckPath", "string", "/// Path used for application readiness checks         ///", "'/ready'"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("SecurePort", "int?", "/// Port binding for HTTPS scheme         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("SkipCertConfig", "bool", "/// Skip certificate configuration, when https endpoints are not configured.         ///", ""),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("LoggerConsoleServiceConfig", $"LoggerConsoleService", "/// Options related to logging to the debug console.     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("MaxClusterLoggingItemsPerSecond", "int", "/// Maximum number of log events to publish to the cluster.         ///", "1000"),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("LoggingConfig", $"Logging", "/// Dynamic, per-source, log level configuration.     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("LogLevel", "Dictionary<string, LogEventLevel>", "/// For each key, the minimum log level for a log event that is allowed to proceed to the configured log sinks.         /// If a log event source (ie IxvaTro.Common.StringExtensions) is not configured explicitly, its full hierarchy         /// is assessed until a configured node is found (ie IxvaTro.Common, then IxvaTro, etc). Finally, if no configuration         /// is found, the value for the key 'Default' is used.         ///", $"new() {{ {{ 'Default', InitialDefaultLogLevel }} }}"),
			        new AutoDoc.ComponentConfigPropertyDocumentation("LogRate", "Dictionary<string, int>", "/// For each key, the maximum log rate (logs per minute) for a log event that is allowed to proceed to the configured log sinks.         /// If a log event source (ie IxvaTro.Common.StringExtensions) is not configured explicitly, its full hierarchy         /// is assessed until a configured node is found (ie IxvaTro.Common, then IxvaTro, etc). Finally, if no configuration         /// is found, the value for the key 'Default' is used.         ///", $"new() {{ {{ 'Default', InitialDefaultLogsPerMinute }} }}"),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("MediatorHandlersConfiguration", $"MediatorHandlersRegistration", "") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("Assemblies", "AssemblyFiles?", "/// The Assembly include and exclude settings.  This defines what assemblies should be scanned for components.         ///", "new() { Includes = { 'IxvaTro.*' } }"),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("WatchdogConfig", $"Watchdog", "") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("Enabled", "bool", "/// If true, a watchdog is monitoring this process and will terminate it     /// if the watchdog believes the process is locked up.     ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("Interval", "TimeSpan", "/// Interval at which the process should signal the watchdog for liveness.     ///", "TimeSpan.FromMinutes(5)"),
			    }
			},
			new AutoDoc.ComponentConfigDocumentation("TelemetryConfiguration", $"Telemetry", "/// Configuration options for telemetry.     ///") { Properties = new List<AutoDoc.ComponentConfigPropertyDocumentation>
			    {
			        new AutoDoc.ComponentConfigPropertyDocumentation("OpenTelemetry", "OpenTelemetryConfiguration?", "/// Defines the OpenTelemetry configuration.         ///", ""),
			        new AutoDoc.ComponentConfigPropertyDocumentation("ServiceName", "string?", "/// Derives a service name from config that can be used to identify this service in traces         ///", ""),
			    }
			},
		};
	}
}
