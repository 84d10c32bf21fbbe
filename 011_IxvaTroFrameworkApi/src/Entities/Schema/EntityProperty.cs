/*
 * Maps an entity property name to its column, required flag and default value.
 */
namespace IxvaTro.Framework.Api.Entities.Schema
{
    public readonly record struct EntityProperty(
        string PropertyName,
        string ColumnName,
        bool IsRequired,
        object DefaultValue = default)
    {
        public bool IsConcurrencyToken { get; init; } = false;
    }
}
