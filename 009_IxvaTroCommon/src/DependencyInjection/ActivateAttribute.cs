namespace IxvaTro.Common.DependencyInjection
{
    // Used to denote a static sync method which accepts an IServiceProvider param and does something after composition.
    // E.g., set up singletons eagerly.
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class ActivateAttribute : Attribute
    {
    }
}
