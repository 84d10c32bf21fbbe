using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.AccCompat.Authorization;

public record AuthorizationConfig : IComponentConfig
{
    public string SectionName => "Authorization";

    /// <summary>
    /// If set to true, force verb checks to use the Zalvivan API instead of
    /// attempting to look up directly in the database.
    /// </summary>
    public bool? UseZalvivan { get; set; }
}
