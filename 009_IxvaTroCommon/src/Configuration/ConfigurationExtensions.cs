using Microsoft.Extensions.Configuration;

using IxvaTro.Common.Reflection;

namespace IxvaTro.Common.Configuration;

public static class ConfigurationExtensions {
    /// <summary>
    /// Needs a public parameterless constructor; without one the result is (false, null). Success
    /// can also be false with a created but unbound instance when no matching section exists. Other
    /// exceptions from construction propagate.
    /// </summary>
    public static (bool Success, object Config) GetConfiguration(this IConfiguration configuration, Type bindingType) {
        try {
            var cfg = Activator.CreateInstance(bindingType);

            return (configuration.BindConfigurationByVmsConvention(cfg), cfg);
        } catch (MissingMethodException) {
            return (false, null)!;
        }
    }

    /// <summary>
    ///     Helper method to bind configuration objects using the conventional <see cref="IComponentConfig" /> attributes using
    ///     a reflection convention against the serialization model used to interrogate microservice schema version information.
    /// </summary>
    /// <param name="configuration">This config</param>
    /// <param name="configModel">A configuration model with an VMS conventional section name</param>
    /// <remarks>
    ///     Not the same as <see cref="IComponentConfig" />, in that this method will try to load a config by convention,
    ///     and may be the result of reflection.
    /// </remarks>
    /// <returns><c>TRUE</c> if the operation was succesful</returns>
    public static bool BindConfigurationByVmsConvention(this IConfiguration configuration, object configModel) {
        string? sectionName;

        if (configModel is IComponentConfig icc) {
            sectionName = icc.SectionName;
        } else {
            sectionName = configModel.GetPropertyValue<string>(nameof(IComponentConfig.SectionName));
        }

        if (string.IsNullOrEmpty(sectionName)) {
            return false;
        }

        // A null configuration gives false instead of throwing. Exists() is false for a section
        // that has neither a value nor children.
        var configSection = configuration?.GetSection(sectionName);

        if (configSection == null || !configSection.Exists()) {
            return false;
        }

        // Fills the given object in place, so properties with no matching key keep their current
        // values.
        configSection.Bind(configModel);

        return true;
    }
}
