/*
 * Init-only record holding the directory paths and application name for the running process.
 */
namespace IxvaTro.Framework.Api.Configuration;

public record RuntimeConfig
{
    public string ConfigDirectory { get; init; } = string.Empty;
    public string ExeDirectory { get; init; } = string.Empty;
    public string ApplicationName { get; init; } = AppDomain.CurrentDomain.FriendlyName;

    /// <summary>
    /// Relative path by default.
    /// </summary>
    public string LogDirectory { get; init; } = @"Logs";
}
