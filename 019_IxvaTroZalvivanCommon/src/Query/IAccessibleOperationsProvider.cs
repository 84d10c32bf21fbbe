/*
 * Declares a hook that sets the accessible operations on a resource, in an untyped form taking any
 * object and a typed form limited to Resource subclasses.
 */
using IxvaTro.Framework.Api.Authentication;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Query
{
    public interface IAccessibleOperationsProvider
    {
        void SetAccessibleOperations(object resource);
    }

    public interface IAccessibleOperationsProvider<T> : IAccessibleOperationsProvider where T : Resource
    {
        void SetAccessibleOperations(T resource);
    }
}
