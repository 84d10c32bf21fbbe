using Ardalis.Specification;
using IxvaTro.Framework.Api.Models.Entities;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Specifications;

/// <summary>
/// Matches every stored subscription with the same Interest (request path and query).
/// </summary>
public sealed class NotificationSubscriptionByInterest : Specification<NotificationSubscription>
{
  public NotificationSubscriptionByInterest(Uri interest)
  {
    Query.Where(sub => sub.Interest == interest);
  }
}
