/*
 * Builds ITqQueryOptions, which pair OData query options with a paging object, either from a live
 * HTTP request or from a stored subscription. For a live request, the EDM model and path come from
 * the request's OData feature. For a subscription, it builds an EDM model from the resource type
 * and caches it per instance, then rebuilds a GET request from the stored URL so that OData parses
 * the same query. The component is registered as scoped, so the cache lasts only as long as its
 * scope.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.OData.Query;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Zalvivan.Common.Query;
using Zalvivan.V1;
using NotificationSubscription = IxvaTro.Framework.Api.Models.Entities.NotificationSubscription;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications;

[Component(typeof(ITqQueryOptionsFactory), ComponentLifetime.Scoped)]
public class TqOdataQueryOptionsFactory : ITqQueryOptionsFactory
{
  private readonly ITqPageFactory tqPageFactory;
  private readonly Dictionary<Type, Microsoft.OData.Edm.IEdmModel> edmModelCache = new();
  public TqOdataQueryOptionsFactory(ITqPageFactory tqPageFactory)
  {
    this.tqPageFactory = tqPageFactory;
  }
  /// <summary>
  /// A null resourceType, or one that is not assignable to Resource, raises ArgumentException
  /// before the context is read. A missing context or OData feature then fails in Guard.
  /// </summary>
  public IxvaTro.Zalvivan.Common.Query.ITqQueryOptions Create(HttpContext context, Type resourceType, string response)
  {
    if(resourceType?.IsAssignableTo(typeof(Resource)) != true)
    {
      throw new ArgumentException($"Resource {resourceType} needs be typeof Tq.Resource");
    }

    var odataFeature = Guard.Against.Null(context?.Features.Get<Microsoft.AspNetCore.OData.Abstracts.IODataFeature>());

    var tqPage = tqPageFactory.Create(context!.Request.Query, odataFeature, response);

    return new OdataTqQueryOptions(
      new ODataQueryOptions(new ODataQueryContext(odataFeature.Model, resourceType, odataFeature.Path), context!.Request),
      tqPage);
  }

  /// <summary>
  /// Requires a RequestUrl. A subscription with one or more SpecificResourcesIds gets a TqPage
  /// built from those Ids; a null or empty list gets NoTqPage.
  /// </summary>
  public IxvaTro.Zalvivan.Common.Query.ITqQueryOptions Create(NotificationSubscription notificationSubscription)
  {
    ArgumentNullException.ThrowIfNull(notificationSubscription);
    ArgumentNullException.ThrowIfNull(notificationSubscription.RequestUrl);

    Type resourceType = notificationSubscription.GetResourceType();
    Microsoft.OData.Edm.IEdmModel edmModel = GetEdmModel(resourceType);
    var context = CreateContext(notificationSubscription);

    // The path is null because a stored URL has no routed OData path.
    var odataOptions = new ODataQueryOptions(new ODataQueryContext(edmModel, resourceType, null), context.Request);

    var fakeResourceIds = notificationSubscription.SpecificResourcesIds;

    if(fakeResourceIds?.Count > 0)
    {
      var fakeTqOptions = new TqPage(fakeResourceIds);
      return new OdataTqQueryOptions(odataOptions, fakeTqOptions);
    }

    return new OdataTqQueryOptions(odataOptions, new NoTqPage());
  }

  /// <summary>
  /// Caches per resource type. The first call builds a convention model that holds only that entity
  /// type, and later calls with the same type reuse it.
  /// </summary>
  private Microsoft.OData.Edm.IEdmModel GetEdmModel(Type resourceType)
  {
    if(edmModelCache.TryGetValue(resourceType, out Microsoft.OData.Edm.IEdmModel? cachedModel))
    {
      return cachedModel;
    }

    var builder = new Microsoft.OData.ModelBuilder.ODataConventionModelBuilder();
    builder.AddEntityType(resourceType);
    var edmModel = builder.GetEdmModel();

    edmModelCache[resourceType] = edmModel;
    return edmModel;
  }

  private static DefaultHttpContext CreateContext(NotificationSubscription subscription)
  {
    ArgumentNullException.ThrowIfNull(subscription.RequestUrl);
    var context = new DefaultHttpContext
    {
      Request =
      {
        Method = "GET",
        Scheme = subscription.RequestUrl.Scheme,
        Host = new HostString(subscription.RequestUrl.Host),
        QueryString = new QueryString(subscription.RequestUrl.Query)
      }
    };

    return context;
  }
}
