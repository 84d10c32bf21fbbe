/*
 * Stores each entity as its own JSON file, named by Id, under a per-type subdirectory, with
 * optimistic concurrency based on file write times. Loading records each file's LastWriteTime. A
 * save writes only dirty or never-seen entities, first checking that each file's time still
 * matches the recorded one. On a mismatch it reloads everything from disk and throws. Deletes
 * reach disk immediately, while other changes wait for SaveChangesAsync in the base class.
 */
using System.Reactive.Disposables;
using Ardalis.GuardClauses;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Retry;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Repository.Notifications;
using Newtonsoft.Json;

namespace IxvaTro.Framework.Kernel.FileRepository;

public class JsonFilePerEntityBackedRepository<T> : JsonFileBackedRepositoryBase<T>
    where T : EntityWithId
{
    private readonly IoRetryPolicy ioRetry = new(100);
    private readonly string storageDirectory;
    /// <summary>
    /// Keyed by full file path, this holds the write time seen at load or after this instance's own
    /// last write.
    /// </summary>
    private readonly Dictionary<string, DateTime> optimisticConcurrencyVersions = new();

    public JsonFilePerEntityBackedRepository(
        JsonSerializerSettings serializerSettings,
        JsonRepositoryConfig jsonRepositoryConfig,
        IRepositoryChangeNotifier<T> changeNotifier)
        : this(
            serializerSettings,
            jsonRepositoryConfig?.StorageDirectory ?? "storage",
            new HashSet<T>(),
            changeNotifier)
    {
    }

    internal JsonFilePerEntityBackedRepository(
        JsonSerializerSettings serializerSettings,
        string storageDirectory,
        ICollection<T> items,
        IRepositoryChangeNotifier<T> changeNotifier = null)
        : base(serializerSettings, changeNotifier, items)
    {
        Guard.Against.Null(items, nameof(items));
        Directory.CreateDirectory(storageDirectory);
        // Only the parent directory is created here. The per-type subdirectory, for example
        // storage/Order, is created on first save, and until it exists nothing is loaded.
        this.storageDirectory = Path.Combine(storageDirectory, typeof(T).Name);

        IoLock.Wait();

        using var _ = Disposable.Create(() => IoLock.Release());
        if (!Directory.Exists(this.storageDirectory))
        {
            return;
        }

        LoadAll(items);
    }

    private void LoadAll(ICollection<T> items)
    {
        this.SuppressToWarn()
            .ForEach(Directory.EnumerateFiles(storageDirectory,"*.json"), jsonFile =>
            {
                var deserialized = JsonConvert.DeserializeObject<T>(ioRetry.Policy.Execute(()=>File.ReadAllText(jsonFile)), SerializerSettings);
                if (deserialized is null) throw new ArgumentException($"Invalid json: {jsonFile}");
                // Loaded entities are marked saved so they start clean and are rewritten only
                // after a change.
                deserialized.AfterSaving();
                items.Add(deserialized);
                optimisticConcurrencyVersions[jsonFile] = new FileInfo(jsonFile).LastWriteTime;
            });
    }

    public override async Task<int> DeleteAsync(T entity, CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(entity, nameof(entity));

        // The in-memory delete and its removal notification run first, and the file is then
        // removed at once rather than at the next save.
        var result = await base.DeleteAsync(entity, cancellationToken).ConfigureAwait(false);
        await IoLock.WaitAsync(cancellationToken).ConfigureAwait(false);
        using var _ = Disposable.Create(() => IoLock.Release());
        var path = Path.Combine(storageDirectory, $"{entity.Id}.json");
        ioRetry.Policy
            .Execute(
                        _ =>
                        {
                            this.Logger().Verbose("Attempting to delete {Path}", path);
                            // File.Delete does not throw when the file is already gone.
                            File.Delete(path);
                        }
                        , cancellationToken);
        return result;
    }

    public override async Task<int> DeleteRangeAsync(IEnumerable<T> entities, CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(entities, nameof(entities));
        var result = 0;
        foreach (var entity in entities)
        {
            // Each deletion takes and releases the I/O lock on its own, and the per-entity counts
            // are summed.
            result += await DeleteAsync(entity, cancellationToken).ConfigureAwait(false);
        }

        return result;
    }

    // creates/updates a file for each JSON entry
    protected override async Task Serialize(CancellationToken cancellationToken)
    {
        Directory.CreateDirectory(storageDirectory);
        // Only dirty items and items never loaded or written here (new entities) are written.
        // Files written before a later item throws are already on disk.
        foreach (var item in Items.Where(e => e.IsDirty() || !optimisticConcurrencyVersions.ContainsKey(Path.Combine(storageDirectory, $"{e.Id}.json"))))
        {
            var path = Path.Combine(storageDirectory, $"{item.Id}.json");
            // A recorded time that no longer matches the file means another writer changed or
            // removed it since this instance last saw it.
            if (optimisticConcurrencyVersions.TryGetValue(path, out var priorVersion) && !priorVersion.Equals(new FileInfo(path).LastWriteTime))
            {
                ReloadToFacilitateRetry();
                throw new OptimisticConcurrencyFailedException($"Optimistic concurrency failed!");
            }
            // The text goes to a .tmp file first and is moved over the target only once fully
            // written, so a failed write leaves the previous file in place.
            var tmpPath = path + ".tmp";
            await ioRetry.AsyncPolicy.ExecuteAsync(
                async t =>
                {
                    this.Logger().Verbose("Attempting to write to {TmpPath}", tmpPath);
                    await File.WriteAllTextAsync(tmpPath, JsonConvert.SerializeObject(item, SerializerSettings),
                        t).ConfigureAwait(false);
                    this.Logger().Verbose("Done writing to {TmpPath}", tmpPath);
                }, cancellationToken).ConfigureAwait(false);
            ioRetry.Policy
                .Execute(
                    _ =>

                    {
                        this.Logger().Verbose("Attempting to move {TmpPath} to {DestPath}", tmpPath, path);
                        File.Move(tmpPath, path, true);
                    },
                    cancellationToken);
            // Recording the new time keeps this instance's own write from counting as a conflict
            // on the next save.
            optimisticConcurrencyVersions[path] = new FileInfo(path).LastWriteTime;
        }
    }

    private void ReloadToFacilitateRetry()
    {
        // Swaps in a fresh collection filled from disk, so callers can read current data and
        // repeat their change after the exception. LoadAll overwrites the recorded times file by
        // file.
        var items = new HashSet<T>();
        ReplaceStorage(items);
        LoadAll(items);
    }

    protected override void Reset()
    {
        base.Reset();
        optimisticConcurrencyVersions.Clear();
    }
}
