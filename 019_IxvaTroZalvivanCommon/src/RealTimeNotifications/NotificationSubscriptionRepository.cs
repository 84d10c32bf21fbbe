/*
 * Turns a subscription query string into a validated NotificationSubscription entity and stores,
 * updates or deletes subscriptions, opening a new unit of work for each call and disposing it on
 * return. CreateFromQuery parses the query into a SubscriptionFilter, builds the entity with
 * assembly-qualified resource and source type names, and checks it by mapping it to the V1
 * contract model. InsertAsync writes only after the target channel is found and connected.
 * UpdateSubscriptionIfExistsAsync refuses to move a stored subscription to another channel or
 * interest. Failed parsing and the channel, interest and connection checks all surface as
 * ZalvivanException with Forbidden status.
 */
using Ardalis.GuardClauses;
using AutoMapper;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Zalvivan.Common.Mapping;
using Zalvivan.Net;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications;

[Component(typeof(INotificationSubscriptionRepository))]
public class NotificationSubscriptionRepository : INotificationSubscriptionRepository
{
  private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
  private readonly IMapper mapper;

  public NotificationSubscriptionRepository(IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider, IMapper mapper)
  {
    this.unitOfWorkProvider = unitOfWorkProvider;
    this.mapper = mapper;
  }
  /// <summary>
  /// interest and url are not null-checked here; new Uri(url) throws for a null or unparsable url,
  /// so that failure is not turned into a Forbidden error.
  /// </summary>
  public NotificationSubscription CreateFromQuery(string subscriptionQueryValue, string interest, Type resourceType, string url, Type sourceType)
  {
    ArgumentNullException.ThrowIfNull(subscriptionQueryValue);
    ArgumentNullException.ThrowIfNull(resourceType);
    ArgumentNullException.ThrowIfNull(sourceType);

    // A query value that SubscriptionFilter cannot parse surfaces as a 403 ZalvivanException,
    // never as the parser's own exception.
    SubscriptionFilter filter = ConvertToSubscriptionFilter(subscriptionQueryValue);

    NotificationSubscription subscription = new(
      filter.SubscriptionId,
      filter.ChannelId,
      NotificationSubscription.CreateInterest(interest),
      resourceType.AssemblyQualifiedName!,
      sourceType.AssemblyQualifiedName!,
      new Uri(url))
    {
      RateLimit = (int?)filter.RateLimit,
      RateWindow = (int?)filter.RateWindow
    };

    // Runs after construction, so the V1 model's rules see the final RateLimit, RateWindow and
    // type names; any exception from Validate propagates to the caller unchanged.
    ValidateSubscription(subscription);

    return subscription;
  }

  /// <summary>
  /// Returns false without writing when no row has the same Id. Returns true only after the stored
  /// row's channel and interest both match and the upsert has run.
  /// </summary>
  public async Task<bool> UpdateSubscriptionIfExistsAsync(NotificationSubscription subscription)
  {
    ArgumentNullException.ThrowIfNull(subscription);

    using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
    IAsyncRepository<NotificationSubscription> subscriptionRepository = unitOfWork.GetRepository<NotificationSubscription>();

    NotificationSubscription? dbSubscription = await subscriptionRepository.GetByIdAsync(subscription.Id).ConfigureAwait(false);

    if(dbSubscription is null)
    {
      return false;
    }

    // The check is on the stored row, so one channel cannot take over a subscription Id that
    // belongs to another channel.
    if(dbSubscription.NotificationChannelId != subscription.NotificationChannelId)
    {
      throw new ZalvivanException(System.Net.HttpStatusCode.Forbidden, $"Subscription exists under different notification channel");
    }

    if(dbSubscription.Interest != subscription.Interest)
    {
      throw new ZalvivanException(System.Net.HttpStatusCode.Forbidden, $"Subscription exists, cannot update subscription with different Interest");
    }

    await subscriptionRepository.UpsertAsync(subscription).ConfigureAwait(false);

    return true;
  }


  /// <summary>
  /// Skips the existence, channel and interest checks that UpdateSubscriptionIfExistsAsync applies,
  /// and writes the entity as given.
  /// </summary>
  public async Task UpdateSubscriptionAsync(NotificationSubscription subscription)
  {
    ArgumentNullException.ThrowIfNull(subscription);

    using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();

    await unitOfWork.GetRepository<NotificationSubscription>().UpsertAsync(subscription).ConfigureAwait(false);
  }

  public async Task InsertAsync(NotificationSubscription subscription)
  {
    ArgumentNullException.ThrowIfNull(subscription);

    using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();

    // Shares the unit of work with the write that follows and runs first, so a missing or
    // disconnected channel stops the insert before anything is stored.
    await ValidateChannelCreatedAndConnectedAsync(unitOfWork, subscription.NotificationChannelId).ConfigureAwait(false);
    await unitOfWork.GetRepository<NotificationSubscription>().UpsertAsync(subscription).ConfigureAwait(false);
  }

  public async Task DeleteAsync(NotificationSubscription subscription)
  {
    using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
    await unitOfWork.GetRepository<NotificationSubscription>().DeleteAsync(subscription).ConfigureAwait(false);
  }

  /// <summary>
  /// The bare catch wraps every exception from the SubscriptionFilter constructor and drops the
  /// original. The message echoes the query value so the caller can see which input failed.
  /// </summary>
  private static SubscriptionFilter ConvertToSubscriptionFilter(String subscriptionQueryValue)
  {
    try
    {
      return new SubscriptionFilter(subscriptionQueryValue);
    }
    catch
    {
      throw new ZalvivanException(System.Net.HttpStatusCode.Forbidden, $"Subscription query ({subscriptionQueryValue}) is not valid");
    }
  }

  /// <summary>
  /// The mapped object exists only so its Validate method can run, and it is then discarded;
  /// nothing else is taken from the mapping.
  /// </summary>
  private void ValidateSubscription(NotificationSubscription subscription)
  {
    global::Zalvivan.V1.NotificationSubscription notificationSubscription = mapper.MapNew<global::Zalvivan.V1.NotificationSubscription>(subscription);
    notificationSubscription.Validate();
  }

  /// <summary>
  /// Checks in order: a missing channel and a disconnected channel each raise Forbidden with their
  /// own message, and the second message names the channel Id.
  /// </summary>
  private static async Task ValidateChannelCreatedAndConnectedAsync(IDataAccessUnitOfWork unitOfWork, String channelId)
  {
    NotificationChannel? dbNotificationChannel = await unitOfWork.GetRepository<NotificationChannel>().GetByIdAsync(channelId).ConfigureAwait(false);

    if(dbNotificationChannel is null)
    {
      throw new ZalvivanException(System.Net.HttpStatusCode.Forbidden, "Notification channel does not exist");
    }

    if(!dbNotificationChannel.IsConnected)
    {
      throw new ZalvivanException(System.Net.HttpStatusCode.Forbidden, "Cannot create notification subscription to channel with Id: " + channelId + ", because client is not connected");
    }
  }


}
