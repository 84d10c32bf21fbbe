using IxvaTro.AccClient.Models;

namespace IxvaTro.AccCompat.Session;

/// <summary>
/// Process-level owner of the system (internal) ACC session.
/// </summary>
public interface IAccSystemSessionManager
{
    /// <summary>Raised when the system session cannot be established.</summary>
    event EventHandler<AccSessionFailureEventArgs>? OnSystemSessionFailure;

    /// <summary>Raised when the system session is successfully established.</summary>
    event EventHandler<AccSessionEstablishedEventArgs>? OnSystemSessionEstablished;

    /// <summary>
    /// Returns the internal session.
    /// </summary>
    Task<IAccSession> GetSystemSessionAsync();

    /// <summary>Returns the cluster ID presented by the internal session.</summary>
    Guid? GetClusterIdFromInternalSession();

    /// <summary>Returns the cluster name presented by the internal session.</summary>
    string? GetClusterNameFromInternalSession();
}
