/*
 * Supplies the security settings of the cluster this process belongs to. It first asks the cluster
 * info service for the cluster ID, then asks the query client for the Security entry reached from
 * the Site with that key. AutoMapper maps the result to ClusterSecuritySettings. The constructor
 * rejects null dependencies, so the lookup can use them without checks.
 */
using Ardalis.GuardClauses;
using AutoMapper;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Client;
using Zalvivan.V1;

namespace IxvaTro.Framework.AccCompat.Cluster
{
    [Component(typeof(IClusterSecuritySettingsProvider))]
    public class ClusterSecuritySettingsProviderTq : IClusterSecuritySettingsProvider
    {
        private readonly IClusterInfoService clusterInfoService;
        private readonly ITqClient tqClient;
        private readonly IMapper mapper;

        public ClusterSecuritySettingsProviderTq(IClusterInfoService clusterInfoService, ITqClient tqClient, IMapper mapper)
        {
            this.clusterInfoService = Guard.Against.Null(clusterInfoService);
            this.tqClient = Guard.Against.Null(tqClient);
            this.mapper = Guard.Against.Null(mapper);
        }

        public async Task<ClusterSecuritySettings> GetClusterSecuritySettings()
        {
            var siteId = await clusterInfoService.GetClusterId().ConfigureAwait(false);
            // The cluster ID from the previous step becomes the Site key in string form, so the
            // two awaits must run in this order.
            var clusterSecurity = await tqClient.For<Site>().Key(siteId.ToString()).NavigateTo(i => i.Security).FindEntryAsync().ConfigureAwait(false);

            return mapper.Map<ClusterSecuritySettings>(clusterSecurity);
        }
    }
}
