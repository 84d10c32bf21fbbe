using IxvaTro.Common.Configuration;

namespace IxvaTro.AccCompat.Configuration;

/// <summary>
/// Defines ACC server authentication credentials for services that need to create
/// ACC server sessions for the lifetime of the application.
/// Use for remote ACC servers when local cert login isn't available.
/// </summary>
public record AccAuthenticationConfig : IComponentConfig
{
    public string SectionName => "AccAuthentication";

    /// <summary>
    /// Gets and sets the username used to authenticate against an ACC server.
    /// </summary>
    public string Username { get; set; } = string.Empty;

    /// <summary>
    /// Gets and sets the password used to authenticated against an ACC server.
    /// </summary>
    public string Password { get; set; } = string.Empty;

    /// <summary>
    /// The delay between login attempts for the ACC system session.
    /// </summary>
    public TimeSpan SystemSessionLoginAttemptPeriod { get; set; } = TimeSpan.FromSeconds(5);

    /// <summary>
    /// The number of times to try to create the ACC system session before failing.
    /// </summary>
    public int SystemSessionMaxLoginAttempts { get; set; } = int.MaxValue;

    /// <summary>
    /// A user name is what selects the credential login; without one the certificate login is used.
    /// </summary>
    public bool CredentialsProvided() => !string.IsNullOrEmpty(Username);
}
