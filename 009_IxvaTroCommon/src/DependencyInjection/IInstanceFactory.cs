namespace IxvaTro.Common.DependencyInjection
{
    /// <summary>
    /// Instance factory that can create pre-configured instances of component using component registry instance.
    /// </summary>
    public interface IInstanceFactory
    {
        /// <summary>
        /// Create instance of specific component.
        /// </summary>
        /// <typeparam name="TInstance">Component type.</typeparam>
        /// <returns>Instance of created component.</returns>
        TInstance CreateInstance<TInstance>()
            where TInstance : class;
    }
}
