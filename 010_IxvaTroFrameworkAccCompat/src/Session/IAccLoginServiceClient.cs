using IxvaTro.AccClient.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using Pb.CmnSys.Login;

namespace IxvaTro.Framework.AccCompat.Session;

/// <summary>
/// Every method reports success as a boolean; the session manager treats false as a failed login.
/// </summary>
public interface IAccLoginServiceClient
{
    /// <summary>
    /// Since Acc always uses a "system" (00000000-0000-0000-0000-000000000000) gid for internal users,
    /// We should create a static one with proper uuid. While it is unlikely that a login service would
    /// be called which actually needs a "system" user, It is better to be safe than sorry.
    /// </summary>
    public static readonly Guid SystemUserId = new Guid("8373467a-ad3e-4a87-686a-9e102ade7472");

    // This is a "system" username, which we can't use to create a real session, but can be used
    // to store the static system user ID.
    public const string SystemUsername = "Galrarel Unity Internal User";
    
    /// <summary>
    /// The user name and password are sent as given.
    /// </summary>
    Task<bool> CredentialLoginAsync(IAccSession session, string username, string password);
    Task<bool> CreateSessionFromSessionTokenAsync(IAccSession session);
    Task<bool> InternalCertificateLoginAsync(IAccSession session, string username, CancellationToken cancellationToken = default);

    Task<bool> CertificateLoginAsync(IAccSession session,
                                    string username,
                                    ClientType loginClientType,
                                    CancellationToken cancellationToken = default);

    Task<bool> LogoutAsync(IAccSession session);
}
