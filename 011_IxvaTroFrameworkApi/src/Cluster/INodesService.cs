using System.Threading.Tasks;
using IxvaTro.Common.Server;

namespace IxvaTro.Framework.Api.Cluster
{
    /// <summary>
    /// Implemented by services who discover the endpoints of cluster members
    /// </summary>
    public interface INodesService
    {
        /// <summary>
        /// Gets a port/ip pair to use when contacting a server
        /// </summary>
        /// <param name="serverId">The identifier to look for</param>
        /// <returns>Basic endpoint if it's found, null otherwise</returns>
        Task<BasicEndpoint> ResolveAsync(string serverId);
    }
}
