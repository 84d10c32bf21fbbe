/*
 * Provides one well-known entity of type T stored in an ordinary repository. The entity is keyed
 * by the cluster id when a cluster info service is supplied, and by a fixed key otherwise. An
 * empty entity is created on the first read.
 */
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Services;

namespace IxvaTro.Framework.Api.Repository;

public class SingletonRepository<T> : ISingletonRepository<T>
    where T : EntityWithId, new()
{
    private readonly IAsyncRepository<T> _repository;
    private readonly IClusterInfoService? _clusterInfoService;

    public SingletonRepository(
        IAsyncRepository<T> repository,
        IClusterInfoService? clusterInfoService = null
    )
    {
        _repository = repository;
        _clusterInfoService = clusterInfoService;
    }

    public async Task<T?> GetItemAsync(CancellationToken token = default(CancellationToken))
    {
        // Without a cluster info service, every caller shares the key "Singleton". With one, each
        // cluster id gets its own entity.
        var id = _clusterInfoService != null
            ? (await _clusterInfoService.GetClusterId().ConfigureAwait(false)).ToString()
            : "Singleton";

        var item = await _repository.GetByIdAsync(id, token).ConfigureAwait(false);

        if (item == null)
        {
            try
            {
                this.Logger().Information("Creating empty singleton {Type}", typeof(T));

                item = await _repository.AddAsync(new T { Id = id, LastModified = default }, token).ConfigureAwait(false);

            }
            catch (Exception ex)
            {
                // If the add throws, another caller may have created the same id first, so the
                // item is read again. If that read also finds nothing, null is returned.
                this.Logger().Debug(ex, "Failed to add singleton, likely due to concurrent attempts");
                item = await _repository.GetByIdAsync(id, token).ConfigureAwait(false);
            }
        }

        return item;
    }

    public Task UpdateAsync(
        T updatedItem,
        CancellationToken token = default(CancellationToken)
    )
    {
        // Passes straight through to the repository; no id or timestamp is set here.
        return _repository.UpdateAsync(updatedItem, token);
    }
}
