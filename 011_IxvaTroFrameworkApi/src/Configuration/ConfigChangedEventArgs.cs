/*
 * Event data exposing, read-only, the configuration instance given at construction.
 */
namespace IxvaTro.Framework.Api.Configuration;

public class ConfigChangedEventArgs<T> : EventArgs
{
    public ConfigChangedEventArgs(T config)
    {
        Config = config;
    }

    public T Config { get; }
}
