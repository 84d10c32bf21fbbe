namespace IxvaTro.LocalUpdate;

using IxvaTro.Common.Configuration;

/// <inheritdoc />
public record InstallationConfig : IComponentConfig
{
    /// <summary>
    /// The name of this section.
    /// </summary>
    public string SectionName => "Installation";

    /// <summary>
    /// Define the interval that installation queue is processed (in addition to event-triggers)
    /// </summary>
    public TimeSpan ServiceInterval { get; set; } = TimeSpan.FromMinutes(5);

    /// <summary>
    /// Define the folders that the service search for SoftwarePackages
    /// </summary>
    public IList<string> InstallFolders { get; } = new List<string>();

    /// <summary>
    /// The folder where camera firmware is stored.
    /// </summary>
    public string CameraFirmwareFolder { get; set; } =
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            Branding.Publisher,
            "Firmware");

    /// <summary>
    /// Define the timeout for each installation ops (i.e., install, uninstall, ect)
    /// </summary>
    public TimeSpan InstallerTimeout { get; set; } = TimeSpan.FromMinutes(40);

    /// <summary>
    /// When true, packages will not be verified before installation.
    /// This should only be set for testing locally built installers.
    /// </summary>
    public bool SkipVerification { get; set; } = false;

    /// <summary>
    /// Flag indicating whether this instance is operating in an online install mode,
    /// or offline install mode.
    /// </summary>
    public bool IsOnlineMode { get; set; } = true;
}
