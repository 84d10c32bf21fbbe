using IxvaTro.Zalvivan.Common.Authorization;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Query;

/// <summary>
///     Makes it easy to populate the accessibleOperations of resources without duplicating logic.
/// </summary>
/// <remarks>
///     If possible, it is preferable to get the accessibleOperations via
///     <see cref="ResourceMapperUtils.MapListWithAccessibleOperations{TAuthEntity,TSrc,TDest}" />
///     or <see cref="ResourceMapperUtils.MapWithAccessibleOperations{TAuthEntity,TSrc,TDest}" /> to process in bulk.
/// </remarks>
/// <typeparam name="T">The resource type that the derived class knows how to set accessible operations on.</typeparam>
public abstract class AccessibleOperationsProviderBase<T> : IAccessibleOperationsProvider<T>
    where T : Resource
{
    public abstract void SetAccessibleOperations(T resource);

    public void SetAccessibleOperations(object resource) => SetAccessibleOperations((T)resource);
}
