/*
 * Marks a class with a required reason. The constructor's guard throws when that reason is null or
 * empty.
 */
using Ardalis.GuardClauses;

namespace IxvaTro.Common.DependencyInjection
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AllowResolutionFromRootScopeAttribute : Attribute
    {
        public AllowResolutionFromRootScopeAttribute(string reason) => Reason = Guard.Against.NullOrEmpty(reason);

        public string Reason { get; }
    }
}
