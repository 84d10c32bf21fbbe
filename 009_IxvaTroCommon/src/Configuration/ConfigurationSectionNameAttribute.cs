namespace IxvaTro.Common.Configuration;

/// <summary>
/// Names the configuration section of a partial IComponentConfig; the section name member is
/// written in the type's generated half (see 013 LoggerConsoleServiceConfig.g.cs).
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public sealed class ConfigurationSectionNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

/// <summary>
/// Marks a partial config type whose ToString lists its properties (records print them already).
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public sealed class GenerateToStringAttribute : Attribute;
