using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Simple.OData.Client;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Repository
{
    /// <summary>
    /// A typed access point to an OData entity set. New resources use TNewResource, a separate type
    /// from TResource.
    /// </summary>
    public interface ITqRepository<TResource, TNewResource> where TResource : Resource where TNewResource : class
    {
        /// <summary>
        /// The current OData client
        /// </summary>
        IBoundClient<TResource> Client { get; }

        /// <summary>
        /// Gets a value representing the ETag
        /// </summary>
        string ETag { get; }

        /// <summary>
        /// Adds a new resource.
        /// </summary>
        /// <param name="entity">The resource.</param>
        /// <returns>The added resource.</returns>
        Task<TResource> AddAsync(TNewResource entity);

        /// <summary>
        /// Asynchronously gets a resource from repository using querying parameter.
        /// </summary>
        /// <returns>The resource.</returns>
        Task<TResource> GetByIdAsync<TId>(TId id);

        /// <summary>
        /// Updates the specified unique identifier.
        /// </summary>
        /// <typeparam name="TId">The type of the unique identifier.</typeparam>
        /// <param name="id">The unique identifier.</param>
        /// <param name="patch">The data.</param>
        /// <returns>The updated resource.</returns>
        Task<TResource> UpdateAsync<TId>(TId id, PatchBase patch);

        /// <summary>
        /// Gets a list of resources using query string.
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<TResource>> ListAsync(Expression<Func<TResource, bool>> filter = null);

        /// <summary>
        /// Waits for a specific resource to change state.
        /// </summary>
        /// <param name="resource">A resource.</param>
        /// <param name="predicate">A predicate function used for change verification.</param>
        /// <param name="timeout">A provided time out.</param>
        /// <returns>The state change state.</returns>
        Task<TResource> WaitForStateChange(TResource resource, Predicate<TResource> predicate, TimeSpan timeout);

        /// <summary>
        /// Executes an action on this repository.
        /// </summary>
        /// <param name="action">The action name.</param>
        /// <param name="id">The request identifier.</param>
        /// <param name="input">The input.</param>
        /// <param name="etag">The ETag.</param>
        /// <returns>The response.</returns>
        Task<TResponse> ExecuteActionAsync<TResponse>(string action, string id = null, object input = null, string etag = null) where TResponse : class;
    }
}
