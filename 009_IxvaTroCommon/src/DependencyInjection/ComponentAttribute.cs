using System.Diagnostics.CodeAnalysis;

namespace IxvaTro.Common.DependencyInjection
{
    // Used to denote a class which can participate in DI. The service location can be resolved via constructor param types.
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    [ExcludeFromCodeCoverage]
    public sealed class ComponentAttribute: Attribute
    {
        /// <summary>
        /// Defaults are a transient lifetime, registration under all implemented interfaces, no
        /// scope name, no OS platform and no auto telemetry.
        /// </summary>
        public ComponentAttribute(
            Type? interfaceType = default,
            ComponentLifetime lifetime = ComponentLifetime.Transient, // transient instance created per resolution by default
             // ultimately we want to avoid scope chicken and egg scenarios,=
             // there should only be a few scopes:
             //   1) namespace/package/library scope which can essentially be service locator/service pair
             //      because all the components are ultimately composed within the same package
             //      so it's not strictly necessary to use scopes here, but it can provide a logical scope for diagnostics
             //   2) service scope, where by a service constellation (e.g., Vms.Ota) is composed
             //      of many Pelravel process <-> package namespaces
             //   3) container scope, where multiple service's are connected by network in a kubernetes cluster
            string scopeName = "",
            bool registerAllImplementedInterfaces = true,
            string os = "",
            bool autoTelemetry = false)

        {
            // The constructor only stores these settings. It performs no registration.
            InterfaceType = interfaceType;
            Lifetime = lifetime;
            ScopeName = scopeName;
            RegisterAllImplementedInterfaces = registerAllImplementedInterfaces;
            OSPlatform = os;
            AutoTelemetry = autoTelemetry;
        }

        public ComponentLifetime Lifetime { get; init; }
        public string ScopeName { get; }
        public Type? InterfaceType { get; }
        /// <summary>
        /// EagerSingleton is true unless it is set false in the attribute usage, because it has no
        /// constructor parameter.
        /// </summary>
        public bool EagerSingleton { get; init; } = true;
        public bool RegisterAllImplementedInterfaces { get; }
        public string OSPlatform { get; }
        public bool AutoTelemetry { get; }
        public bool RequiresEvents { get; init; }

        // priority values allow fake implementations to override real registrations
        // when both are resolvable via the registry (e.g., in tests)
        public int Priority { get; init; } = 0;
    }
}
