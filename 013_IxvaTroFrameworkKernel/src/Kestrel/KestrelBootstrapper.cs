/*
 * Configures a generic host to serve over Kestrel with HTTP and/or HTTPS endpoints, and adds a
 * middleware that rewrites the Host header for proxied requests. ConfigureHost binds the "Http"
 * section into a KestrelBootstrapperConfig, may override its secure port from the server info
 * service, then registers that config, the content root, the startup class and the Kestrel
 * options. ConfigureKestrelOptions runs later, when Kestrel builds its options, and uses the
 * captured config, the device config and an optional certificate store. UseHttps chooses
 * per-handshake TLS options from the store, or Kestrel's default certificate when there is no
 * store.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;

namespace IxvaTro.Framework.Kernel.Kestrel;

public sealed class KestrelBootstrapper : IHostBootstrapper
{
    /// <summary>
    /// Startup class instantiated for the web host; defaults to WebApplicationStartup when the
    /// caller passes null.
    /// </summary>
    private readonly Type startupType;

    public KestrelBootstrapper(Type? startupType = null)
    {
        this.startupType = startupType ?? typeof(WebApplicationStartup);
    }

    void IHostBootstrapper.ConfigureHost(IHostBuilder hostBuilder, BootstrapContext bootstrapContext)
    {
        // Falls back to a default-constructed device config, so the later ListenOnAny and
        // IPAddress checks always have an object to read.
        var deviceConfig = bootstrapContext.BootstrapServices.GetService<SharedDeviceConfig>() ?? new SharedDeviceConfig();
        var cfg = new KestrelBootstrapperConfig();
        bootstrapContext.Configuration.BindConfigurationByVmsConvention(cfg);

        // Derive the secure port from the server's base port and the process type, where known
        if (bootstrapContext.BootstrapServices.GetService<IServerInfoService>() is { } serviceHostInfo)
        {
            var offset = serviceHostInfo.ProcessType switch
            {
                ProcessType.Internal    => (Common.Constants.NetworkPortOffset?)Common.Constants.NetworkPortOffset.INTERNAL,
                ProcessType.Ihu         => Common.Constants.NetworkPortOffset.IHU,
                ProcessType.Vacon       => Common.Constants.NetworkPortOffset.VACON,
                ProcessType.Panel       => Common.Constants.NetworkPortOffset.PANEL,
                _ => null
            };

            if (offset.HasValue)
            {
                // The derived port replaces any SecurePort bound from configuration; for example,
                // a base port of 8000 and an offset of 5 give 8005. Process types without an
                // offset keep the configured value.
                cfg.SecurePort = (int)(serviceHostInfo.ServerBasePort + offset.Value);
                cfg.PortOffset = (int)offset.Value;
            }
        }

        // The pattern matches when SecurePort is null, so startup fails only when both ports are
        // null; a secure port alone or an insecure port alone is accepted.
        if (cfg is not { SecurePort: not null })
        {
            if (cfg.InsecurePort == null)
            {
                throw new InvalidOperationException("At least one HTTP port must be specified");
            }
        }

        this.Logger().Information("Kestral binding to ports: Secure {SecurePort}, Insecure {InsecurePort}", cfg.SecurePort, cfg.InsecurePort);
        // Registers the final config, including any derived port, so other services see the ports
        // actually bound.
        hostBuilder.ConfigureServices(svc => { svc.AddSingleton<IHttpConfig>(new HttpConfig(cfg)); });
        var appRoot = bootstrapContext.ApplicationExeRootDirectory;
        hostBuilder.UseContentRoot(cfg.ContentRoot ?? appRoot);

        hostBuilder.ConfigureWebHost(webBuilder =>
        {
            // The hosting environment, configuration and bootstrap services are passed explicitly;
            // any other constructor parameters of the startup type are resolved from the bootstrap
            // service provider.
            webBuilder.UseStartup(ctx =>
                ActivatorUtilities.CreateInstance(
                    bootstrapContext.BootstrapServices,
                    this.startupType,
                    ctx.HostingEnvironment,
                    ctx.Configuration,
                    bootstrapContext.BootstrapServices));
            // This lambda runs when the web host is built, not now, so it captures cfg,
            // deviceConfig and the certificate store as they stand at that time.
            webBuilder.UseKestrel(serverOptions =>
            {
                ConfigureKestrelOptions(cfg, deviceConfig, serverOptions,
                    bootstrapContext.BootstrapServices.GetComponent<ICertificateStore>());
            });
        });

        hostBuilder.ConfigureServices(svc => { svc.AddHttpContextAccessor(); });
    }

    private static void ConfigureKestrelOptions(KestrelBootstrapperConfig cfg, SharedDeviceConfig deviceConfig,
        KestrelServerOptions serverOptions, ICertificateStore? certificateStore)
    {
        ArgumentNullException.ThrowIfNull(serverOptions);
        if (!cfg.SkipCertConfig)
        {
            // Registered before any Listen call, so the file certificate becomes the default for
            // the argument-less UseHttps used when no certificate store exists.
            serverOptions.ConfigureHttpsDefaults(listenOptions =>
            {
                // A certificate store takes precedence over CertPath; the file is loaded only when
                // the store is absent.
                if (certificateStore == null && cfg.CertPath != null)
                {
                    listenOptions.ServerCertificate = cfg.CertPassword == null
                        ? new System.Security.Cryptography.X509Certificates.X509Certificate2(cfg.CertPath)
                        : new System.Security.Cryptography.X509Certificates.X509Certificate2(cfg.CertPath, cfg.CertPassword);
                }
            });
        }

        // LocalOnly takes precedence over the device's ListenOnAny; only when neither is set does
        // the server bind to the device's configured address.
        if (cfg.LocalOnly)
        {
            var addr = IPAddress.Loopback;
            if (cfg.InsecurePort is { } portInsecure)
            {
                serverOptions.Listen(addr, portInsecure);
            }

            if (cfg.SecurePort is { } portSecure)
            {
                serverOptions.Listen(addr, portSecure, opts => UseHttps(opts, certificateStore));
            }
        }
        else if (deviceConfig.ListenOnAny)
        {
            if (cfg.InsecurePort is { } portInsecure)
            {
                serverOptions.ListenAnyIP(portInsecure);
            }

            if (cfg.SecurePort is { } portSecure)
            {
                serverOptions.ListenAnyIP(portSecure, opts => UseHttps(opts, certificateStore));
            }
        }
        else
        {
            // IPAddress.Parse throws if the device address is null or not a valid address, which
            // stops server startup.
            var addr = IPAddress.Parse(deviceConfig.IPAddress);
            if (cfg.InsecurePort is not null)
            {
                serverOptions.Listen(addr, cfg.InsecurePort.Value);
            }

            if (cfg.SecurePort is not null)
            {
                serverOptions.Listen(addr, cfg.SecurePort.Value, opts => UseHttps(opts, certificateStore));
            }
        }

        serverOptions.ConfigureEndpointDefaults(listenOptions =>
        {
            listenOptions.UseConnectionLogging();
        });
    }

    /// <summary>
    /// Applies TLS to one endpoint, either from the store or from Kestrel's HTTPS defaults.
    /// </summary>
    private static void UseHttps(ListenOptions options, ICertificateStore? certificateStore)
    {
        if (certificateStore == null)
        {
            options.UseHttps();
        }
        else
        {
            // The callback runs on each TLS handshake and asks the store for fresh
            // SslServerOptions every time, ignoring the connection details it is given; the store
            // is passed as the callback state.
            options.UseHttps((_, _, _, _) => ValueTask.FromResult(certificateStore.NewSslServerOptions()), certificateStore);
        }
    }
}

/// <summary>
/// Bound from the "Http" configuration section; holds the listener, certificate and content-root
/// settings read by ConfigureHost and ConfigureKestrelOptions.
/// </summary>
internal record KestrelBootstrapperConfig : IComponentConfig
{
    /// <summary>
    ///     Gets the configuration section name
    /// </summary>
    public string SectionName => "Http";

    /// <summary>
    ///     Gets or sets the TLS port number, if any
    /// </summary>
    public int? SecurePort { get; set; }

    /// <summary>
    ///     Gets or sets the plaintext port number, if any
    /// </summary>
    public int? InsecurePort { get; set; }

    /// <summary>
    ///     Gets or sets a bool indicating whether to listen on localhost only, or on all addresses
    /// </summary>
    public bool LocalOnly { get; set; }

    /// <summary>
    ///     Gets or sets the path at which to find the server certificate.  This is only used if
    ///     <see cref="ICertificateStore" /> is not available.
    /// </summary>
    public string? CertPath { get; set; }

    /// <summary>
    ///     Gets or sets a cert password, if needed for <see cref="CertPath" />
    /// </summary>
    public string? CertPassword { get; set; }

    /// <summary>
    ///     Gets or sets the server content root directory
    /// </summary>
    public string? ContentRoot { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether site-specific certificate handling is to be applied
    /// </summary>
    public bool SkipCertConfig { get; set; }

    /// <summary>
    /// Optional offset to apply to the listening port - typically a system default such as IHU/Vacon/Internal
    /// </summary>
    public int? PortOffset { get; set; }

    /// <summary>
    /// Gets the health check endpoint paths
    /// </summary>
    public IEnumerable<string>? HealthCheckPaths { get; set; } = new[]
    {
        Api.Constants.HealthChecks.HealthLiveness,
        Api.Constants.HealthChecks.HealthReadiness
    };

    /// <summary>
    /// Gets or sets the liveness check endpoint path
    /// </summary>
    public string? LivenessCheckPath { get; set; } = "/live";

    /// <summary>
    /// Gets or sets the readiness check endpoint path
    /// </summary>
    public string? ReadinessCheckPath { get; set; } = "/ready";
}

[AutoUseMiddleware]
public class ProxiedRequestsMiddleware
{
    /// <summary>
    /// Next component in the request pipeline, always invoked after the header rewrite.
    /// </summary>
    private readonly Microsoft.AspNetCore.Http.RequestDelegate next;

    public ProxiedRequestsMiddleware(Microsoft.AspNetCore.Http.RequestDelegate next)
    {
        this.next = next;
    }

    public async Task InvokeAsync(Microsoft.AspNetCore.Http.HttpContext context)
    {
        Guard.Against.Null(context);
        // Support proxied requests by retaining the original host header
        if (context.Request.Headers.TryGetValue("x-pelravel-original-host", out var value))
        {
            // Overwrites the Host header with the forwarded value, so routing, URL generation and
            // anything else reading Host see the value the proxy forwarded rather than the proxy's
            // own host. Requests without the header pass through unchanged.
            context.Request.Headers[Microsoft.Net.Http.Headers.HeaderNames.Host] = value!;
        }

        // The request is always forwarded, whether or not the header was rewritten.
        await this.next(context).ConfigureAwait(false);
    }
}
