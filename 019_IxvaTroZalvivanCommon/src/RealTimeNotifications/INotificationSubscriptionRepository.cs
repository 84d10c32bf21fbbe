/*
 * Builds a NotificationSubscription from a subscription query value, interest, resource type, URL
 * and source type, then persists it through insert, update and delete calls. CreateFromQuery
 * returns synchronously, so storing the result is a separate awaited step.
 */
using System;
using System.Threading.Tasks;
using IxvaTro.Framework.Api.Models.Entities;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications
{
    public interface INotificationSubscriptionRepository
    {
        NotificationSubscription CreateFromQuery(string subscriptionQueryValue, string interest, Type resourceType, string url, Type sourceType);
        Task<bool> UpdateSubscriptionIfExistsAsync(NotificationSubscription subscription);
        Task UpdateSubscriptionAsync(NotificationSubscription subscription);
        Task InsertAsync(NotificationSubscription subscription);
        Task DeleteAsync(NotificationSubscription subscription);
    }
}
