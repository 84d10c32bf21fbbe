using System.Collections.Generic;
using IxvaTro.Framework.Api.Entities.Schema;


namespace IxvaTro.Framework.Api.Models.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("IxvaTro.CodeGen", "1.0")]
    public class NotificationServiceDbSchema : ISchema
    {
      public string Name => "notification_service";
      public IEnumerable<Entity> Entities { get; } = GetSchema();
      internal static IEnumerable<Entity> GetSchema()
      {
        var schema = new List<Entity>();
        {
          var properties = new List<EntityProperty>();
          var idProperty = new EntityProperty("Id", "id", true);
          properties.Add(idProperty);
          var protocolProperty = new EntityProperty("Protocol", "protocol", true);
          properties.Add(protocolProperty);
          var endpointProperty = new EntityProperty("Endpoint", "endpoint", false);
          properties.Add(endpointProperty);
          var rateLimitProperty = new EntityProperty("RateLimit", "rate_limit", false);
          properties.Add(rateLimitProperty);
          var rateWindowProperty = new EntityProperty("RateWindow", "rate_window", false);
          properties.Add(rateWindowProperty);
          var lastModifiedProperty = new EntityProperty("LastModified", "last_modified", true);
          properties.Add(lastModifiedProperty);
          var isConnectedProperty = new EntityProperty("IsConnected", "is_connected", true);
          properties.Add(isConnectedProperty);
          var entity = new Entity(
            typeof(NotificationChannel),
            "vms_notification_channel",
            properties,
            new List<EntityProperty> { idProperty },
            new List<EntityReference>
            {
              new EntityReference(typeof(NotificationSubscription),
                new EntityProperty("NotificationSubscription", "n/a", false))
              {
                IsNavigationOnlyProperty = true
              }
            },
            new List<EntityIndex>
            {
              new EntityIndex(new List<EntityProperty> { idProperty })
            },
            new List<EntityUniqueConstraint>()
          );
          schema.Add(entity);
        }
        {
          var properties = new List<EntityProperty>();
          var idProperty = new EntityProperty("Id", "id", true);
          properties.Add(idProperty);
          var notificationChannelIdProperty = new EntityProperty("NotificationChannelId", "notification_channel_id", true);
          properties.Add(notificationChannelIdProperty);
          var interestProperty = new EntityProperty("Interest", "interest", true);
          properties.Add(interestProperty);
          var rateLimitProperty = new EntityProperty("RateLimit", "rate_limit", false);
          properties.Add(rateLimitProperty);
          var rateWindowProperty = new EntityProperty("RateWindow", "rate_window", false);
          properties.Add(rateWindowProperty);
          var lastModifiedProperty = new EntityProperty("LastModified", "last_modified", true);
          properties.Add(lastModifiedProperty);
          var specificResourcesIdsProperty = new EntityProperty("SpecificResourcesIds", "specific_resources_ids", false);
          properties.Add(specificResourcesIdsProperty);
          var resourceTypeProperty = new EntityProperty("ResourceType", "resource_type", true);
          properties.Add(resourceTypeProperty);
          var sourceTypeProperty = new EntityProperty("SourceType", "source_type", true);
          properties.Add(sourceTypeProperty);
          var requestUrlProperty = new EntityProperty("RequestUrl", "request_url", true);
          properties.Add(requestUrlProperty);
          var entity = new Entity(
            typeof(NotificationSubscription),
            "vms_notification_subscription",
            properties,
            new List<EntityProperty> { idProperty },
            new List<EntityReference>
            {
              new EntityReference(typeof(NotificationChannel), notificationChannelIdProperty)
              {
                Key = [notificationChannelIdProperty]
              }
            },
            new List<EntityIndex>
            {
              new EntityIndex(new List<EntityProperty> { idProperty }),
              new EntityIndex(new List<EntityProperty> { notificationChannelIdProperty })
            },
            new List<EntityUniqueConstraint>()
          );
          schema.Add(entity);
        }
        return schema;
      }
    }
}
