using IxvaTro.Common.Configuration;

namespace IxvaTro.InstallationManager.Models;

/// <summary>
/// Class containing the configuration for the installation manager.
/// </summary>
public record InstallationManagerConfig : IComponentConfig
{
    /// <summary>
    /// These defaults hold unless configuration overrides them. Downloads step in 524288 = 512 ×
    /// 1024 bytes, WebView2 is on, and custom bundle mode is off.
    /// </summary>
    public InstallationManagerConfig()
    {
        DownloadSizeIncrement = 524288; // 512 KB

        UseWebView2 = true;
    }

    /// <summary>
    /// Gets the name of the section in the configuration file.
    /// </summary>
    public string SectionName => "InstallationManager";

    /// <summary>
    /// Gets or sets a value indicating whether the custom bundle install mode is used.
    /// </summary>
    public bool IsCustomBundleInstallMode { get; set; }

    /// <summary>
    /// Gets or sets the download size increment.
    /// </summary>
    public int DownloadSizeIncrement { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to use WebView2 instead of Chromium.
    /// </summary>
    public bool UseWebView2 { get; set; }
}
