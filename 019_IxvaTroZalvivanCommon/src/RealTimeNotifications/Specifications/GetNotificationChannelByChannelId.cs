using Ardalis.Specification;
using IxvaTro.Framework.Api.Models.Entities;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Specifications;

/// <summary>
/// To create a spec (as done here) when interacting with a database through a repository,
/// roughly follow these steps:
/// * Create a new class that implements the ISpecification interface (or one of its subtypes, such as Specification)
/// * Create a constructor for the specification that accepts the parameters you'd like to use for this spec
/// * Call the base constructor
/// * Set query criteria in the constructor using the .Query methods. These will use the underlying generics to 
/// set the criteria and select the return value.
/// </summary>
public sealed class GetNotificationChannelByChannelId : Specification<NotificationChannel>, ISingleResultSpecification<NotificationChannel>
{
  public GetNotificationChannelByChannelId(string channelId)
  {
    Query.Where(channel => channel.Id.Equals(channelId, StringComparison.Ordinal))
         .Include(channel => channel.NotificationSubscription);
  }
}
