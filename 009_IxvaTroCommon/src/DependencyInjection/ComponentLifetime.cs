namespace IxvaTro.Common.DependencyInjection
{
    /// <summary>
    /// Component lifetime in the component registry.
    /// </summary>
    public enum ComponentLifetime
    {
        /// <summary>
        /// The component is transient in the scope of this component registry.
        /// </summary>
        Transient = 0,

        /// <summary>
        /// The component is singleton in the scope of this component registry.
        /// </summary>
        Singleton,

        /// <summary>
        /// The component is scoped in the scope of this component registry.
        /// </summary>
        Scoped,

        SINGLETON = Singleton,
    }
}
