/*
 * Keeps this server's notification sources in line with the subscriptions stored in the shared
 * database. StartAsync subscribes to the "notification_subscription_ready" topic and then applies
 * restrictions for every stored subscription. After that, a ready message from another server
 * whose process type matches this one makes the handler reload that subscription by Id and apply
 * it. Activation errors are logged and not rethrown, so one failing subscription does not stop the
 * others. StopAsync disposes the topic subscription that StartAsync stored.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.Specifications;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;

[Ignore]
public class ClusterSubscriptionsHandler : IHostedComponent
{
  private readonly IPubSub pubSub;
  private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
  private readonly INotificationSourceProvider notificationSourceProvider;
  private readonly IServerInfoService serverInfoService;
  private readonly ITqQueryOptionsFactory tqQueryOptionsFactory;
  /// <summary>
  /// Set only in StartAsync, so StopAsync throws if StartAsync never completed.
  /// </summary>
  private IAsyncDisposable subscriptionCreated = default!;

  public ClusterSubscriptionsHandler(IPubSub pubSub, IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
    INotificationSourceProvider notificationSourceProvider, IServerInfoService serverInfoService, ITqQueryOptionsFactory tqQueryOptionsFactory)
  {
    this.pubSub = pubSub;
    this.unitOfWorkProvider = unitOfWorkProvider;
    this.notificationSourceProvider = notificationSourceProvider;
    this.serverInfoService = serverInfoService;
    this.tqQueryOptionsFactory = tqQueryOptionsFactory;
  }

  public async Task StartAsync(CancellationToken token)
  {
    // Subscribing before listing means a ready message published while the list loads is still
    // received; the same subscription can then be activated twice.
    subscriptionCreated = await pubSub.SubscribeAsync<NotificationSubscriptionReady>("notification_subscription_ready",
      SubscriptionReadyMessageHandler).ConfigureAwait(false);

    await ActivateExistingSubscriptions().ConfigureAwait(false);
  }

  private async Task ActivateExistingSubscriptions()
  {
    using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
    List<Framework.Api.Models.Entities.NotificationSubscription> subscriptions = await unitOfWork.GetRepository<Framework.Api.Models.Entities.NotificationSubscription>().ListAsync().ConfigureAwait(false);

    foreach(Framework.Api.Models.Entities.NotificationSubscription subscription in subscriptions)
    {
      await ActivateSubscription(subscription).ConfigureAwait(false);
    }
  }

  private async Task SubscriptionReadyMessageHandler(NotificationSubscriptionReady subscriptionDto)
  {
    this.Logger().Information("Received message that subscription:{SubscriptionId} was created on other process: {ProcessType} in cluster", subscriptionDto.NotificationId, subscriptionDto.ProcessType);

    Guid sourceServer = subscriptionDto.SourceServer;
    Guid currentServer = await serverInfoService.GetServerIdAsync().ConfigureAwait(false);

    // The sending server already activated the subscription itself, so applying it again here
    // would repeat the work.
    if(sourceServer == currentServer)
    {
      //Subscription was created on this server. It is already activated.
      return;
    }

    // Messages for other process types are ignored; only processes of the same type load and apply
    // the subscription.
    if(subscriptionDto.ProcessType == serverInfoService.ProcessType)
    {
      this.Logger().Information("Activating subscription:{SubscriptionId} for process {ProcessType}", subscriptionDto.NotificationId, subscriptionDto.ProcessType);

      using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
      Framework.Api.Models.Entities.NotificationSubscription? subscription =
        await unitOfWork.GetRepository<Framework.Api.Models.Entities.NotificationSubscription>()
        .FirstOrDefaultAsync(new NotificationSubscriptionById(subscriptionDto.NotificationId)).ConfigureAwait(false);

      // Null when the row was deleted after the message was sent; then nothing is activated.
      if(subscription is not null)
      {
        await ActivateSubscription(subscription).ConfigureAwait(false);
      }
    }
  }

  /// <summary>
  /// Resolves the notification source from the subscription's stored source type and passes it
  /// query options built from the subscription. Any exception is logged, so callers always
  /// continue.
  /// </summary>
  private async Task ActivateSubscription(Framework.Api.Models.Entities.NotificationSubscription subscription)
  {
    try
    {
      await notificationSourceProvider.GetNotificationSource(subscription.GetSourceType())
        .PutRestrictions(subscription, tqQueryOptionsFactory.Create(subscription)).ConfigureAwait(false);
    }
    catch(Exception exception)
    {
      this.Logger().Error(exception, "Cannot active subscription on clustered server");
    }
  }

  public async Task StopAsync(CancellationToken token)
  {
    await subscriptionCreated.DisposeAsync().ConfigureAwait(false);
  }
}
