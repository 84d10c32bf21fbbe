/*
 * Specification that matches the subscription whose Id equals the given string;
 * ClusterSubscriptionsHandler loads one subscription with it.
 */
using Ardalis.Specification;
using IxvaTro.Framework.Api.Models.Entities;


namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Specifications;

public sealed class NotificationSubscriptionById : Specification<NotificationSubscription>
{
  public NotificationSubscriptionById(string subscriptionId)
  {
    Query.Where(sub => sub.Id == subscriptionId);
  }
}
