/*
 * Lets a component configure the generic host builder during bootstrap.
 */
using Microsoft.Extensions.Hosting;

namespace IxvaTro.Framework.Api.Bootstrap
{
    public interface IHostBootstrapper
    {
        void ConfigureHost(IHostBuilder hostBuilder, BootstrapContext bootstrapContext);
    }
}
