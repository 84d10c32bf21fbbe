using System.CodeDom.Compiler;
using System.Collections.Generic;

using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Entities.Schema;
using IxvaTro.LocalUpdate.Core.Entities;

namespace IxvaTro.LocalUpdate.Core;

[GeneratedCode("IxvaTro.CodeGen", "1.0")]
public class LocalUpdateDbSchema : ISchema
{
    public string Name => "localupdate";

    public IEnumerable<Entity> Entities { get; } = GetSchema();

    internal static IEnumerable<Entity> GetSchema()
    {
        var entites = new List<IxvaTro.Framework.Api.Entities.Schema.Entity>();
        var properties284 = new List<EntityProperty>();

        var p288 = new EntityProperty("Id", "id", true, default);
        properties284.Add(p288);
        var p289 = new EntityProperty("LastModified", "last_modified", false, default);
        properties284.Add(p289);
        var p290 = new EntityProperty("MinimumUptimeBeforeAutoReboot", "minimum_uptime_before_auto_reboot", false, default);
        properties284.Add(p290);
        var p291 = new EntityProperty("RebootPolicy", "reboot_policy", false, default);
        properties284.Add(p291);

        var entity284 = new Entity(
            Type: typeof(SoftwareUpdatesConfig),
            TableName: "vms_software_update",
            Properties: properties284,
            Identity: new List<EntityProperty> { p288 },
            References: new List<EntityReference>{ },
            Indexes: new List<EntityIndex>{ },
            UniqueConstraints: new List<EntityUniqueConstraint>{ });
        entites.Add(entity284);

        return entites;
    }
}
