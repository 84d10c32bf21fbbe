namespace IxvaTro.Common.DependencyInjection
{
    /// <summary>
    /// Resets all singletons between tests.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class EnsureStableStateForTestAttribute : Attribute
    {
        /// <summary>
        /// Defaults to 0 when it is not set in the attribute usage.
        /// </summary>
        public int Order { get; set; }
    }
}
