namespace IxvaTro.Framework.Api.Cluster.Membership
{
    /// <summary>
    /// Interface to be implemented by node grade definitions to determine if they
    /// add any constraints on how many servers with the same grade should be in the cluster.
    /// </summary>
    public interface IClusterSizeConstraint
    {
        /// <summary>
        /// Null is a legal value distinct from zero, so callers must handle both.
        /// </summary>
        int? MaximumServersInThisRole { get; }
    }
}
