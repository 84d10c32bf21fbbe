namespace IxvaTro.Framework.Api.Cluster.Crypto;

public static class CryptoConstants
{
    /// <summary>
    /// Topic names must be identical on publishing and subscribing servers; renaming either topic
    /// here stops delivery between them.
    /// </summary>
    public const string ClusterCertificateChangedTopic = "ClusterCertificateChanged";
    public const string DefaultClusterCertificateName = "ClusterCert";
    
    /// <summary>
    /// Used only for paring with pre-3.2 servers to read them as the cluster-wide cert.
    /// </summary>
    public const string LegacyCustomCertificateFriendlyName = "AccServerCert";
    
    // ReSharper disable once InconsistentNaming
    public const string CustomCertificateFriendlyName = "UnityServerCert";

    /// <summary>
    /// Let the loadbalancer tell the backend server the host header from the client's request.
    /// </summary>
    public const string OriginHostHeaderName = "x-pelravel-original-host";

    public const string ClusterSecuritySettingsChangedTopic = "ClusterSecuritySettingsChanged";
}
