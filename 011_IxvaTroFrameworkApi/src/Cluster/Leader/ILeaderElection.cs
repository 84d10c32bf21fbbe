namespace IxvaTro.Framework.Api.Cluster.Leader
{
    /// <summary>
    /// Interface to be implemented by classes supporting leader election
    /// </summary>
    public interface ILeaderElection
    {
        /// <summary>
        /// Inserts a candidate to run for the specified office
        /// </summary>
        /// <param name="officeName">The opening being contested</param>
        /// <param name="candidate">Candidate to insert</param>
        void RunForOffice(string officeName, ICandidate candidate);

        /// <summary>
        /// Given a workItem, returns the responsible id from the application's point of view
        /// </summary>
        /// <param name="workItem">The unit of work</param>
        /// <returns>Machine id</returns>
        string SelectCandidate(string workItem);
    }
}
