/*
 * Resolves a notification source, its type, or the notified resource type from endpoint metadata;
 * the Type overload lets a caller resolve the source type first and create the source from it
 * later.
 */
using System;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.NotificationSources;
using Microsoft.AspNetCore.Http;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications;

public interface INotificationSourceProvider
{
    INotificationSource GetNotificationSource(EndpointMetadataCollection endpointMetadataCollection);
    Type GetNotificationSourceType(EndpointMetadataCollection endpointMetadataCollection);
    INotificationSource GetNotificationSource(Type sourceType);
    Type GetNotificationResourceType(EndpointMetadataCollection endpointMetadataCollection);
}
