/*
 * Runs every registered IApplicationInitializer once at host start, in ascending Order, inside one
 * service scope that is disposed after the last initializer finishes; stopping does nothing.
 */
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

public class ApplicationInitializationHost : IHostedComponent
{
    private readonly IServiceProvider serviceProvider;
    public int Order => 0;

    public ApplicationInitializationHost(IServiceProvider serviceProvider)
    {
        this.serviceProvider = serviceProvider;
    }

    public async Task StartAsync(CancellationToken token)
    {
        using var scope = serviceProvider.CreateScope();
        // OrderBy is stable, so initializers with equal Order keep their resolution order. A
        // failing initializer is logged, and the next one still runs.
        foreach (var initializer in scope.ServiceProvider.GetRequiredService<IEnumerable<IApplicationInitializer>>().OrderBy(s=>s.Order))
        {
            try
            {
                await initializer.Init(token).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                VmsLogger.Logger(this).Error(e, "Failed to run service initializer {Service}", initializer.GetType().Name);
            }
        }
    }

    public Task StopAsync(CancellationToken token)
    {
        return Task.CompletedTask;
    }

}
