/*
 * Component discovery settings, read from the ComponentDiscovery section and handed to
 * ComponentDiscoveryScanner by AutoRegistrationModule.
 */
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Reflection;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

public record AutoRegistrationConfiguration : IComponentConfig
{
    public string SectionName => "ComponentDiscovery";

    public AssemblyFiles? Assemblies { get; set; }

    public bool ForceLoadingKernel { get; set; }

    public IList<string> ExcludedTypes { get; } = new List<string>();
}
