/*
 * Value-type record listing the properties of one unique constraint; equality compares the
 * sequence by reference.
 */
namespace IxvaTro.Framework.Api.Entities.Schema;

public readonly record struct EntityUniqueConstraint(IEnumerable<EntityProperty> Properties)
{
    public IEnumerable<EntityProperty> Properties { get; init; } = Properties;
}
