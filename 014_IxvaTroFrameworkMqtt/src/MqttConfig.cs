using System.CodeDom.Compiler;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Configuration.AutoDoc;

namespace IxvaTro.Framework.Mqtt;

public record MqttConfig : IComponentConfig
{
    /// <summary>
    /// Gets the configuration section name.
    /// </summary>
    public string SectionName => "Mqtt";

    /// <summary>
    /// Gets and sets the cache size for storing connected mqtt producers.
    /// </summary>
    public int ProducerCacheSizeLimit { get; set; } = 50;

    /// <summary>
    /// How long to wait to retry getting message broker information from zalvivan.
    /// </summary>
    public TimeSpan MessageBrokerPollInterval { get; set; } = TimeSpan.FromSeconds(1);

    /// <summary>
    /// How long for the client to wait until it retries connecting to the broker.
    /// </summary>
    public TimeSpan ClientReconnectDelay { get; set; } = TimeSpan.FromSeconds(5);

    /// <summary>
    /// How long for the client to wait for connect to be successful.
    /// </summary>
    public TimeSpan ClientConnectTimeout { get; set; } = TimeSpan.FromSeconds(20);

    /// <summary>
    /// Testing only: set to false to disable MQTT (eg if no Core is available)
    /// </summary>
    public bool Enabled { get; set; } = true;
}

    /// <summary>
    /// Configuration helper for MqttConfig
    /// </summary>
    [GeneratedCode("IxvaTro.CodeGen", "1.0")]
    public class ConfigHelp : IConfigHelp
    {
        public IEnumerable<ComponentConfigDocumentation> Documentation { get; } =
            new List<ComponentConfigDocumentation>
            {
                new("MqttConfig", "Mqtt", "")
                {
                    Properties = new List<ComponentConfigPropertyDocumentation>
                    {
                        new("ClientConnectTimeout", "TimeSpan", "/// How long for the client to wait for connect to be successful.         ///",
                            "TimeSpan.FromSeconds(20)"),
                        new("ClientReconnectDelay", "TimeSpan", "/// How long for the client to wait until it retries connecting to the broker.         ///",
                            "TimeSpan.FromSeconds(5)"),
                        new("Enabled", "bool", "/// Testing only: set to false to disable MQTT (eg if no Core is available)         ///",
                            "true"),
                        new("MessageBrokerPollInterval", "TimeSpan", "/// How long to wait to retry getting message broker information from zalvivan.         ///",
                            "TimeSpan.FromSeconds(1)"),
                        new("ProducerCacheSizeLimit", "int", "/// Gets and sets the cache size for storing connected mqtt producers.         ///",
                            "50"),
                    }
                }
            };
    }
