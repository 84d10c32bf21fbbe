/*
 * Describes one database index by the entity properties it spans.
 */
using System.Collections.Generic;

namespace IxvaTro.Framework.Api.Entities.Schema
{
  public readonly record struct EntityIndex(
    IEnumerable<EntityProperty> Properties);
}
