/*
 * Declares how a source starts listening for a subscription and how it applies query-option
 * restrictions to that subscription.
 */
using System.Threading.Tasks;
using IxvaTro.Zalvivan.Common.Query;
using IxvaTro.Framework.Api.Models.Entities;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.NotificationSources;

public interface INotificationSource
{
    Task ListenOn(NotificationSubscription subscription);
    Task PutRestrictions(NotificationSubscription subscription, ITqQueryOptions queryOptions);
}
