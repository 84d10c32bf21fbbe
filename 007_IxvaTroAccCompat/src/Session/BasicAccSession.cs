using System.IO;
using IxvaTro.AccClient.Exceptions;
using IxvaTro.AccClient.Models;
using IxvaTro.Common.Server;
using Pb.CmnSys.Notifications;

namespace IxvaTro.AccCompat.Session;

/// <summary>
/// A basic session implementation for Acc Client, does not auto-reconnecting, auto-renewing and auto-refreshing.
/// </summary>
public record BasicAccSession : IAccSession
{
    /// <inheritdoc />
    public virtual event EventHandler<ErrorEventArgs>? OnException { add { } remove { } }

    /// <inheritdoc />
    public virtual event EventHandler<Notification>? OnMessage { add { } remove { } }

    /// <summary>
    /// A basic session has no notification channel, so nothing is ever delivered to the handler.
    /// </summary>
    public virtual IDisposable RegisterForNotifications(Func<Notification, Task> onReceiveAsync, Func<Notification, bool>? predicate) =>
        System.Reactive.Disposables.Disposable.Empty;

    /// <inheritdoc />
    public bool IsHealthy { get; protected set; } = true;

    /// <inheritdoc />
    public Guid Id { get; set; }

    /// <inheritdoc />
    public AccClientInfo ClientInfo { get; set; } = new() { ClientId = Guid.NewGuid() };

    /// <inheritdoc />
    public required AccServerInfo ServerInfo { get; set; }

    /// <inheritdoc />
    public AccUserInfo? UserInfo { get; set; }

    /// <inheritdoc />
    public IReadOnlyCollection<byte> SessionToken { get; set; } = Array.Empty<byte>();

    /// <inheritdoc />
    public DateTime? Expiration { get; set; }

    /// <inheritdoc />
    public string? UserSessionHash { get; set; }

    /// <inheritdoc />
    public virtual void HandleRequestException(AccRequestException exception)
    {
    }
}
