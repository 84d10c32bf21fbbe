/*
 * Enumerates the kinds of change or event that a notification can report.
 */
namespace IxvaTro.Zalvivan.Common.Notification
{
    public enum NotificationType
    {
        ResourceCreated,
        ResourceModified,
        ResourceDeleted,
        PermissionUpdated,
        SubscriptionEvent
    }
}
