/*
 * Registers services into a container builder of any type during bootstrap.
 */
namespace IxvaTro.Framework.Api.Bootstrap
{
    public interface IContainerBootstrapper<TContainerBuilder>
    {
        void BootstrapContainer(TContainerBuilder services, BootstrapContext bootstrapContext);
    }
}
