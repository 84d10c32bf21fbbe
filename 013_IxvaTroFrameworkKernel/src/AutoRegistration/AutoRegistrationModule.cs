/*
 * Builds the container's automatic registrations. It binds the discovery settings, scans the
 * application directory, and registers the discovered components, shell commands and AutoMapper
 * profiles. ActivationModule and the container share one ComponentRegistry, so singletons
 * activated later and the command registry all land in the same registry.
 */
using Autofac;
using AutoMapper;
using Castle.DynamicProxy;
using DotNext;
using DotNext.Collections.Generic;
using Microsoft.Extensions.Configuration;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Kernel.Telemetry;
using IxvaTro.Shell.ShellCommands;
using IxvaTro.Zalvivan.Common.Mapping;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

public class AutoRegistrationModule : Module
{
    private readonly IConfiguration configuration;
    private readonly string baseDirectory;
    private readonly ComponentRegistry registry = new();

    public AutoRegistrationModule(IConfiguration configuration, string baseDirectory)
    {
        this.configuration = configuration;
        this.baseDirectory = baseDirectory;
    }

    protected override void Load(ContainerBuilder builder)
    {
        builder.RegisterModule(new ActivationModule(registry));
        builder.RegisterInstance(registry).AsSelf().As<IComponentRegistry>();
        // SetupAutoTelemetry names this interceptor in InterceptedBy for components that enable
        // AutoTelemetry.
        builder.Register(x => new AsyncDeterminationInterceptor(new TelemetryInterceptor()));
        var scanner = PerformScan();
        
        // Components are registered in ascending Priority, and unattributed ones get int.MinValue,
        // so they come first. Autofac resolves a single service to its last registration, so a
        // higher priority overrides earlier registrations of the same service.
        foreach (var component in scanner.DiscoveredComponents.OrderBy(c=>c.Priority))
        {
            builder.PerformRegistration(component);
        }

        var cmdRegistry = new CommandRegistry(scanner.DiscoveredCmdlets);
        builder.RegisterInstance(cmdRegistry).AsSelf();
        registry.Register(cmdRegistry);

        // A mapper is registered only when at least one profile was found. The common mapping
        // profile is then added if missing, and the resulting IMapper is registered as one shared
        // instance.
        if (scanner.DiscoveredProfiles.Count > 0)
        {
            if (scanner.DiscoveredProfiles.Contains(typeof(ZalvivanCommonMappingProfile)) == false)
            {
                scanner.DiscoveredProfiles.Add(typeof(ZalvivanCommonMappingProfile));
            }

            var config = new MapperConfiguration(opts =>
            {
                scanner.DiscoveredProfiles.ForEach(opts.AddProfile);
            });

            builder.RegisterInstance(config.CreateMapper());
        }
    }

    private ComponentDiscoveryScanner PerformScan()
    {
        AutoRegistrationConfiguration config = new();
        configuration.BindConfigurationByVmsConvention(config);
        ComponentDiscoveryScanner scanner = new(config);
        scanner.Scan(baseDirectory);
        return scanner;
    }

}
