/*
 * Wraps an ACC session around an optional notification client, turning its message and error
 * events into this session's OnMessage and OnException events. Client errors and request failures
 * with session-ending codes share one path. That path marks the session unhealthy and raises
 * OnException at most once. Dispose detaches from the client and closes its channel.
 */
namespace IxvaTro.Framework.AccCompat.Session;

using Ardalis.GuardClauses;
using IxvaTro.AccClient.Exceptions;
using IxvaTro.AccClient.Notifications;
using IxvaTro.AccCompat.Session;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Logging;
using Pb.CmnSys.Notifications;
using System;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using IxvaTro.Common.Extensions;
using Notification = Pb.CmnSys.Notifications.Notification;

public sealed record AccSession : BasicAccSession, IDisposable
{
  private bool disposed;
  private IAccNotificationClient<Notification>? NotificationClient { get; set; }

  public override event EventHandler<ErrorEventArgs>? OnException;
  public override event EventHandler<Notification>? OnMessage;

  /// <summary>
  /// Without a notification client, nothing is subscribed and an empty disposable comes back; the
  /// subscription binds to the client present now, not one registered later. A null predicate lets
  /// every notification through, and each handler runs fire-and-forget with its exceptions
  /// suppressed to a warning.
  /// </summary>
  public override IDisposable RegisterForNotifications(
    Func<Notification, Task> onReceiveAsync, Func<Notification, bool>? predicate)
  {
    ObjectDisposedException.ThrowIf(this.disposed, this);
    if (NotificationClient is not null)
    {
      return Observable.FromEventPattern<AccMessageEventArgs<Notification>>(NotificationClient, "Messages")
        .Select(args => args.EventArgs.Message)
        .Where(n => predicate?.Invoke(n) ?? true)
        .Subscribe(n => Suppressor.Handle(Suppressor.SuppressToWarn(this, "suppressed action"), () => onReceiveAsync(n)).RunAsync());
    }
    return Disposable.Empty;
  }

  /// <summary>
  /// With start true the channel is opened fire-and-forget, so this returns before the connection
  /// is up.
  /// </summary>
  public void RegisterNotificationClient(IAccNotificationClient<Notification> client, bool start = true)
  {
    NotificationClient = Guard.Against.Null(client);
    NotificationClient.Errors += NotificationClient_Errors;
    NotificationClient.Messages += NotificationClient_Messages;
    if (start)
    {
      NotificationClient.EstablishChannel().RunAsync();
    }
  }

  private void NotificationClient_Errors(object? sender, ErrorEventArgs e)
  {
    OnFatalError(e);
  }

  private void OnFatalError(ErrorEventArgs e)
  {
    //Only report 1 fatal error (this session object's events should not
    //be bound after a fatal exception is thrown)
    if (IsHealthy)
    {
      IsHealthy = false;
      this.OnException?.Invoke(this, e);
    }
  }

  private void NotificationClient_Messages(object? sender, AccMessageEventArgs<Notification> e)
  {
    OnMessage?.Invoke(this, e.Message);
  }

  /// <summary>
  /// Only the three session error codes below end the session; any other code is ignored here.
  /// </summary>
  public override void HandleRequestException(AccRequestException exception)
  {
    Guard.Against.Null(exception);

    // See if we should close the session because of the error code.
    switch (exception.ErrorCode)
    {
      case (int)Pb.CmnSys.ErrorCodes.SessionInvalidDomain:
      case (int)Pb.CmnSys.ErrorCodes.SessionExpired:
      case (int)Pb.CmnSys.ErrorCodes.SessionInvalid:
        OnFatalError(new ErrorEventArgs(exception));
        break;
    }
  }

  /// <summary>
  /// A second call detaches nothing, and an exception while detaching is logged rather than thrown.
  /// The disposed flag is set either way, so later RegisterForNotifications calls throw
  /// ObjectDisposedException.
  /// </summary>
  public void Dispose()
  {
    try
    {
      if (!this.disposed && NotificationClient is not null)
      {
        NotificationClient.Errors -= NotificationClient_Errors;
        NotificationClient.Messages -= NotificationClient_Messages;
        NotificationClient.DisconnectChannel();
        NotificationClient = null;
      }
    }
    catch (Exception ex)
    {
      this.Logger().Error(ex, "Caught exception while disposing notification client for session {0}", Id);
    }

    this.disposed = true;
  }
}
