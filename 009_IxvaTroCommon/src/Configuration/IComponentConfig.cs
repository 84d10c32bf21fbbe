namespace IxvaTro.Common.Configuration
{
    /// <summary>
    /// Abstraction for functionality common for all ACC components that has some unique configuration element.
    /// E.g. Docker API Simplanation service or ACC Module have their own configuration ACC config has only part of the settings) 
    /// </summary>
    public interface IComponentConfig
    {
        /// <summary>
        /// Name of the configuration section defined in configuration/appsettings.json file.
        /// </summary>
        string SectionName { get; }
    }
}
