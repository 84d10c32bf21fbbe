/*
 * Defines fixed topic names for the subscription lifecycle, plus per-resource topic templates
 * whose {0} placeholder is filled by string.Format.
 */
namespace IxvaTro.Zalvivan.Common.RealTimeNotifications
{
    /// <summary>
    /// Represents a list of topics where subscribers may express their interests.
    /// </summary>
    public static class NotificationTopics
    {
        public const string NotificationSubscriptionCreated = "notification_subscription_created";
        public const string NotificationSubscriptionReady = "notification_subscription_ready";
        public const string NotificationSubscriptionModified = "notification_subscription_modified";
        public const string NotificationSubscriptionDeleted = "notification_subscription_deleted";

        /// <summary>
        /// Each template lines up with one NotificationType member. For example, formatting
        /// ResourceCreatedTopicTemplate with "X" gives "resource_created:X", while
        /// PermissionUpdated uses the "permission_modified" prefix.
        /// </summary>
        public const string ResourceCreatedTopicTemplate = "resource_created:{0}";
        public const string ResourceDeletedTopicTemplate = "resource_deleted:{0}";
        public const string ResourceModifiedTopicTemplate = "resource_modified:{0}";
        public const string PermissionUpdatedTopicTemplate = "permission_modified:{0}";
        public const string SubscriptionEventTopicTemplate = "subscription_event:{0}";
    }
}
