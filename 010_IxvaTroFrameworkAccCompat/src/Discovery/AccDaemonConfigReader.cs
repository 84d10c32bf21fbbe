using Ardalis.GuardClauses;
using IxvaTro.AccCompat.Services;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Logging;

namespace IxvaTro.Framework.AccCompat.Discovery;

/// <summary>
/// Reads the base port the ACC daemon was installed with from its XML configuration
/// (ConfigItem name/value pairs) and applies it to the endpoint. Without that file the endpoint
/// keeps its configured values.
/// </summary>
public class AccDaemonConfigReader
{
    private const string BasePortKey = "BasePort";

    private static readonly string DaemonConfigPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
        Branding.Publisher, "Daemon", "DaemonConfig.xml");

    private readonly AccEndpointConfig endpoint;
    private readonly string path;

    public AccDaemonConfigReader(AccEndpointConfig endpoint, string? path = null)
    {
        this.endpoint = Guard.Against.Null(endpoint);
        this.path = path ?? DaemonConfigPath;
    }

    public void Load()
    {
        if (!File.Exists(path))
        {
            this.Logger().Debug("No ACC daemon configuration at {Path}; using endpoint {Endpoint}", path, endpoint);
            return;
        }

        try
        {
            var basePort = new LoadCfgValue(path, BasePortKey).CfgValue;
            endpoint.BasePort = LoadCfgValue.ValidPortNumber(basePort, endpoint.BasePort);
            this.Logger().Information("ACC daemon configuration read from {Path}; endpoint {Endpoint}", path, endpoint);
        }
        catch (Exception e)
        {
            this.Logger().Warning(e, "Could not read ACC daemon configuration at {Path}", path);
        }
    }
}
