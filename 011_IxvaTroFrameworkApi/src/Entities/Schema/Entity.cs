/*
 * Schema description of one mapped entity: its CLR type, table, column properties, key properties,
 * references, indexes and unique constraints.
 */
using System;
using System.Collections.Generic;

namespace IxvaTro.Framework.Api.Entities.Schema
{
  public readonly record struct Entity(
    Type Type,
    string TableName,
    IEnumerable<EntityProperty> Properties,
    IEnumerable<EntityProperty> Identity,
    IEnumerable<EntityReference> References,
    IEnumerable<EntityIndex> Indexes,
    IEnumerable<EntityUniqueConstraint> UniqueConstraints);
}
