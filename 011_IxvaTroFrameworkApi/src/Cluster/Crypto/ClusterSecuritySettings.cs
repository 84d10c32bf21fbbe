/*
 * Settings record that names its configuration section ClusterSecurity. Its defaults allow default
 * CA verification, set FipsMode to 0 and do not require a device trust store.
 */
using System.Security.Cryptography.X509Certificates;
using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Api.Cluster.Crypto;

public record ClusterSecuritySettings : IComponentConfig
{
    public string SectionName => "ClusterSecurity";
    public bool AllowDefaultCaVerification { get; set; } = true;
    public int FipsMode { get; set; }
    public bool RequireDeviceTrustStore { get; set; }
}
