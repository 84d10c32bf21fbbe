/*
 * Chooses how server info is provided, based on the static AccConfig.NoAcc flag. With NoAcc set,
 * both phases defer to the basic server info bootstrapper. Otherwise, Configure runs the base
 * setup and then registers ServerInfoService in the bootstrap services. BootstrapContainer then
 * copies that instance into the application container as ServerInfoService and IServerInfoService.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.AccCompat.Configuration;
using IxvaTro.Framework.AccCompat.Discovery;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Kernel.Bootstrap;
using Microsoft.Extensions.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Extensions;
using IxvaTro.Common.Server;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Framework.AccCompat.Bootstrap;

public sealed class ServerInfoBootstrapper : BasicServerInfoBootstrapper
{
    public ServerInfoBootstrapper(ProcessType processType) : base(processType)
    {
    }

    public override void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(services);
        Guard.Against.NullValidated(bootstrapContext);

        // Without Acc, the base container setup is the only one. With Acc, it is skipped entirely,
        // even though Configure always runs the base.
        if (AccConfig.NoAcc)
        {
            base.BootstrapContainer(services, bootstrapContext);
            return;
        }

        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<ServerInfoService>())
            .AddSingletonAlias<ServerInfoService, IServerInfoService>();
    }

    public override IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(bootstrapContext);

        base.Configure(bootstrapContext);
        
        if (!AccConfig.NoAcc)
        {
            bootstrapContext.BootstrapServices.RegisterService<ServerInfoService>(typeof(IServerInfoService));
        }

        return bootstrapContext.Configuration;
    }
}
