using System.Collections.Generic;
using System.Linq;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Query
{
    /// <summary>
    /// Encapsulates OData Options
    /// </summary>
    public interface ITqQueryOptions
    {
        /// <summary>
        /// Applies the current OData options to the given resource, and returns the result.
        /// </summary>
        /// <typeparam name="TResource">The type of the resource.</typeparam>
        /// <param name="resource">A resource to apply the odata options.</param>
        /// <returns>The IQueryabe from the provided resource with the odata options.</returns>
        IQueryable ApplyTo<TResource>(TResource resource) where TResource : Resource;
        
        /// <summary>
        /// Applies the current OData options to the given resources, and returns the result.
        /// </summary>
        /// <typeparam name="TResource">The type of the resource.</typeparam>
        /// <param name="resources">A resource to apply the odata options.</param>
        /// <returns>The IQueryabe from the provided resources with the odata options.</returns>
        IQueryable ApplyTo<TResource>(IQueryable<TResource> resources) where TResource : Resource;

        /// <summary>
        /// The page that these options produced. It lets callers check whether a given item id
        /// falls inside it.
        /// </summary>
        ITqPage Page { get; }

        /// <summary>
        /// Returns the resource's values keyed by field name, limited to the fields the options
        /// select.
        /// </summary>
        IDictionary<string, object> GetSelectedFields<TResource>(TResource resource) where TResource : Resource;
    }
}
