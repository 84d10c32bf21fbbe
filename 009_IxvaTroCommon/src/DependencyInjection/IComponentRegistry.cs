using System.Collections.Generic;

namespace IxvaTro.Common.DependencyInjection
{
    /// <summary>
    /// Component registry that allows registering components by specified names.
    /// </summary>
    public interface IComponentRegistry
    {

        /// <summary>
        /// Register an instance of a component (singleton).
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="component">Instance of a component to be registered</param>
        /// <returns></returns>
        IComponentRegistry Register<T>(T component)
            where T : class;

        /// <summary>
        /// Register a service with various other interfaces. Used for apps that need an instance of a service by multiple interfaces
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="registrations"></param>
        /// <returns></returns>
        IComponentRegistry RegisterService<T>(params Type[] registrations)
            where T : class;

        /// <summary>
        /// Get instance of a component by name.
        /// </summary>
        /// <param name="name">Component name.</param>
        /// <returns>Instance of a component.</returns>
        object GetComponent(string name);

        /// <summary>Index of named instances.</summary>
        IEnumerable<KeyValuePair<string, object>> Index { get; }
    }
}
