/*
 * Supplies the cluster's security settings asynchronously.
 */
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Cluster.Crypto;

public interface IClusterSecuritySettingsProvider
{
    Task<ClusterSecuritySettings> GetClusterSecuritySettings();
}
