namespace IxvaTro.InstallationManager;

/// <summary>
/// Names the service a constructor parameter stands for. The container still resolves the
/// parameter by its type; the name documents which registration is meant.
/// </summary>
[AttributeUsage(AttributeTargets.Parameter)]
public sealed class ServiceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
