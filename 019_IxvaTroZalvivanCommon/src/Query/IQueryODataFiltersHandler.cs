using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using IxvaTro.Framework.Api.Entities;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Query
{
    /// <summary>
    /// Provides a way to perform odata actions on a server which needs to use custom queries for filtering in order to add features that Entity Framework cannot provide.
    /// </summary>
    /// <typeparam name="TResource">The type of the resource.</typeparam>
    public interface IQueryODataFiltersHandler<TResource, in TEntity> where TResource : Resource where TEntity : EntityBase
    {
        /// <summary>
        /// Performs a given odata filter manually if any part of the filter is described in the implementation via actions on top of LINQ
        /// </summary>
        /// <param name="query">The query (Generally the LINQ Queryable of a Repository/Service/Etc) to be queried</param>
        /// <param name="mapper">The AutoMapper.</param>
        /// <returns>A list of NewResources</returns>
        Task<IEnumerable<TResource>> PerformQuery(IQueryable<TEntity> query, IMapper mapper);
    }
}
