/*
 * Writes component configuration or single key values; merge is on unless false is passed.
 */
using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Api.Configuration
{
    public interface IConfigStore
    {
        void WriteConfig(IComponentConfig serviceConfig, bool merge = true);
        void WriteConfigValue(string key, object value, bool merge = true);
    }
}
