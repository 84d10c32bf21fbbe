using System.Security.Cryptography.X509Certificates;
using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Kernel.Crypto;

/// <summary>
/// Configuration for where certificates are stored on the local machine. Note that this configuration
/// can only be provided in config files, as it is needed to access the database.
/// </summary>
public record CertificateStoreConfig : IComponentConfig
{
    /// <summary>
    /// The machine store on Windows; elsewhere only the user store can be written.
    /// </summary>
    private static readonly StoreLocation PlatformDefaultStoreLocation =
        OperatingSystem.IsWindows() ? StoreLocation.LocalMachine : StoreLocation.CurrentUser;

    public string SectionName => "Crypto";

    /// <summary>
    /// Default lifespan for generated certificates, unless otherwise specified by application logic.
    /// </summary>
    public TimeSpan CertificateDefaultLifespan { get; set; } = TimeSpan.FromDays(36525);

    /// <summary>
    /// Whether to perform hostname validation of remote certificate
    /// </summary>
    public bool DisableCertificateHostnameValidation { get; set; }

    /// <summary>
    /// Alias for the certificate used by this process. Each process should have a unique alias
    /// and a unique certificate.
    /// </summary>
    public string IdentityCertificateAlias { get; set; } = "Service";

    /// <summary>
    /// Whether to load and use user-supplied custom service certificates or only our generated service certificates
    /// </summary>
    public bool OnlyUseDefaultServiceCertificates { get; set; }

    /// <summary>
    /// Specify the private key storage flag for generated certificates.
    /// In Windows docker containers, the default does not work and MachineKeySet must be specified.
    /// </summary>
    public X509KeyStorageFlags PrivateKeyStorage { get; set; }

    /// <summary>
    /// Which certificate store root the trust store is under.
    /// </summary>
    public StoreLocation TrustStoreLocation { get; set; } = PlatformDefaultStoreLocation;

    /// <summary>
    /// Name of the certificate store to use.
    /// </summary>
    public string TrustStoreName { get; set; } = $"{Branding.ProductName} Trust Store";

    /// <summary>
    /// Whether to perform hostname validation of remote certificate from localhost endpoints
    /// </summary>
    public bool ValidateLocalHostCertificateHostname { get; set; }
}
