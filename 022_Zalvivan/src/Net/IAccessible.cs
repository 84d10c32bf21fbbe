using Zalvivan.V1;

namespace Zalvivan.Net;

/// <summary>
/// A model that carries the operations the current user may perform on it.
/// </summary>
public interface IAccessible
{
    AccessibleOperations AccessibleOperations { get; set; }
}
