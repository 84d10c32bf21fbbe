using IxvaTro.Zalvivan.Common.Client;
using TqSoftwarePackage = Zalvivan.V1.SoftwarePackage;

namespace IxvaTro.SoftwareUpdateCommon.Service.Cache;

/// <summary>
/// Reads the upstream feed's software package entity set through a <see cref="TqClient{TConfig}"/>.
/// </summary>
public static class TqClientSoftwarePackageExtensions
{
    /// <summary>
    /// Lists every entry of the feed's SoftwarePackages set.
    /// </summary>
    public static Task<IEnumerable<TqSoftwarePackage>> GetSoftwarePackagesAsync<TConfig>(this TqClient<TConfig> client, CancellationToken cancellationToken = default)
        where TConfig : IClientConfig, new()
    {
        return client.For<TqSoftwarePackage>().FindEntriesAsync(cancellationToken);
    }
}
