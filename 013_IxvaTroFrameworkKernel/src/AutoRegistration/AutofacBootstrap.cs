/*
 * Adds AutoRegistrationModule to the host's Autofac container, passing the bootstrap configuration
 * and the executable's root directory as the base for scanning.
 */
using Autofac;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using IxvaTro.Framework.Api.Bootstrap;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

public class AutofacBootstrap : IHostBootstrapper
{
    public void ConfigureHost(IHostBuilder hostBuilder, BootstrapContext bootstrapContext)
    {
        hostBuilder.ConfigureContainer<ContainerBuilder>(cb =>
        {
            cb.RegisterModule(new AutoRegistrationModule(bootstrapContext.Configuration, bootstrapContext.ApplicationExeRootDirectory));
        });
    }
}
