using System.Collections.Generic;
using IxvaTro.Framework.Api.Entities.Schema;


namespace IxvaTro.Framework.Api.Models.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("IxvaTro.CodeGen", "1.0")]
    public class ResourceOwnerDbSchema : ISchema
    {
      public string Name => "resource_owner";
      public IEnumerable<Entity> Entities { get; } = GetSchema();
      internal static IEnumerable<Entity> GetSchema()
      {
        var schema = new List<Entity>();
        {
          var properties = new List<EntityProperty>();
          var idProperty = new EntityProperty("Id", "id", true);
          properties.Add(idProperty);
          var resourceOwnerGuidProperty = new EntityProperty("ResourceOwnerGuid", "resource_owner_guid", true);
          properties.Add(resourceOwnerGuidProperty);
          var lastModifiedProperty = new EntityProperty("LastModified", "last_modified", true);
          properties.Add(lastModifiedProperty);
          var entity = new Entity(
            typeof(ResourceOwner),
            "vms_resource_owner",
            properties,
            new List<EntityProperty> { idProperty },
            new List<EntityReference>(),
            new List<EntityIndex>
            {
              new EntityIndex(new List<EntityProperty> { idProperty })
            },
            new List<EntityUniqueConstraint>()
          );
          schema.Add(entity);
        }
        return schema;
      }
    }
}
