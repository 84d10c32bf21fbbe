/*
 * Persists all entities of one type as a single JSON array file. The file is loaded into the
 * in-memory item collection on construction, and the whole file is rewritten on every save.
 * Serialize is called from the base class save path, which holds the shared I/O lock while it
 * runs.
 */
using System.Reactive.Disposables;
using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository.Notifications;
using Newtonsoft.Json;
using DotNext.Threading;

namespace IxvaTro.Framework.Kernel.FileRepository;

public class JsonFileBackedRepository<T> : JsonFileBackedRepositoryBase<T>
    where T : EntityBase
{
    private readonly string storageFile;

    public JsonFileBackedRepository(
        JsonSerializerSettings serializerSettings,
        JsonRepositoryConfig jsonRepositoryConfig,
        IRepositoryChangeNotifier<T> changeNotifier) : this(
        serializerSettings,
        jsonRepositoryConfig?.StorageDirectory ?? "storage",
        new List<T>(),
        changeNotifier)
    {
    }

    internal JsonFileBackedRepository(
        JsonSerializerSettings serializerSettings,
        string storageDirectory,
        ICollection<T> items,
        IRepositoryChangeNotifier<T> changeNotifier = null)
        : base(serializerSettings, changeNotifier, items)
    {
        Guard.Against.Null(items, nameof(items));
        // this is a bit of a poor-person's way of doing constraints
        Guard.Against.InvalidInput(typeof(T), "Generic type",
            t => typeof(EntityWithId).IsAssignableFrom(t) == false);

        // The shared I/O lock is taken synchronously and released at scope end, so loading never
        // overlaps a save for the same entity type.
        IoLock.Wait();

        using var _ = Disposable.Create(() => IoLock.Release());
        Directory.CreateDirectory(storageDirectory);
        // For storage directory "storage" and T named Order, the file is storage/Order.json.
        storageFile = Path.Combine(storageDirectory, $"{typeof(T).Name}.json");
        if (File.Exists(storageFile))
        {
            var existing = JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(storageFile), serializerSettings);
            // A file containing only null leaves items empty instead of failing.
            if (existing is null)
            {
                return;
            }
            existing.ForEach(items.Add);
        }
    }

    // creates and saves to a file on every transaction
    protected override async Task Serialize(CancellationToken cancellationToken)
    {
        await File.WriteAllTextAsync(storageFile, JsonConvert.SerializeObject(Items, SerializerSettings), cancellationToken)
            .ConfigureAwait(false);
    }
}
