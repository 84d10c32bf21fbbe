/*
 * Pub/sub message that copies a subscription's Id, channel Id and interest when it is built, so
 * the values travel with the message itself.
 */
using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Models.Entities;
using System.Text.Json.Serialization;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;

public class NotificationSubscriptionDeleted
{
  public NotificationSubscriptionDeleted(NotificationSubscription subscription)
  {
    Guard.Against.Null(subscription);

    Id = subscription.Id;
    NotificationChannelId = subscription.NotificationChannelId;
    Interest = subscription.Interest;
  }

  /// <summary>
  /// System.Text.Json binds these parameters to the properties by name, so renaming a parameter
  /// without its property breaks deserialization.
  /// </summary>
  [JsonConstructor]
  public NotificationSubscriptionDeleted(string id, string notificationChannelId, Uri interest)
  {
    Id = id;
    NotificationChannelId = notificationChannelId;
    Interest = interest;
  }

  public string Id { get; init; }

  public string NotificationChannelId { get; init; }

  public Uri Interest { get; init; }
}
