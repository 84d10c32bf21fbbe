/*
 * Refreshes repository status asynchronously; the cancellation token is optional.
 */
namespace IxvaTro.LocalUpdate.Core;

public interface IOSStatusChecker
{
    Task RefreshRepositoryStatus(CancellationToken token = default);
}
