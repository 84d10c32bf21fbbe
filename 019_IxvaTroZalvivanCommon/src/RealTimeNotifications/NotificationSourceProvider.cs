/*
 * Maps an endpoint to its real-time notification source. The SubscribableAttribute in the
 * endpoint's metadata names a source type and a resource type, and source types are resolved as
 * services from the injected IServiceProvider. The endpoint-based methods all call
 * GetSubscriptionData first, so each throws ZalvivanException for an endpoint without that
 * attribute before the container is used.
 */
using AutoMapper;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.NotificationSources;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using System;
using IxvaTro.Common.Logging;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.Attributes;
using Zalvivan.V1;
using System.Diagnostics.CodeAnalysis;
using Serilog.Debugging;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications;

[Component(typeof(INotificationSourceProvider), ComponentLifetime.SINGLETON, "", true, "", false)]
public class NotificationSourceProvider : INotificationSourceProvider
{
  public NotificationSourceProvider(IServiceProvider serviceProvider)
  {
    _serviceProvider = serviceProvider;
  }

  /// <summary>
  /// The attribute supplies the type and the container resolves it. An unregistered type and a
  /// resolved object that is not an INotificationSource both give null, and both end in the same
  /// exception.
  /// </summary>
  public INotificationSource GetNotificationSource(EndpointMetadataCollection endpointMetadataCollection)
  {
    _ = Guard.Against.Null(endpointMetadataCollection);
    var subscriptionData = GetSubscriptionData(endpointMetadataCollection);

    // Unlike the Type overload, a missing registration yields a ZalvivanException rather than
    // the container's own exception.
    return _serviceProvider.GetService(subscriptionData.NotificationSourceType) as INotificationSource
      ?? throw new ZalvivanException("There is no source of real time notifications for resource");
  }

  public Type GetNotificationSourceType(EndpointMetadataCollection endpointMetadataCollection)
  {
    _ = Guard.Against.Null(endpointMetadataCollection);
    var subscriptionData = GetSubscriptionData(endpointMetadataCollection);

    return subscriptionData.NotificationSourceType;
  }

  public INotificationSource GetNotificationSource(Type sourceType)
  {
    // The as cast returns null, rather than throwing, when the resolved service does not implement
    // INotificationSource.
    return _serviceProvider.GetRequiredService(sourceType) as INotificationSource;
  }

  public Type GetNotificationResourceType(EndpointMetadataCollection endpointMetadataCollection)
  {
    _ = Guard.Against.Null(endpointMetadataCollection);
    var subscriptionData = GetSubscriptionData(endpointMetadataCollection);

    return subscriptionData.NotificationResourceType;
  }

  /// <summary>
  /// Endpoints opt in to notifications through SubscribableAttribute metadata; without it every
  /// public lookup here throws ZalvivanException.
  /// </summary>
  private static SubscribableAttribute GetSubscriptionData(EndpointMetadataCollection endpointMetadataCollection)
  {
    // If several SubscribableAttribute items are attached, GetMetadata returns the last, most
    // specific one.
    var resourceMetadata = endpointMetadataCollection.GetMetadata<SubscribableAttribute>();

    return resourceMetadata ?? throw new ZalvivanException("Resource does not support real time notifications");
  }

  private readonly IServiceProvider _serviceProvider;
}
