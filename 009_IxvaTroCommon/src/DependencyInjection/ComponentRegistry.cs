/*
 * A string-keyed service locator that stores components in a dictionary keyed by Type.ToString().
 * A lookup by type therefore only finds a component registered under that exact type's name.
 * Register stores a component under its runtime type, the generic overload under T, and
 * RegisterService under each requested type plus its concrete type. GetService answers
 * IEnumerable<X> requests by scanning every stored value, and answers other requests by exact
 * name. It falls back to the registry itself when the registry satisfies the requested type. The
 * constructor pre-registers an adapter, so asking for a scope factory yields scopes backed by this
 * same registry.
 */
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Logging;

namespace IxvaTro.Common.DependencyInjection
{
    public class ComponentRegistry: IComponentRegistry, IServiceProvider
    {
        /// <summary>
        /// Keys are type names from GetTypeName or arbitrary strings, such as the GUIDs made by
        /// RegisterAction. One instance may sit under several keys.
        /// </summary>
        private readonly Dictionary<string, object> components = new Dictionary<string, object>();

        public IEnumerable<KeyValuePair<string, object>> Index => components;

        public ComponentRegistry() => components[GetTypeName(typeof(IServiceScopeFactory))] = new ScopeAdapter(this);

        public void Register(object component)
        {
            ArgumentNullException.ThrowIfNull(component);
            Register(GetTypeName(component.GetType()), component);
        }

        public IComponentRegistry Register<T>(T component) where T : class
        {
            ArgumentNullException.ThrowIfNull(component);
            Register(GetTypeName(typeof(T)), component);
            return this;
        }

        public void Register(string name, object component)
        {
            // Null names or components throw before the dictionary is touched. A second
            // registration under an existing name replaces the first, so the last one wins.
            if (!components.TryAdd(name ?? throw new ArgumentNullException(nameof(name)), component ?? throw new ArgumentNullException(nameof(component))))
            {
                components[name] = component;

                // bit of noise, but important to know when  this happens, duplicate registration
                if (component is not Microsoft.Extensions.Configuration.IConfiguration)
                {
                    this.Logger(nameof(Register)).Warning("Duplicate registration for {ServiceName}", name);
                }
            }
        }

        /// <summary>
        /// Unknown names return null rather than throwing.
        /// </summary>
        public object? GetComponent(string name)
        {
            components.TryGetValue(name, out var component);
            return component;
        }

        public T? GetComponent<T>()
        {
            return (T?)GetComponent(GetTypeName(typeof(T)));
        }

        public object GetService(Type serviceType)
        {
            Guard.Against.Null(serviceType);
            if (IsIEnumerable(serviceType))
            {
                var innerType = serviceType.GenericTypeArguments[0];
                // Every stored value whose runtime type is assignable to the element type is kept.
                // Distinct collapses an instance stored under several keys:
                // RegisterService<Impl>(typeof(IA), typeof(IB)) stores one instance three times,
                // but it is returned once. A typed array is built because an object[] cannot be
                // cast to IEnumerable<IA>.
                var services = Enumerable.Where(components.Values,
                    s => s.GetType().IsAssignableTo(innerType)).Distinct().ToArray();
                // Array is object[], must assign reference to concrete type 
                Array result = Array.CreateInstance(innerType, services.Length);
                // copy services into typed array
                Array.Copy(services, result, services.Length);
                return result;

            }

            var service = GetComponent( GetTypeName(serviceType) );
            // An unregistered type yields null, unless ComponentRegistry is assignable to it.
            // Requests for IServiceProvider or IComponentRegistry therefore get this registry.
            if (service is null)
            {
                // unknown services resolve to null unless the registry itself is requested
                if (!serviceType.IsAssignableFrom(GetType()))
                {
                    return null!;
                }

                // it's expected (because client code ask for current instance (registry) via service locator)
                service = this;
            }
            return service;
        }

        // detect IEnumerable, currently only support enumerable of declared type
        private static bool IsIEnumerable(Type serviceType) => serviceType.IsInterface &&
                                                               serviceType.GenericTypeArguments.Length == 1 &&
                                                               serviceType.IsAssignableTo(typeof(System.Collections.IEnumerable)) &&
                                                               serviceType.Name.StartsWith(nameof(System.Collections.IEnumerable), StringComparison.Ordinal);

        public IComponentRegistry RegisterService<T>(params Type[] registrations)
            where T : class
        {
            Guard.Against.Null(registrations);
            var implType = typeof(T);
            // Every requested type is checked against T before any instance is built. A mismatch
            // registers nothing.
            if (!registrations.All(t => implType.IsAssignableTo(t)))
            {
                throw new ArgumentException("Component does not implement all supplied interfaces");
            }
            // Constructor arguments are resolved from this registry, so dependencies must be
            // registered first. ActivatorUtilities throws when one cannot be resolved.
            var instance = ActivatorUtilities.CreateInstance<T>(this);
            registrations.ForEach(t => Register(GetTypeName(t), instance));
            Register(instance);
            return this;
        }

        public void RegisterAction<T>(Action<T> config)
        {
            // Each action gets a fresh GUID key, so repeated calls never overwrite each other.
            // They can only be found again by resolving IEnumerable<Action<T>>.
            Register(Guid.NewGuid().ToString(), config);
        }

        /// <summary>
        /// Type.ToString includes generic arguments, so List&lt;int&gt; and List&lt;string&gt; get
        /// different keys.
        /// </summary>
        private static string GetTypeName(Type type)
        {
            return type.ToString();
        }

        // service scope adapter, the registry acts as its own single scope
        private sealed class ScopeAdapter: IServiceScopeFactory, IServiceScope
        {
            public ScopeAdapter(IServiceProvider serviceProvider) => ServiceProvider = serviceProvider;

            public IServiceProvider ServiceProvider { get; }

            public void Dispose()
            {
                // no-op
            }

            /// <summary>
            /// Returns itself, and Dispose does nothing. Every "scope" therefore shares the
            /// registry's instances, and disposing one releases nothing.
            /// </summary>
            public IServiceScope CreateScope() => this;
        }
    }
}
