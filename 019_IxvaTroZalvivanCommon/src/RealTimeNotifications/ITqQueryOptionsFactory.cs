/*
 * Creates ITqQueryOptions either from an HTTP context, a resource type and response text, or from
 * a stored NotificationSubscription.
 */
using System;
using Microsoft.AspNetCore.Http;
using IxvaTro.Zalvivan.Common.Query;
using IxvaTro.Framework.Api.Models.Entities;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications;

public interface ITqQueryOptionsFactory
{
    ITqQueryOptions Create(HttpContext context, Type resourceType, string response);
    ITqQueryOptions Create(NotificationSubscription notificationSubscription);
}
