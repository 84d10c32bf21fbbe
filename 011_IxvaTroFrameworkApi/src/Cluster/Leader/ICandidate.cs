/*
 * Callbacks a leader-election candidate receives when it gains or loses leadership.
 */
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Cluster.Leader
{
    public interface ICandidate
    {
        Task OnBecomingLeader();
        Task OnLosingLeadership();
    }
}
