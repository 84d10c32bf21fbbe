using System.Net;
using IxvaTro.AccClient.Models;
using Pb.CmnSys.Login;

namespace IxvaTro.AccCompat.Session;

/// <summary>
/// Per-user ACC session coordination.
/// </summary>
public interface IAccUserSessionManager
{
    /// <summary>Raised when an open session fails.</summary>
    event EventHandler<AccSessionFailureEventArgs>? OnSessionFailure;

    /// <summary>
    /// Opens a new session using a Network Credential.
    /// </summary>
    Task<IAccSession> OpenSessionAsync(
        NetworkCredential credentials,
        bool startNotificationChannel,
        DateTime? sessionExpiryDate = null);

    /// <summary>
    /// Opens a new session using an existing session token.
    /// </summary>
    Task<IAccSession> OpenSessionAsync(
        IReadOnlyCollection<byte> sessionToken,
        bool startNotificationChannel,
        DateTime? sessionExpiryDate = null);

    /// <summary>
    /// Opens a new session using a userId.
    /// </summary>
    Task<IAccSession> OpenSessionAsync(
        string userId,
        bool startNotificationChannel,
        DateTime? sessionExpiryDate = null,
        ClientType loginClientType = ClientType.Client);

    /// <summary>
    /// Returns all <see cref="IAccSession"/>s for a given user name.
    /// </summary>
    IEnumerable<IAccSession> GetSessions(string username);

    /// <summary>
    /// Retrieves the <see cref="IAccSession"/> for a given user id.
    /// </summary>
    IAccSession? GetSession(string userId);

    /// <summary>
    /// Get the <see cref="IAccSession"/> matching the given session token.
    /// </summary>
    IAccSession? GetSession(IReadOnlyCollection<byte> sessionToken);

    /// <summary>
    /// Closes an existing user session.
    /// </summary>
    Task CloseSession(Guid sessionId);
}
