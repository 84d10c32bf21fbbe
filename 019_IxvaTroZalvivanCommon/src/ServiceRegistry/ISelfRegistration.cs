/*
 * Exposes a service's type and id, and keeps ProxyRoute entries that callers register, unregister
 * and enumerate through Routes.
 */
using System.Collections.Generic;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.ServiceRegistry
{
    public interface ISelfRegistration
    {
        string ServiceType { get; }
        string ServiceId { get; }
        void RegisterRoute(ProxyRoute route);
        void UnregisterRoute(ProxyRoute route);
        IEnumerable<ProxyRoute> Routes { get; }
    }
}
