/*
 * Keeps one ACC system session for the process and rebuilds it when it fails. The constructor
 * starts a background login loop, and GetSystemSessionAsync hands that same task to every caller.
 * Each attempt discovers a node and logs in, using either the configured credentials or the
 * internal certificate. It then attaches exception and forced-logout handlers and raises
 * OnSystemSessionEstablished. When the current session reports an exception or a forced logout,
 * the manager drops it, starts a new login task if the previous one has finished, disposes the old
 * session and raises OnSystemSessionFailure.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Common.Extensions;
using IxvaTro.AccClient.Models;
using IxvaTro.AccCompat.Configuration;
using IxvaTro.AccCompat.Services;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.AccCompat.Discovery;
using IxvaTro.Framework.AccCompat.Session;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Health;
using Pb.CmnSys.Notifications;

namespace IxvaTro.AccCompat.Session;

public class AccSystemSessionManager : IAccSystemSessionManager, IAsyncDisposable
{
	public event EventHandler<AccSessionFailureEventArgs> OnSystemSessionFailure;

	public event EventHandler<AccSessionEstablishedEventArgs> OnSystemSessionEstablished;

	private readonly IAccClientFactory clientFactory;

	private readonly IAccLoginServiceClient loginService;

	private readonly IAccNodeDiscoveryService nodeDiscoveryService;

	/// <summary>
	/// Replaced whenever the monitor raises ConfigChanged. Each attempt and each retry decision
	/// reads the current value.
	/// </summary>
	private AccAuthenticationConfig authConfig;

	/// <summary>
	/// Set only after a successful login and cleared on failure. The event handlers compare against
	/// it to ignore events from any other session.
	/// </summary>
	private IAccSession internalSession;

	private readonly object loginTaskLock = new object();

	/// <summary>
	/// The task returned to callers. It is replaced under loginTaskLock, and only once it has
	/// completed, so that concurrent failures cannot start overlapping retry loops.
	/// </summary>
	private Task<IAccSession> loginTask;
	private readonly IRequestCheckup requestCheckup;

	public AccSystemSessionManager(IAccLoginServiceClient loginService, IAccClientFactory clientFactory, IAccNodeDiscoveryService nodeDiscoveryService, IConfigurationMonitor<AccAuthenticationConfig> accAuthenticationConfigMonitor, IRequestCheckup requestCheckup = null)
	{
		Guard.Against.Null(clientFactory, "clientFactory");
		Guard.Against.Null(nodeDiscoveryService, "nodeDiscoveryService");
		this.requestCheckup = requestCheckup;

		this.clientFactory = clientFactory;
		this.nodeDiscoveryService = nodeDiscoveryService;

		this.loginService = Guard.Against.Null(loginService, "loginService");
		Guard.Against.Null(accAuthenticationConfigMonitor, "accAuthenticationConfigMonitor");
		accAuthenticationConfigMonitor.ConfigChanged += ConfigurationMonitor_ConfigChanged;
		authConfig = accAuthenticationConfigMonitor.Config;
		if (AccConfig.NoAcc)
		{
			// With ACC disabled, no login is attempted, and every caller awaiting the session gets
			// this InvalidOperationException.
			loginTask = Task.FromException<IAccSession>(new InvalidOperationException("NO_ACC"));
		}
		else
		{
			// Task.Run lets the constructor return without waiting for node discovery or login.
			loginTask = Task.Run(() => OpenSystemInternalSessionWithRetryAsync());
		}
	}

	public Task<IAccSession> GetSystemSessionAsync()
	{
		return loginTask;
	}

	public Guid? GetClusterIdFromInternalSession()
	{
		// This is null before the first login succeeds and from a failure until the reconnect
		// completes.
		return internalSession?.ServerInfo.SiteId;
	}

	public string GetClusterNameFromInternalSession()
	{
		return internalSession?.ServerInfo.SiteName;
	}

	private async Task<IAccSession> OpenSystemInternalSessionAsync()
	{
		using CancellationTokenSource cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromMinutes(1.0));
		CancellationToken cancellationToken = cancellationTokenSource.Token;
		IAccSession session;
		if (authConfig.CredentialsProvided())
		{
			NetworkCredential credentials = new NetworkCredential(authConfig.Username, authConfig.Password);
			this.LogDebug("Attempting to open system internal session with configured credentials");
			session = await Login((AccSession clientInfo) => loginService.CredentialLoginAsync(clientInfo, credentials.UserName, credentials.Password), startNotificationClient: true, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}
		else
		{
			session = await Login((AccSession clientInfo) => loginService.InternalCertificateLoginAsync(clientInfo, IAccLoginServiceClient.SystemUserId.ToString(), cancellationToken), startNotificationClient: true, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}
		// Handlers are attached before the established event is raised, so listeners never see a
		// session whose failures go unobserved.
		session.OnException += Session_OnException;
		session.OnMessage += Session_OnMessage;
		this.OnSystemSessionEstablished?.Invoke(this, new AccSessionEstablishedEventArgs
		{
			Session = session
		});
		requestCheckup?.RequestCheckup();
		return session;
	}

	private async Task<IAccSession> OpenSystemInternalSessionWithRetryAsync()
	{
		this.LogInformation("Creating ACC system session.");
		int loginAttemptCount = 0;
		while (true)
		{
			try
			{
				IAccSession session = await OpenSystemInternalSessionAsync().ConfigureAwait(continueOnCapturedContext: false);
				internalSession = session;
				this.LogInformation("Created ACC system session.");
				break;
			}
			catch (Exception ex)
			{
				this.LogDebug(ex, "Failed to create ACC system session.");
				loginAttemptCount++;
				// Equality is checked on each failure. With a limit of 3, the third failure
				// rethrows into loginTask. A limit of zero or less is never reached, so the loop
				// retries indefinitely.
				if (loginAttemptCount == authConfig.SystemSessionMaxLoginAttempts)
				{
					this.LogError(ex, "Failed to create ACC system session, max retries exceeded.");
					throw;
				}
				// A negative period is clamped to zero, so the next attempt starts immediately.
				TimeSpan timeSpan = ((authConfig.SystemSessionLoginAttemptPeriod > TimeSpan.Zero) ? authConfig.SystemSessionLoginAttemptPeriod : TimeSpan.Zero);
				LogLoginFailure(loginAttemptCount, timeSpan);
				await Task.Delay(timeSpan).ConfigureAwait(continueOnCapturedContext: false);
			}
		}
		return internalSession;
	}

	private void LogLoginFailure(int retryCount, TimeSpan retryWaitTime)
	{
		// Logs on attempts 1, 11, 21 and so on. For example, retryCount 11 gives (11 - 1) % 10 ==
		// 0.
		if ((retryCount - 1) % 10 == 0)
		{
			this.LogInformation("Failed to create ACC system session, retrying every {RetryWaitTime} seconds... ({RetryCount})", retryWaitTime.TotalSeconds, retryCount);
		}
	}

	private void Session_OnException(object sender, ErrorEventArgs e)
	{
		// The Id check skips events from a session that is no longer current, such as one already
		// replaced.
		if (sender is IAccSession session && internalSession?.Id == session.Id)
		{
			this.LogError(e.GetException(), "ACC system session '{Id}' received an exception.", session.Id);
			// Failure handling runs after the logout task finishes, whatever its outcome, on the
			// default scheduler.
			Logout().ContinueWith(delegate
			{
				HandleSessionFailure();
			}, TaskScheduler.Default).RunAsync();
		}
	}

	private void Session_OnMessage(object sender, Notification notification)
	{
		// Only forced-logout notifications matter here. No logout call is made, because the server
		// has already ended the session.
		if (notification.NotificationType != NotificationType.NotificationForcedLogout)
		{
			return;
		}
		if (sender is IAccSession session && internalSession?.Id == session.Id)
		{
			this.LogWarning("Received forced logout notification for the ACC system session '{Id}'.", session.Id);
			HandleSessionFailure();
		}
	}

	private void HandleSessionFailure()
	{
		// The session is captured before the field is cleared, so the cluster getters return null
		// while the reconnect runs.
		IAccSession oldSession = internalSession;
		internalSession = null;
		lock (loginTaskLock)
		{
			// If a login task is still running, that loop will produce the replacement session, so
			// no second one is started.
			if (loginTask.IsCompleted)
			{
				loginTask = Task.Run(() => OpenSystemInternalSessionWithRetryAsync());
			}
		}
		// Handlers are removed before disposal so that late events from the old session cannot
		// trigger another failure.
		oldSession.OnException -= Session_OnException;
		oldSession.OnMessage -= Session_OnMessage;
		(oldSession as IDisposable)?.Dispose();
		this.OnSystemSessionFailure?.Invoke(this, new AccSessionFailureEventArgs(oldSession.Id));
	}

	private async Task<IAccSession> Login(Func<AccSession, Task<bool>> loginFunction, bool startNotificationClient, CancellationToken cancellationToken)
	{
		AccServerNode node = await nodeDiscoveryService.GetDiscoveredNodeAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		if (node == null)
		{
			// This exception is caught by the retry loop like any failed login.
			throw new AccServerConnectException("Unable to open new session, failed to retrieve ACC Node.");
		}
		try
		{
			AccServerInfo accServerInfo = node.ToServerInfo();
			// Every attempt gets a new ClientId and a server info built from the node just
			// discovered.
			AccSession session = new AccSession
			{
				ServerInfo = accServerInfo,
				ClientInfo = new AccClientInfo
				{
					ClientId = Guid.NewGuid()
				}
			};
			// A false result means no token was received. Execution then falls through the warning
			// to the throw below.
			if (await loginFunction(session).ConfigureAwait(continueOnCapturedContext: false))
			{
				// The notification client is registered only after a successful login;
				// startNotificationClient controls whether it starts at once.
				session.RegisterNotificationClient(clientFactory.NewNotificationClient(session), startNotificationClient);
				return session;
			}
			this.LogWarning("Did not receive a session token from ACC server at '{NodeHost}:{NodePort}'", node.NodeHost, node.NodePort);
		}
		catch (Exception ex)
		{
			this.LogError(ex, "Received error attempting to log into ACC server at '{NodeHost}:{NodePort}'", node.NodeHost, node.NodePort);
		}
		// Both failure paths end here. The original exception is only logged, not attached to this
		// one.
		throw new AccSessionCreateException($"Session not created, failed to log into ACC server at '{node.NodeHost}:{node.NodePort}'");
	}

	private async Task Logout()
	{
		try
		{
			// The server call is skipped for an unhealthy session. Errors are logged rather than
			// thrown, so failure handling and disposal still proceed.
			if (internalSession.IsHealthy)
			{
				await loginService.LogoutAsync(internalSession).ConfigureAwait(continueOnCapturedContext: false);
			}
		}
		catch (Exception ex)
		{
			this.LogError(ex, "Unable to logout internal ACC session '{InternalSessionId}'", internalSession?.Id);
		}
	}

	private void ConfigurationMonitor_ConfigChanged(object sender, ConfigChangedEventArgs<AccAuthenticationConfig> args)
	{
		authConfig = args.Config;
	}

	public async ValueTask DisposeAsync()
	{
		await DisposeAsyncCore().ConfigureAwait(continueOnCapturedContext: false);
		GC.SuppressFinalize(this);
	}

	protected virtual async ValueTask DisposeAsyncCore()
	{
		if (internalSession != null)
		{
			// Handlers go first: the stream the logout ends must not count as a session failure.
			internalSession.OnException -= Session_OnException;
			internalSession.OnMessage -= Session_OnMessage;
			// Logout runs before Dispose, while the session can still reach the server.
			await Logout().ConfigureAwait(continueOnCapturedContext: false);
			(internalSession as IDisposable)?.Dispose();
		}
	}
}
