using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Api.Configuration;

/// <summary>
/// Provides a reliable way to listen to changes in a configuration file
/// 
/// We must listen on the base resource because apps save the data elsewhere and move it into place. Otherwise we miss the update.
/// For example COP config saves to a .new file first.
/// </summary>
public interface IConfigurationMonitor<T> where T : IComponentConfig, new()
{
    /// <summary>
    /// Raised when apps write their own files so that everyone knows to reload their own copies
    /// </summary>
    event EventHandler<ConfigChangedEventArgs<T>> ConfigChanged;
    /// <summary>
    /// The current configuration of type T. The new() constraint lets implementations construct a T
    /// without arguments, for example as a default.
    /// </summary>
    T Config { get; }
}
