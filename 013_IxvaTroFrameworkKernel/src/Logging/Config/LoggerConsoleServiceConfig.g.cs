// The generated half of LoggerConsoleServiceConfig: the section name its [ConfigurationSectionName] gives.
namespace IxvaTro.Framework.Kernel.Logging.Config;

public partial record LoggerConsoleServiceConfig
{
    public string SectionName => "LoggerConsoleService";
}
