namespace IxvaTro.Common.DependencyInjection
{
    // Used to denote a class which should not participate in DI.
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class IgnoreAttribute : Attribute
    {
    }
}
