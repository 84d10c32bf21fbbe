/*
 * Asks a remote service for the caller's privileges by impersonating the auth context within the
 * current cluster id, then maps the returned names into the framework's privilege set.
 */
namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

using AutoMapper;
using Common.DependencyInjection;
using Framework.Api.Authentication;
using Framework.Api.Authorization;
using Microsoft.AspNetCore.Http;
using Framework.Api.Services;
using global::Zalvivan.Net;
using global::Zalvivan.V1;
using Zalvivan.Common.Client;

[Component(EagerSingleton = false)]
public class TqStrategy : IPrivilegeFetchStrategy
{
    private readonly ITqClient tqClient;
    private readonly IMapper mapper;
    private readonly IClusterInfoService clusterInfoService;

    public TqStrategy(ITqClient tqClient, IMapper mapper, IClusterInfoService clusterInfoService)
    {
        this.tqClient = tqClient;
        this.mapper = mapper;
        this.clusterInfoService = clusterInfoService;
    }

    public async Task<VmsPrivilegeSet?> TryGetPrivileges(IAuthContext authContext)
    {
        var clusterId = await clusterInfoService.GetClusterId().ConfigureAwait(false);
        // Each returned name is parsed into the remote PrivilegeType enum, with default supplied
        // as the fallback value.
        var rawRawPrivs = (await tqClient.Impersonating<Site>(authContext)
           .GetPrivilegesAsync(clusterId.ToString()).ConfigureAwait(false))
           .Select(p => p.GetEnumFromStringValue<global::Zalvivan.V1.PrivilegeType>(default))
           .ToArray();

        // AutoMapper converts between the two PrivilegeType enums of the same name before the set
        // is built.
        return new VmsPrivilegeSet(mapper.Map<IEnumerable<Framework.Api.Authorization.PrivilegeType>>(rawRawPrivs));
    }
}
