/*
 * Pub/sub message that carries only a subscription Id. The entity constructor copies the Id and
 * rejects a null entity through Guard; System.Text.Json uses the JsonConstructor overload.
 */
using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Models.Entities;
using System.Text.Json.Serialization;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;

public class NotificationSubscriptionCreated
{
  [JsonConstructor]
  public NotificationSubscriptionCreated(string id)
  {
    Id = id;
  }
  public NotificationSubscriptionCreated(NotificationSubscription subscription)
  {
    Guard.Against.Null(subscription);
    Id = subscription.Id;
  }

  public string Id { get; init; }
}
