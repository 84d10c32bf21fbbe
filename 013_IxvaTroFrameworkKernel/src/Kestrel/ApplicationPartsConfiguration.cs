/*
 * Configuration record read from the "WebApplicationParts" section, holding an AssemblyFiles value
 * set by binding.
 */
namespace IxvaTro.Framework.Kernel.Kestrel;

using IxvaTro.Common.Configuration;
using IxvaTro.Common.Reflection;

public record ApplicationPartsConfiguration : IComponentConfig
{
    public string SectionName => "WebApplicationParts";
    public AssemblyFiles Assemblies { get; set; } = null!;
}
