using IxvaTro.Common.Configuration;

namespace IxvaTro.Zalvivan.Framework.Authentication;

public class AuthenticationParametersRetrieverConfig : IComponentConfig
{
    /// <summary>
    /// Name of the configuration section these settings are read from.
    /// </summary>
    public string SectionName => "AuthenticationParameters";
    /// <summary>
    /// Base URL that attaches authentication query params
    /// </summary>
    public string TokenAuthBaseUrl { get; set; }
}
