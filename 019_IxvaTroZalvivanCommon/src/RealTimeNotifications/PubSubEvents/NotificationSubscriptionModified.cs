/*
 * Pub/sub message that carries only a modified subscription's Id, either copied from a non-null
 * entity or supplied by System.Text.Json through the JsonConstructor.
 */
using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Models.Entities;
using System.Text.Json.Serialization;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;

public class NotificationSubscriptionModified
{
  public string Id { get; init; }

  [JsonConstructor]
  public NotificationSubscriptionModified(string id)
  {
    Id = id;
  }
  public NotificationSubscriptionModified(NotificationSubscription subscription)
  {
    Guard.Against.Null(subscription);
    Id = subscription.Id;
  }
}
