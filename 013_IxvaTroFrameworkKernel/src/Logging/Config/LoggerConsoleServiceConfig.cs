using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Kernel.Logging.Config;

[ConfigurationSectionName("LoggerConsoleService")]
[GenerateToString]
public partial record LoggerConsoleServiceConfig : IComponentConfig
{
    /// <summary>
    /// How many messages per second will be logged to console.
    /// It is required to avoid console blocking and console internal buffer overflow.
    /// </summary>
    public int MaxClusterLoggingItemsPerSecond { get; set; } = 1000;
}
