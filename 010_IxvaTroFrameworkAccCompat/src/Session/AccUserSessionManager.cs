/*
 * Keeps a concurrent table of open ACC sessions keyed by session id and opens new ones by session
 * token, by user id certificate login, or by user name and password. The token and credential
 * paths reuse a matching entry if one exists. Every new session comes from Login, which asks node
 * discovery for a server, runs the given login call on a fresh AccSession and registers a
 * notification client. The caller then sets the expiration, hooks the exception and message
 * handlers, and adds the session to the table. Sessions leave the table through CloseSession,
 * DetachSession, a session exception, a forced-logout notification, the background expiry loop
 * started in the constructor, or disposal, which first cancels that loop.
 */
using System.Collections.Concurrent;
using DotNext;
using DotNext.Threading;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Extensions;
using IxvaTro.AccClient.Models;
using IxvaTro.AccCompat.Services;
using IxvaTro.AccCompat.Session;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using System;
using System.Collections.Generic;
using Ardalis.GuardClauses;
// ReSharper disable once RedundantUsingDirective
using IxvaTro.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Pb.CmnSys;
using Pb.CmnSys.Login;
using Pb.CmnSys.Notifications;

namespace IxvaTro.Framework.AccCompat.Session;

/// <summary>
/// this class manages ACC sessions, keyed by session id, and periodically closes expired sessions.
/// </summary>
// ReSharper disable once ClassNeverInstantiated.Global
[Component(Lifetime = ComponentLifetime.Singleton)]
public class AccUserSessionManager : IAccUserSessionManager, IAsyncDisposable
{
    #region Fields
    // Interval between two passes of the expired session cleanup.
    private const int ExpirationFrequencyMs = 2220 * 1000;

    private readonly IAccClientFactory clientFactory;
    private readonly IAccLoginServiceClient loginService;
    private readonly IAccNodeDiscoveryService nodeDiscoveryService;
    /// <summary>
    /// Cancels the expiry loop; it is cancelled in DisposeAsyncCore and disposed afterwards in
    /// DisposeAsync.
    /// </summary>
    private readonly CancellationTokenSource sessionsCleanupCancelTokenSource;

    /// <summary>
    /// Replaced on every config change event and read by the expiry loop on every pass, so a
    /// changed ExpireAccSessions flag applies from the next pass.
    /// </summary>
    private AccUserSessionManagerConfig SessionManagerConfig { get; set; }
    #endregion Fields

    #region Properties
    /// <summary>
    /// Holds every session opened here until it is closed, detached, failed, force-logged-out or
    /// expired; lookups other than by id scan all values.
    /// </summary>
    internal ConcurrentDictionary<Guid, IAccSession> Sessions { get; }
    #endregion Properties

    public AccUserSessionManager(IAccLoginServiceClient loginService, IAccClientFactory clientFactory, IAccNodeDiscoveryService nodeDiscoveryService, IConfigurationMonitor<AccUserSessionManagerConfig> accSessionManagerConfigMonitor)
    {
        this.clientFactory = Guard.Against.Null(clientFactory);
        this.nodeDiscoveryService = Guard.Against.Null(nodeDiscoveryService);
        this.loginService = Guard.Against.Null(loginService);

        Guard.Against.Null(accSessionManagerConfigMonitor);
        accSessionManagerConfigMonitor.ConfigChanged += ConfigurationMonitor_ConfigChanged;
        SessionManagerConfig = accSessionManagerConfigMonitor.Config;

        Sessions = [];

        sessionsCleanupCancelTokenSource = new CancellationTokenSource();
        // Sessions must be assigned before this line because the loop's first pass reads it at
        // once, before its first delay.
        RemoveExpiredSessionsAsync(sessionsCleanupCancelTokenSource.Token).RunAsync();
    }

    public event EventHandler<AccSessionFailureEventArgs>? OnSessionFailure;

    /// <summary>
    /// Only ever pushes an expiration later, never earlier: with a current 10:00 and a new 11:00
    /// the value becomes 11:00, while a new 09:00 changes nothing. A session whose Expiration is
    /// null stays without one, and a null argument is ignored because a lifted comparison with null
    /// is false.
    /// </summary>
    private void UpdateSessionExpiration(IAccSession accSession, DateTime? expiration)
    {
        // Update the session with the new expiry date if one has already been defined,
        // and the new expiry is later than the current.
        if (accSession.Expiration is not null && accSession.Expiration < expiration)
        {
            accSession.Expiration = expiration;

            // Update the dictionary entry with the modified element.
            Sessions.AddOrUpdate(accSession.Id,
                accSession,
                (_, currentSession) =>
                {
                    // Keeps whichever entry expires later: the stored entry is swapped for
                    // accSession only if it has an expiration and that expiration is not after
                    // accSession's. If the id is no longer in the table, AddOrUpdate inserts
                    // accSession again.
                    if (currentSession.Expiration is not null && !(currentSession.Expiration > accSession.Expiration))
                        return accSession;
                    
                    return currentSession;
                }
            );
        }
    }
    
    /// <summary>
    /// To open a new acc session. The input to this function is a session token retrieved from the server.
    /// </summary>
    /// <param name="sessionToken">session token retrieved from the server</param>
    /// <param name="startNotificationChannel">indicates if the notification channel should be started or not</param>
    public async Task<IAccSession?> OpenSessionAsync(IReadOnlyCollection<byte> sessionToken, bool startNotificationChannel, DateTime? sessionExpiryDate = null)
    {
        Guard.Against.Null(sessionToken);
        // Matches a stored session by comparing token bytes in order.
        var existingSession = GetSession(sessionToken);
        if (existingSession is not null)
        {
            UpdateSessionExpiration(existingSession, sessionExpiryDate);
            return existingSession;
        }
        
        //no session exists. Let's try to log client in.
        var session = await Login(clientInfo =>
                {
                    clientInfo.SessionToken = sessionToken;
                    return loginService.CreateSessionFromSessionTokenAsync(clientInfo);
                },
                startNotificationChannel)
            .ConfigureAwait(false);
        
        // A null expiry means the cleanup loop never selects this session, because null <
        // DateTime.Now is false.
        session.Expiration = sessionExpiryDate;
        session.OnException += Session_OnException;
        session.OnMessage += Session_OnMessage;
        // If the id is already present, TryAdd returns false and the returned session is not
        // tracked in the table.
        Sessions.TryAdd(session.Id, session);

        return session;
    }

    /// <summary>
    /// To open a new ACC session.
    /// </summary>
    /// <param name="userId">The Acc userId hex encoded string ("12345678abcdef...") or GUID format ("4093cd23-fe2f-417d-bc60-6b1060633e91") - Identity of the user we impersonate eg. /V1/LoggedInUsers/userGid.userid.CredentialLogin</param>
    public async Task<IAccSession> OpenSessionAsync(string userId, bool startNotificationChannel, DateTime? sessionExpiryDate = null, ClientType loginClientType = ClientType.Unknown)
    {
        Guard.Against.Null(userId);
        var parsedId = userId;

        // A GUID string is passed on unchanged. Any other string is parsed as a user gid and
        // re-encoded with ToByteArrayString.
        if (!Guid.TryParse(userId, out _))
        {
            try
            {
                parsedId = userId
                    .ToGid(GidType.GtUserId)
                    .Id
                    .ToByteArrayString();
            }
            catch (Exception e)
            {
                // Any parse failure is reported as a session-creation failure carrying only the
                // original message.
                throw new AccSessionCreateException($"Acc user ID is not GUID format. ({e.Message})");
            }
        }

        // Unlike the other overloads, this path never looks for an existing session, so every call
        // logs in anew.
        var session = await Login(clientInfo =>
                    loginService.CertificateLoginAsync(clientInfo, parsedId, loginClientType), startNotificationChannel)
                .ConfigureAwait(false);
        
        session.Expiration = sessionExpiryDate;
        session.OnException += Session_OnException;
        session.OnMessage += Session_OnMessage;
        Sessions.TryAdd(session.Id, session);
        return session;
    }

    /// <summary>
    /// To open a new ACC session with user name and password, against the discovered ACC server node.
    /// A healthy session already opened with the same credentials is reused.
    /// </summary>
    public async Task<IAccSession?> OpenSessionAsync(NetworkCredential credentials, bool startNotificationChannel, DateTime? sessionExpiryDate = null)
    {
        Guard.Against.Null(credentials);
        
        // The hash of the concatenated name and password is the reuse key. It is stored on the
        // session so later calls with the same credentials can find it.
        var userNamePasswordHash = (credentials.UserName + credentials.Password).SHA256Hash();
        var session = GetSessionByHash(userNamePasswordHash);
        if (session is not null)
        {
            // An unhealthy cached session is removed and logged out before a replacement is
            // opened.
            if (session.IsHealthy)
            {
                UpdateSessionExpiration(session, sessionExpiryDate);
                return session;
            }

            await CloseSession(session.Id).ConfigureAwait(false);
        }

        session = await Login(clientInfo =>
                loginService.CredentialLoginAsync(clientInfo, credentials.UserName, credentials.Password), startNotificationChannel)
            .ConfigureAwait(false);
        
        session.Expiration = sessionExpiryDate;
        session.OnException += Session_OnException;
        session.OnMessage += Session_OnMessage;
        // Only credential sessions get a hash, so GetSessionByHash can only return sessions opened
        // by this overload.
        session.UserSessionHash = userNamePasswordHash;
        Sessions.TryAdd(session.Id, session);

        return session;
    }

    /// <summary>
    /// To close the session which was opened via one of the OpenSession functions in this class.
    /// </summary>
    public async Task CloseSession(Guid sessionId)
    {
        // Removing before logging out means that when CloseSession runs concurrently for one id,
        // only the call that wins the removal logs out.
        if (Sessions.TryRemove(sessionId, out var accSession))
        {
            await Logout(accSession).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// To get the sessions of a single user
    /// </summary>
    public IEnumerable<IAccSession> GetSessions(string username)
    {
        // Uses an ordinal, case-sensitive match. Sessions without UserInfo never match.
        return Sessions.Values.Where(s => username.Equals(s.UserInfo?.Username, StringComparison.Ordinal));
    }

    public IAccSession? GetSessionByHash(string userNamePasswordHash)
    {
        // Compares hashes case-insensitively.
        return Sessions.Values.FirstOrDefault(s => userNamePasswordHash.Equals(s.UserSessionHash, StringComparison.OrdinalIgnoreCase));
    }

    public IAccSession? GetSession(IReadOnlyCollection<byte> sessionToken)
    {
        return Sessions.Values.FirstOrDefault(s => s.SessionToken.SequenceEqual(sessionToken));
    }

    public IAccSession? GetSession(string userId)
    {
        // Matches against the plus-delimited form of the session's user gid, so userId must be
        // given in that form.
        return Sessions.Values.FirstOrDefault(s => userId.Equals(s.UserInfo?.UserGid.ToPlusDelimitedString(), StringComparison.Ordinal));
    }
    
    private void Session_OnException(object? sender, ErrorEventArgs e)
    {
        var exception = e.GetException();
        var source = exception.Source;
        var message = exception.Message;

        // The TryRemove result lets only one handler run process a session. Exceptions from a
        // session that has already been removed are ignored.
        if (sender is IAccSession accSession && Sessions.TryRemove(accSession.Id, out _))
        {
            this.Logger().Error(exception, "ACC SessionId {Id} received exception ({ExceptionSource}) {ExceptionMessage}.", accSession.Id, source, message);
            // The logout is not awaited, so the handler returns without waiting for the server
            // call.
            Logout(accSession).RunAsync();
            accSession.OnException -= Session_OnException;
            accSession.OnMessage -= Session_OnMessage;
            // Subscribers receive only the id, and by then the session is no longer in the table.
            OnSessionFailure?.Invoke(this, new AccSessionFailureEventArgs(accSession.Id));
        }
    }
    
    private void Session_OnMessage(object? sender, Notification notification)
    {
        // Every notification type except a forced logout is ignored.
        if (notification.NotificationType != NotificationType.NotificationForcedLogout)
            return;
        
        if (sender is IAccSession session && Sessions.TryRemove(session.Id, out _))
        {
            this.Logger().Information("Received forced logout notification from session '{Id}' for user '{Username}', removing session.", session.Id, session.UserInfo?.Username);

            session.OnException -= Session_OnException;
            session.OnMessage -= Session_OnMessage;

            // The session is disposed directly without a server logout call, unlike the exception
            // path.
            if (session is IDisposable disposableSession)
                disposableSession.Dispose();
        }
    }
    #region Region 4: Private methods

    // method to actually ping acc server and login
    private async Task<IAccSession> Login(Func<AccSession, Task<bool>> loginFunction, bool startNotificationClient, CancellationToken cancellationToken = default)
    {
        // A missing node throws before the try block, so AccServerConnectException reaches the
        // caller as is.
        var node = await nodeDiscoveryService.GetDiscoveredNodeAsync(cancellationToken).ConfigureAwait(false);
        if (node is null)
            throw new AccServerConnectException("Unable to open new session, failed to retrieve ACC Node.");

        try
        {
            var accServerInfo = node.ToServerInfo();
            // Each attempt gets a new ClientId. The login function fills the rest of the session
            // and returns true on success.
            AccSession loginInfo = new() {ServerInfo = accServerInfo, ClientInfo = new AccClientInfo {ClientId = Guid.NewGuid()}};
            if (await loginFunction(loginInfo).ConfigureAwait(false))
            {
                // The notification client is registered only after a successful login.
                loginInfo.RegisterNotificationClient(clientFactory.NewNotificationClient(loginInfo), startNotificationClient);
                return loginInfo;
            }

            this.Logger().Warning("Did not receive a session token from ACC server at '{NodeHost}:{HodePort}'", node.NodeHost, node.NodePort);
        }
        catch (Exception e)
        {
            this.Logger().Error(e, "Received error attempting to log into ACC server at '{NodeHost}:{HodePort}'", node.NodeHost, node.NodePort);
        }
        
        // A false result and any exception both end here, so callers always see
        // AccSessionCreateException; the exception is logged but not attached.
        throw new AccSessionCreateException($"Session not created, failed to log into ACC server at '{node.NodeHost}:{node.NodePort}'");
    }

    private async Task Logout(IAccSession session)
    {
        try
        {
            // The server is told about the logout only for a healthy session. The session is
            // disposed either way.
            if (session.IsHealthy)
            {
                await loginService.LogoutAsync(session).ConfigureAwait(false);
            }

            //check to see if disposable
            (session as IDisposable)?.Dispose();
        }
        catch (Exception e)
        {
            // Errors are logged and swallowed, so one failing logout does not stop the others
            // during disposal.
            this.Logger().Error(e, "Unable to logout ACC session '{0}'", session.Id);
        }
    }
    #endregion Region 4: Private methods
    
    private void ConfigurationMonitor_ConfigChanged(object? sender, ConfigChangedEventArgs<AccUserSessionManagerConfig> args)
    {
        SessionManagerConfig = args.Config;
    }

    // This method is to periodically remove expired ACC sessions.
    private async Task RemoveExpiredSessionsAsync(CancellationToken cancelToken)
    {
        try
        {
            while (!cancelToken.IsCancellationRequested)
            {
                // get list of session ids for expired sessions
                var sessionsToRemove = Sessions.Where(s => s.Value.Expiration < DateTime.Now).Select(s => s.Key);
                foreach (var sessionId in sessionsToRemove)
                {
                    // The flag is checked for each expired session. While it is false, expired
                    // sessions stay in the table until a later pass with the flag set.
                    if (SessionManagerConfig.ExpireAccSessions) 
                        await CloseSession(sessionId).ConfigureAwait(false);
                }
              
                // 2220 × 1000 = 2,220,000 ms, or 37 minutes between passes. Passing the token ends
                // the wait as soon as cancellation is requested, by throwing
                // TaskCanceledException.
                await Task.Delay(ExpirationFrequencyMs, cancelToken).ConfigureAwait(false);
            }
        }
        catch (TaskCanceledException)
        {
            // This is the normal shutdown path taken after DisposeAsyncCore cancels the token.
            this.Logger().Debug("Expired session cleanup task cancelled");
        }
        catch (Exception e)
        {
            // Any other error ends the loop for good, because the catch sits outside the while
            // loop.
            this.Logger().Error(e, "An error occurred during ACC session cleanup");
        }
    }

    #region Region 7: IDisposable Implementation
    public async ValueTask DisposeAsync()
    {
        await DisposeAsyncCore().ConfigureAwait(false);
        // The token source is disposed only after DisposeAsyncCore has cancelled it and logged out
        // the sessions.
        sessionsCleanupCancelTokenSource.Dispose();
        GC.SuppressFinalize(this);
    }

    protected virtual async ValueTask DisposeAsyncCore()
    {
        // Cancels first so that no further expiry passes start while the sessions are being logged
        // out.
        await sessionsCleanupCancelTokenSource.CancelAsync().ConfigureAwait(false);
        await Sessions.Values.WhenAllAsync(Logout)
            .ConfigureAwait(false);
        // The table is cleared after the logouts, which use the session objects taken from it.
        Sessions.Clear();
    }
    #endregion Region 7: IDisposable Implementation

    /// <summary>
    /// Removes a session from the table without logging it out or unhooking its handlers, so the
    /// caller takes over its lifetime. A later exception from the session is then ignored because
    /// the session is no longer in the table.
    /// </summary>
    public void DetachSession(IAccSession session)
    {
        Guard.Against.Null(session);
        Sessions.TryRemove(session.Id, out _);
    }
}
