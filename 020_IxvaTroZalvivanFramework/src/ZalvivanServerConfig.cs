using IxvaTro.Common.Configuration;

namespace IxvaTro.Zalvivan.Framework;

/// <summary>
/// Configuration settings for the Zalvivan server components.
/// </summary>
public record ZalvivanServerConfig : IComponentConfig
{
    /// <inheritdoc />
    public string SectionName => "ZalvivanServer";

    /// <summary>
    /// Should the server add a version response header.
    /// </summary>
    public bool AddVersionHeader { get; set; } = true;
}
