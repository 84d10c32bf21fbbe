/*
 * Applies a set of schemas to the database and reports the result as a bool.
 */
using System.Collections.Generic;
using IxvaTro.Framework.Api.Entities.Schema;

namespace IxvaTro.Framework.Api.Database
{
    public interface ISchemaUpdater
    {
        bool Update(IEnumerable<ISchema> schemas);
    }
}
