/*
 * Describes how an entity property refers to a foreign entity type; everything beyond the two
 * constructor arguments is set through object initializers and otherwise defaults to false, null,
 * or the enum's zero value.
 */
using IxvaTro.Common.Extensions;

namespace IxvaTro.Framework.Api.Entities.Schema;

public record EntityReference(Type ForeignType, EntityProperty Property)
{
    public Type ForeignType { get; init; } = ForeignType;
    public EntityProperty Property { get; init; } = Property;
    public bool IsNavigationOnlyProperty { get; init; }
    public bool IsSkipNavigationProperty { get; init; }
    public string? JoinTableName { get; init; }
    public string? InverseNavigationPropertyName { get; init; }
    public IReadOnlyCollection<EntityProperty>? Key { get; init; }
    public bool OmitConstraint { get; init; }
    public EntityReferenceCardinality Cardinality { get; init; }
}
