using Pb.CmnSys.Notifications;
using static IxvaTro.AccClient.Extensions.AccClientExtensions;

namespace IxvaTro.AccCompat.Notifications;

/// <summary>
/// A predicate filter to be used when registering for notifications with the Acc Client API
/// </summary>
public static class NotificationFilter
{
    /// <summary>
    /// The Guid is compared in swapped byte order. A null viewId matches no notification.
    /// </summary>
    public static Func<Notification, bool> ViewUpdateByViewId(Guid? viewId) =>
        n => n.NotificationDirectoryViewUpdated is not null &&
             viewId?.GuidToByteStringSwapByteOrder() == n.NotificationDirectoryViewUpdated.ViewUpdate.ViewId;
}
