/*
 * Declares the state that the other parts of SecuritySettingsMediator share: required stores and a
 * settings monitor, two collaborators that may be null, and mutable subscription and disposal
 * state.
 */
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Configuration;

namespace IxvaTro.Framework.Kernel.Crypto;

/// <summary>
/// The state half of SecuritySettingsMediator.
/// </summary>
public partial class SecuritySettingsMediator
{
    private readonly CertificateStore certificateStore;
    private readonly IConfigurationMonitor<ClusterSecuritySettings> clusterSecuritySettingsMonitor;
    private readonly IConfigStore configStore;
    private readonly IClusterSecuritySettingsProvider? clusterSecuritySettingsProvider;
    private readonly IPubSub? pubSub;
    /// <summary>
    /// The only non-readonly fields, so they can change after construction.
    /// </summary>
    private IAsyncDisposable? subscription;
    private bool disposedValue;
}
