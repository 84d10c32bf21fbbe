/*
 * Starts each injected IHostedComponent in ascending Order and stops them in descending Order,
 * logging a failing component and carrying on with the rest. The started flag lets stopping happen
 * only after a start has completed, and clearing it makes a repeated stop do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using Microsoft.Extensions.Hosting;

namespace IxvaTro.Framework.Kernel.Bootstrap;

[Ignore]
public sealed class HostedComponentLifecycleManager : IHostedService, IAsyncDisposable {
    private readonly IEnumerable<IHostedComponent> managedComponents;
    private bool started;

    public HostedComponentLifecycleManager(IEnumerable<IHostedComponent> managedComponents) {
        this.managedComponents = managedComponents;
    }

    public async Task StartAsync(CancellationToken cancellationToken) {
        VmsLogger.Logger(this).Information("Starting hosted components");
        // OrderBy is stable, so components with equal Order keep their registration order.
        foreach (var component in managedComponents.OrderBy(h => h.Order)) {
            try {
                VmsLogger.Logger(this).Debug("Starting component {Component}", component.GetType().Name);
                await component.StartAsync(cancellationToken).ConfigureAwait(false);
            } catch (Exception ex) {
                // A failure does not stop the loop, and started is still set afterwards.
                VmsLogger.Logger(this).Error(ex, "Failed to start {Component}", component.GetType().Name);
            }
        }

        VmsLogger.Logger(this).Information("Hosted components started");
        started = true;
    }

    public async Task StopAsync(CancellationToken cancellationToken) {
        if (!started) return;
        foreach (var component in managedComponents.OrderByDescending(h => h.Order)) {
            try {
                await component.StopAsync(cancellationToken).ConfigureAwait(false);
            } catch (Exception ex) {
                VmsLogger.Logger(this).Error(ex, "Failed to stop {Component}", component.GetType().Name);
            }
        }

        started = false;
    }

    /// <summary>
    /// Disposal stops the components with no cancellation, and after the host has already stopped
    /// them it does nothing, because started is false.
    /// </summary>
    ValueTask IAsyncDisposable.DisposeAsync() => new(StopAsync(CancellationToken.None));
}
