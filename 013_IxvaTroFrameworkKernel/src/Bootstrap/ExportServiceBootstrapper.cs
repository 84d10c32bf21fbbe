/*
 * Makes a file system abstraction available in both phases: Configure registers one for
 * bootstrap-time code that needs IFileSystem, and BootstrapContainer adds a FileSystem singleton
 * to the application container, which creates its own instance instead of reusing the bootstrap
 * one.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Bootstrap;
using System.IO.Abstractions;

namespace IxvaTro.Framework.Kernel.Bootstrap;

public class ExportServiceBootstrapper : IConfigBootstrapper
{
    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(services);
        Guard.Against.NullValidated(bootstrapContext);

        services.AddSingleton<IFileSystem, FileSystem>();
    }

    public IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(bootstrapContext);

        bootstrapContext.BootstrapServices.RegisterService<FileSystem>(typeof(IFileSystem));
        return bootstrapContext.Configuration;
    }
}
