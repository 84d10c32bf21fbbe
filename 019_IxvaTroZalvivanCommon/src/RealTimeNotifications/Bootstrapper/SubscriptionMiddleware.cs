/*
 * ASP.NET Core middleware that turns a GET request with a non-empty "_sub" query argument into a
 * real-time notification subscription and still returns the normal response. Requests without
 * "_sub" pass straight through. A subscription built from the request either updates an existing
 * stored one, or becomes a new one: the notification source starts listening, the subscription is
 * stored and announced, the rest of the pipeline runs with its response captured, and on success
 * the source is restricted to the returned page and the cluster is told it is ready. Any failure
 * or non-success status after storing removes the subscription again.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.OData.Extensions;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Query;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Bootstrapper;

public sealed class SubscriptionMiddleware
{
    private readonly RequestDelegate next;
    private readonly INotificationSubscriptionRepository subscriptionRepository;
    private readonly IPubSub pubSub;
    private readonly INotificationSourceProvider notificationSourceProvider;
    private readonly ITqQueryOptionsFactory queryOptionsFactory;
    private readonly IServerInfoService serverInfoService;

    public SubscriptionMiddleware(RequestDelegate next,
        INotificationSubscriptionRepository subscriptionRepository, IPubSub pubSub,
        INotificationSourceProvider notificationSourceProvider, ITqQueryOptionsFactory queryOptionsFactory,
        IServerInfoService serverInfoService)
    {
        this.next = next;
        this.subscriptionRepository = subscriptionRepository;
        this.pubSub = pubSub;
        this.notificationSourceProvider = notificationSourceProvider;
        this.queryOptionsFactory = queryOptionsFactory;
        this.serverInfoService = serverInfoService;
    }

    public async Task InvokeAsync(HttpContext context)
    {
        Guard.Against.Null(context);

        // An absent or empty "_sub" value means an ordinary request, handled only by the rest of
        // the pipeline.
        var subscriptionQueryValue = (string?)context.Request.Query["_sub"];
        if (string.IsNullOrEmpty(subscriptionQueryValue))
        {
            await next.Invoke(context).ConfigureAwait(false);
            return;
        }

        // Throws a 403 error for any method other than GET, before anything is stored.
        ValidateAllowedHttpMethods(context.Request);

        var notificationSubscription = CreateNotificationSubscription(context, subscriptionQueryValue);
        // When an existing subscription matches, only the update path runs; a new one is set up
        // only otherwise.
        if (!await UpdateIfExists(notificationSubscription, context).ConfigureAwait(false))
        {
            await InitializeNewSubscription(notificationSubscription, context).ConfigureAwait(false);
        }
    }

    private NotificationSubscription CreateNotificationSubscription(HttpContext context, string subscriptionQueryValue)
    {
        // Source type and resource type come from the endpoint's metadata, which the subscribable
        // attributes on the action provide.
        var notificationSourceType =
            notificationSourceProvider.GetNotificationSourceType(Guard.Against.NullValidated(context.GetEndpoint()?.Metadata));
        var notificationResourceType =
            notificationSourceProvider.GetNotificationResourceType(Guard.Against.NullValidated(context.GetEndpoint()?.Metadata));
        return subscriptionRepository.CreateFromQuery(subscriptionQueryValue,
            context.Request.GetEncodedPathAndQuery(), notificationResourceType, context.Request.GetEncodedUrl(),
            notificationSourceType);
    }

    private async Task<bool> UpdateIfExists(NotificationSubscription notificationSubscription, HttpContext context)
    {
        if (!await subscriptionRepository.UpdateSubscriptionIfExistsAsync(notificationSubscription)
                .ConfigureAwait(false))
        {
            return false;
        }

        // The pipeline runs even for an update so the client gets its response, and the modified
        // event is published only if that response succeeded.
        await next.Invoke(context).ConfigureAwait(false);
        if (context.Response.IsSuccessStatusCode())
        {
            await pubSub
                .EnqueueMessageAsync("notification_subscription_modified",
                    new NotificationSubscriptionModified(notificationSubscription), false).ConfigureAwait(false);
        }

        return true;
    }

    private async Task InitializeNewSubscription(NotificationSubscription notificationSubscription,
        HttpContext context)
    {
        var notificationSource =
            notificationSourceProvider.GetNotificationSource(Guard.Against.NullValidated(context.GetEndpoint()?.Metadata));
        try
        {
            // Listening starts before the subscription is stored, so a failure here leaves nothing
            // to remove and is only logged and rethrown.
            await notificationSource.ListenOn(notificationSubscription).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            this.Logger().Error(ex,
                "Unexpected error occurred during establishing real-time notification for subscription id: {SubscriptionId}",
                notificationSubscription.Id);
            throw;
        }

        try
        {
            // Storing and announcing the subscription comes before the pipeline runs, so the
            // stored subscription exists by the time restrictions are applied after a successful
            // response.
            await ActivateSubscription(notificationSubscription).ConfigureAwait(false);
            var responseBody = await NextWithResponseIntercept(context).ConfigureAwait(false);
            if (context.Response.IsSuccessStatusCode())
            {
                await FinalizeActivation(notificationSource, notificationSubscription, context, responseBody)
                    .ConfigureAwait(false);
            }
        }
        catch (Exception ex)
        {
            this.Logger().Error(ex, "Unexpected error occurred during establishing real-time notification");
            // Cleanup runs before the rethrow; it logs and swallows its own errors, so the first
            // exception is the one that reaches the caller.
            await DeactivateSubscription(notificationSubscription).ConfigureAwait(false);
            throw;
        }

        // A completed pipeline with a failed status also removes the subscription, since no
        // restrictions or readiness were recorded for it.
        if (!context.Response.IsSuccessStatusCode())
        {
            await DeactivateSubscription(notificationSubscription).ConfigureAwait(false);
        }
    }

    private async Task NotifyCluster(NotificationSubscription subscription, ITqQueryOptions queryOptions)
    {
        // A page without limits gives null here, so the stored subscription keeps no specific ids;
        // a keyed or paged response records exactly the ids it returned.
        var ids = queryOptions.Page.GetApplicableResourceIdsIfAny();
        if (ids != null)
        {
            subscription.SpecificResourcesIds = ids.ToList();
            await subscriptionRepository.UpdateSubscriptionAsync(subscription).ConfigureAwait(false);
        }

        var serverId = await serverInfoService.GetServerIdAsync().ConfigureAwait(false);
        // The ready message carries this server's id and process type along with the subscription
        // id.
        await pubSub.EnqueueMessageAsync("notification_subscription_ready",
            new NotificationSubscriptionReady(subscription.Id, serverId, serverInfoService.ProcessType), true).ConfigureAwait(false);
    }

    private async Task ActivateSubscription(NotificationSubscription notificationSubscription)
    {
        await subscriptionRepository.InsertAsync(notificationSubscription).ConfigureAwait(false);
        await pubSub
            .EnqueueMessageAsync("notification_subscription_created",
                new NotificationSubscriptionCreated(notificationSubscription), false).ConfigureAwait(false);
    }

    private async Task FinalizeActivation(NotificationSources.INotificationSource notificationSource,
        NotificationSubscription notificationSubscription, HttpContext context, string response)
    {
        var notificationResourceType =
            notificationSourceProvider.GetNotificationResourceType(Guard.Against.NullValidated(context.GetEndpoint()?.Metadata));
        // The captured response body is passed on so the page of returned ids can be built from
        // it.
        var queryOptions = queryOptionsFactory.Create(context, notificationResourceType, response);
        // Restrictions are set before the cluster is notified, so the ready message follows a
        // fully configured source.
        await notificationSource.PutRestrictions(notificationSubscription, queryOptions).ConfigureAwait(false);
        await NotifyCluster(notificationSubscription, queryOptions).ConfigureAwait(false);
    }

    private async Task DeactivateSubscription(NotificationSubscription notificationSubscription)
    {
        try
        {
            await subscriptionRepository.DeleteAsync(notificationSubscription).ConfigureAwait(false);
            await pubSub
                .EnqueueMessageAsync("notification_subscription_deleted",
                    new NotificationSubscriptionDeleted(notificationSubscription), true).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            this.Logger().Error(ex, "Unexpected error occurred during deactivating real-time notification");
        }
    }

    /// <summary>
    /// Allows GET only; any other method is rejected with a 403 error.
    /// </summary>
    private static void ValidateAllowedHttpMethods(HttpRequest request)
    {
        if (request.Method != HttpMethod.Get.Method)
        {
            throw new ZalvivanException(HttpStatusCode.Forbidden,
                $"Subscription is available only for HTTP {HttpMethod.Get.Method} method");
        }
    }

    private async Task<string> NextWithResponseIntercept(HttpContext context)
    {
        var originalBody = context.Response.Body;
        try
        {
            // Buffering the body lets the response be forwarded to the client and also read as
            // text for page ids.
            using var memStream = new MemoryStream();
            context.Response.Body = memStream;

            await next.Invoke(context).ConfigureAwait(false);

            // The buffer is rewound twice, once to copy it to the client stream and once to read
            // it, since each pass leaves the position at the end.
            memStream.Position = 0;
            await memStream.CopyToAsync(originalBody).ConfigureAwait(false);

            memStream.Position = 0;
            using var responseStream = new StreamReader(memStream);

            return await responseStream.ReadToEndAsync().ConfigureAwait(false);
        }
        finally
        {
            // Restoring the original stream in finally keeps later middleware from writing to the
            // disposed buffer, even when the pipeline throws.
            context.Response.Body = originalBody;
        }
    }
}
