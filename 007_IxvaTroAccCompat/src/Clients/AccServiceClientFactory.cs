/*
 * Creates the service clients used by this layer and passes the shared low-level client factory
 * into each one. Directory and media clients are bound to a session when they are created. Event
 * and device-management clients take no session here and receive one on each call.
 */
using System;

using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Models;
using IxvaTro.Framework.Api.Cluster;
using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.AccCompat.Clients;

public class AccServiceClientFactory : IAccServiceClientFactory
{
    private readonly IAccClientFactory clientFactory;
    private readonly IServiceProvider serviceProvider;

    public AccServiceClientFactory(IAccClientFactory clientFactory, IServiceProvider serviceProvider)
    {
        this.clientFactory = Guard.Against.Null(clientFactory);
        this.serviceProvider = Guard.Against.Null(serviceProvider);
    }

    public IAccDirectoryServiceClient NewDirectoryServiceClient(IAccSession session)
    {
        Guard.Against.Null(session);
        return new AccDirectoryServiceClient(session, clientFactory);
    }

    public IAccMediaClient NewMediaClient(IAccSession session, Guid serverId)
    {
        Guard.Against.Null(session);
        // The nodes service is fetched from the container on each call instead of being held by
        // the factory. A missing registration throws.
        var nodesService = serviceProvider.GetRequiredService<INodesService>();
        return new AccMediaClient(session, serverId, nodesService, clientFactory);
    }

    public IAccEventClient NewEventClient()
    {
        return new AccEventClient(clientFactory);
    }

    public IAccDeviceMgmtClient NewDeviceManagerClient()
    {
        return new AccDeviceMgmtClient(clientFactory);
    }
}
