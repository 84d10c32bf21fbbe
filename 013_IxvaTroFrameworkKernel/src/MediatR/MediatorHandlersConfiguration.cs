using IxvaTro.Common.Configuration;
using IxvaTro.Common.Reflection;

namespace IxvaTro.Framework.Kernel.MediatR;

/// <summary>
/// Binds the "MediatorHandlersRegistration" section, which lists the assemblies to scan for
/// mediator handlers.
/// </summary>
public record MediatorHandlersConfiguration : IComponentConfig
{
    public MediatorHandlersConfiguration()
    {
        // This default include pattern applies unless the configuration section supplies its own
        // assembly list.
        this.Assemblies = new AssemblyFiles { Includes = { "IxvaTro.*" } };
    }

    public string SectionName => "MediatorHandlersRegistration";

    public AssemblyFiles Assemblies { get; set; }
}
