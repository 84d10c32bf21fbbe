/*
 * Builds the application's IConfiguration from the bootstrap context.
 */
using Microsoft.Extensions.Configuration;

namespace IxvaTro.Framework.Api.Bootstrap
{
    public interface IConfigBootstrapper
    {
        IConfiguration Configure(BootstrapContext bootstrapContext);
    }
}
