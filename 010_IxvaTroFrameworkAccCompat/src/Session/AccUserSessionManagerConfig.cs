using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.AccCompat.Session;

public record AccUserSessionManagerConfig : IComponentConfig
{
    public string SectionName => "AccSessionManager";

    /// <summary>
    /// Whether or not the session manager should logout ACC sessions when the access token they are associated with expires
    /// </summary>
    public bool ExpireAccSessions { get; set; }
}
