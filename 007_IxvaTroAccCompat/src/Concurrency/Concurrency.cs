/*
 * Keeps one in-memory list of pending entity holders per entity type and runs caller code against
 * those lists and a unit of work that only serves the requested types. Each type has a one-slot
 * semaphore guarding its list. Calls covering several types take their semaphores in sorted
 * type-name order and release them all in a finally. A timer started in the constructor takes each
 * type's semaphore in turn and drops holders older than the configured lifespan. TimerBuffer works
 * on its own: it fills a front buffer, starts a delay once a ready check passes, then swaps
 * buffers and passes the finished one to an async callback.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.AccCompat.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository;

namespace IxvaTro.AccCompat.Concurrency;

[Component(typeof(ISharedRepositoryWithCacheService))]
public sealed class SharedRepositoryWithCacheService : ISharedRepositoryWithCacheService
{
    /// <summary>
    /// One SemaphoreSlim(1, 1) per entity type, created on first request. This is also the set of
    /// types the expiry sweep walks.
    /// </summary>
    private readonly ConcurrentDictionary<Type, SemaphoreSlim> semaphoreMap = new();
    /// <summary>
    /// Per-type holder lists. List is not thread-safe, so every read or change of a list must
    /// happen while its type's semaphore is held.
    /// </summary>
    private readonly ConcurrentDictionary<Type, List<IPendingEntityHolder>> cacheMap = new();
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    private readonly Timer serviceDataCacheTimer;
    private readonly IConfigurationMonitor<RepoCacheConfig> repoCacheConfigMonitor;

    public SharedRepositoryWithCacheService(
        IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
        IConfigurationMonitor<RepoCacheConfig> repoCacheConfigMonitor)
    {
        this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider);
        this.repoCacheConfigMonitor = Guard.Against.Null(repoCacheConfigMonitor);
        // A due time of 0 runs the first sweep at once. The period converts seconds to
        // milliseconds, so a CacheEntryBustCycle of 30 gives 30000 ms. The cycle is read only
        // here, but the lifespan is re-read on every sweep.
        serviceDataCacheTimer = new Timer(ServiceDataCacheBust, null, 0, repoCacheConfigMonitor.Config.CacheEntryBustCycle * 1000);
    }

    public void Dispose()
    {
        // The timer is stopped before the semaphores are disposed. A sweep already running can
        // still reach a disposed semaphore, and ServiceDataCacheBust swallows the
        // ObjectDisposedException that follows.
        serviceDataCacheTimer.Dispose();
        foreach (var semaphore in semaphoreMap.Values)
        {
            semaphore.Dispose();
        }
    }
    
    /// <summary>
    /// Counts while holding the kind's semaphore, so the list is not read while a holder or the
    /// sweep is modifying it.
    /// </summary>
    public int CountReadyCacheEntries<T>() where T : EntityBase
    {
        // A type that has never been used returns 0 without creating a list or a semaphore.
        if (!cacheMap.TryGetValue(typeof(T), out var pendingEntityHolders))
        {
            return 0;
        }

        var semaphore = this.GetSemaphore<T>();
        // This is a synchronous wait, so the calling thread blocks while an
        // InvokeOnRepositoryWithCache callback for the same type is running.
        semaphore.Wait();
        try
        {
            return pendingEntityHolders.Count(t => t.IsReady);
        }
        finally
        {
            semaphore.Release();
        }
    }


    public async Task InvokeOnRepositoryWithCache<T>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, Task> func) where T : EntityBase
    {
        Guard.Against.Null(func);
        
        // GetOrAdd is keyed by type, so the later call in the finally gets this same semaphore
        // instance back.
        await this.GetSemaphore<T>().WaitAsync().ConfigureAwait(false);

        try
        {
            // The wrapper is disposed, and with it the inner unit of work, at the end of the try,
            // so disposal finishes before the semaphore is released.
            using var repo = new SharedRepositoryWithCacheUnitOfWork(new Collection<Type> { typeof(T) }, unitOfWorkProvider.BeginUnitOfWork());
            // The callback gets the stored list itself, so its additions and removals persist in
            // cacheMap. The list is only protected until the returned task completes.
            await func.Invoke(repo, GetCache<T>()).ConfigureAwait(false);
        }
        finally
        {
            this.GetSemaphore<T>().Release();
        }
    }

    public async Task InvokeOnRepositoryWithCache<T1, T2>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
    {
        Guard.Against.Null(func);
        
        // Sorting by type name makes every caller wait in the same order. Calls <B, A> and <A, B>
        // both take A first, so neither can hold one semaphore while waiting for the other's.
        // Passing the same type twice makes SortedList throw ArgumentException before any
        // semaphore is taken.
        var sortedSemaphores = new SortedList<string, SemaphoreSlim>
        {
            {typeof(T1).ToString(), GetSemaphore<T1>()},
            {typeof(T2).ToString(), GetSemaphore<T2>()}
        };
        foreach (var (_, semaphore) in sortedSemaphores)
        {
            // The waits run in key order, and each semaphore is held before the next is requested.
            await semaphore.WaitAsync().ConfigureAwait(false);
        }

        try
        {
            // Only the requested types pass the wrapper's CheckType; asking for any other
            // repository throws ArgumentException.
            using var repo =
                new SharedRepositoryWithCacheUnitOfWork(new Collection<Type> { typeof(T1), typeof(T2) }, unitOfWorkProvider.BeginUnitOfWork());
            // The lists are passed in type-parameter order, not in the sorted order used for
            // locking.
            await func.Invoke(repo, GetCache<T1>(),GetCache<T2>()).ConfigureAwait(false);
        }
        finally
        {
            // Every semaphore taken above is released, whether the callback finished or threw.
            foreach (var (_, semaphore) in sortedSemaphores)
            {
                semaphore.Release();
            }
        }
    }

    public async Task InvokeOnRepositoryWithCache<T1, T2, T3>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase
    {
        Guard.Against.Null(func);

        // Same ordered-locking scheme as the two-type overload, extended to three types.
        var sortedSemaphores = new SortedList<string, SemaphoreSlim>
        {
            {typeof(T1).ToString(), GetSemaphore<T1>()},
            {typeof(T2).ToString(), GetSemaphore<T2>()},
            {typeof(T3).ToString(), GetSemaphore<T3>()}
        };
        foreach (var (_, semaphore) in sortedSemaphores)
        {
            await semaphore.WaitAsync().ConfigureAwait(false);
        }

        try
        {
            using var repo =
                new SharedRepositoryWithCacheUnitOfWork(new Collection<Type> { typeof(T1), typeof(T2), typeof(T3) }, unitOfWorkProvider.BeginUnitOfWork());
            await func.Invoke(repo, GetCache<T1>(), GetCache<T2>(), GetCache<T3>()).ConfigureAwait(false);
        }
        finally
        {
            foreach (var (_, semaphore) in sortedSemaphores)
            {
                semaphore.Release();
            }
        }
    }

    public async Task InvokeOnRepositoryWithCache<T1, T2, T3, T4>(
        Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>,
            List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase
        where T4 : EntityBase
    {
        Guard.Against.Null(func);
        
        // Same ordered-locking scheme, four types; a duplicate type argument throws here.
        var sortedSemaphores = new SortedList<string, SemaphoreSlim>
        {
            {typeof(T1).ToString(), GetSemaphore<T1>()},
            {typeof(T2).ToString(), GetSemaphore<T2>()},
            {typeof(T3).ToString(), GetSemaphore<T3>()},
            {typeof(T4).ToString(), GetSemaphore<T4>()}
        };
        foreach (var (_, semaphore) in sortedSemaphores)
        {
            await semaphore.WaitAsync().ConfigureAwait(false);
        }

        try
        {

            using var repo =
                new SharedRepositoryWithCacheUnitOfWork(
                    new Collection<Type> { typeof(T1), typeof(T2), typeof(T3), typeof(T4) }, unitOfWorkProvider.BeginUnitOfWork());
            await func.Invoke(repo, GetCache<T1>(), GetCache<T2>(), GetCache<T3>(), GetCache<T4>()).ConfigureAwait(false);
        }
        finally
        {
            foreach (var (_, semaphore) in sortedSemaphores)
            {
                semaphore.Release();
            }
        }
    }

    public async Task InvokeOnRepositoryWithCache<T1, T2, T3, T4, T5>(
        Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>,
            List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase
        where T4 : EntityBase
        where T5 : EntityBase
    {
        Guard.Against.Null(func);
        
        // Same ordered-locking scheme, five types.
        var sortedSemaphores = new SortedList<string, SemaphoreSlim>
        {
            {typeof(T1).ToString(), GetSemaphore<T1>()},
            {typeof(T2).ToString(), GetSemaphore<T2>()},
            {typeof(T3).ToString(), GetSemaphore<T3>()},
            {typeof(T4).ToString(), GetSemaphore<T4>()},
            {typeof(T5).ToString(), GetSemaphore<T5>()}
        };
        foreach (var (_, semaphore) in sortedSemaphores)
        {
            await semaphore.WaitAsync().ConfigureAwait(false);
        }

        try
        {

            using var repo =
                new SharedRepositoryWithCacheUnitOfWork(
                    new Collection<Type> { typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5) },
                    unitOfWorkProvider.BeginUnitOfWork());
            await func.Invoke(
                repo,
                GetCache<T1>(),
                GetCache<T2>(),
                GetCache<T3>(),
                GetCache<T4>(),
                GetCache<T5>()
            ).ConfigureAwait(false);
        }
        finally
        {
            foreach (var (_, semaphore) in sortedSemaphores)
            {
                semaphore.Release();
            }
        }
    }

    public async Task InvokeOnRepositoryWithCache<T1, T2, T3, T4, T5, T6>(
        Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>,
            List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase
        where T4 : EntityBase
        where T5 : EntityBase
        where T6 : EntityBase
    {
        Guard.Against.Null(func);
        
        // Same ordered-locking scheme, six types.
        var sortedSemaphores = new SortedList<string, SemaphoreSlim>
        {
            {typeof(T1).ToString(), GetSemaphore<T1>()},
            {typeof(T2).ToString(), GetSemaphore<T2>()},
            {typeof(T3).ToString(), GetSemaphore<T3>()},
            {typeof(T4).ToString(), GetSemaphore<T4>()},
            {typeof(T5).ToString(), GetSemaphore<T5>()},
            {typeof(T6).ToString(), GetSemaphore<T6>()}
        };
        foreach (var (_, semaphore) in sortedSemaphores)
        {
            await semaphore.WaitAsync().ConfigureAwait(false);
        }

        try
        {
            using var repo =
                new SharedRepositoryWithCacheUnitOfWork(
                    new Collection<Type>
                    {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3),
                        typeof(T4),
                        typeof(T5),
                        typeof(T6)
                    },
                    unitOfWorkProvider.BeginUnitOfWork());
            await func.Invoke(
                repo,
                GetCache<T1>(),
                GetCache<T2>(),
                GetCache<T3>(),
                GetCache<T4>(),
                GetCache<T5>(),
                GetCache<T6>()
            ).ConfigureAwait(false);
        }
        finally
        {
            foreach (var (_, semaphore) in sortedSemaphores)
            {
                semaphore.Release();
            }
        }
    }
    
    private SemaphoreSlim GetSemaphore<T>()
    {
        // The factory may run more than once when threads race, but only one semaphore is stored
        // per type. Its count of 1 makes it a mutual-exclusion lock.
        return semaphoreMap.GetOrAdd(typeof(T), _ => new SemaphoreSlim(1, 1));
    }
    
    /// <summary>
    /// Every caller in this class calls this while holding T's semaphore. That keeps the
    /// check-then-add from interleaving: without the lock, a caller could return a fresh list that
    /// TryAdd failed to store.
    /// </summary>
    private List<IPendingEntityHolder> GetCache<T>() where T: EntityBase
    {
        if (!cacheMap.TryGetValue(typeof(T), out var list))
        {
            list = new List<IPendingEntityHolder>();
            cacheMap.TryAdd(typeof(T), list);
        }

        return list;
    }
    
    private void ServiceDataCacheBust(object? c)
    {
        // Taking the time once gives every type in this sweep the same cutoff.
        var now = DateTime.Now;
        // CacheEntryLifespanSeconds of 90 gives a TimeSpan of 1:30; a holder whose age is strictly
        // greater than that is removed.
        var entryLifespan = new TimeSpan(0, 0, repoCacheConfigMonitor.Config.CacheEntryLifespanSeconds);

        try
        {
            // Enumerating a ConcurrentDictionary tolerates concurrent additions, so a type added
            // during the sweep may or may not be visited. A list with no semaphore entry is never
            // swept.
            foreach (var (type, semaphore) in semaphoreMap)
            {
                // The sweep blocks a thread-pool thread until any running callback for this type
                // finishes.
                semaphore.Wait();
                try
                {
                    if (cacheMap.TryGetValue(type, out var pendingEntityHolders))
                    {
                        // RemoveAll changes the list in place, so the removal is seen by anyone
                        // holding a reference to this list.
                        var numRemoved = pendingEntityHolders.RemoveAll(x => now - x.CreatedTime > entryLifespan);
                        if (numRemoved > 0)
                        {
                            this.Logger().Debug("{NumRemoved} items expired in {Key}'s cache", numRemoved, type);
                        }

                        if (pendingEntityHolders.Count > 0)
                        {
                            this.Logger().Verbose("{Count} items in {Key}'s cache", pendingEntityHolders.Count, type);
                        }
                    }
                }
                finally { semaphore.Release(); }
            }
        }
        catch (ObjectDisposedException) { }
        catch (Exception e)
        {
            this.Logger().Warning(e, "Caught exception during service cache bust");
        }
    }
}

/// <summary>
/// Wraps another unit of work so that only repositories for a fixed list of entity types can be
/// obtained; disposal and the service provider pass straight through to the wrapped one.
/// </summary>
public sealed class SharedRepositoryWithCacheUnitOfWork : IDataAccessUnitOfWork
{
    private readonly IDataAccessUnitOfWork worker;
    private readonly Collection<Type> types;
    
    public SharedRepositoryWithCacheUnitOfWork(Collection<Type> requestedTypes, IDataAccessUnitOfWork work)
    {
        this.worker = work;
        types = requestedTypes;
    }

    public void Dispose()
    {
        worker.Dispose();
    }

    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an
    /// IDataAccessUnitOfWork reference.
    /// </summary>
    IAsyncRepository<T> IDataAccessUnitOfWork.GetRepository<T>()
    {
        CheckType(typeof(T));
        return worker.GetRepository<T>();
    }
    
    ISingletonRepository<T> IDataAccessUnitOfWork.GetSingletonRepository<T>()
    {
        CheckType(typeof(T));
        return worker.GetSingletonRepository<T>();
    }

    IServiceProvider IServiceScope.ServiceProvider => worker.ServiceProvider;

    private void CheckType(Type t)
    {
        // Contains compares Type instances exactly, so a base or derived type of a requested type
        // is rejected.
        if (!types.Contains(t))
        {
            throw new ArgumentException("Type " + t + " not supported in requested unit of work.");
        }
    }
}

/// <summary>
/// Collects inputs into a front buffer until a ready check passes. Then it waits delayTimeMs,
/// rotates buffers and hands the filled buffer to an async callback. Inputs that arrive during the
/// wait go to the back buffer.
/// </summary>
public sealed class TimerBuffer<TBuffer, TBufferInput> : IDisposable, ITimerBuffer<TBuffer, TBufferInput>
    where TBuffer : new()
{
    //These define our grace timer buffers. They always have one writer writing to the front,
    //and when the grace timer concludes they are swapped so that the state can be passed onto
    //hardware
    private TBuffer frontBuffer = new();
    private TBuffer backBuffer = new();

    /// <summary>
    /// Guards frontBuffer, backBuffer and timerInFlight between adders and the timer continuation.
    /// </summary>
    private readonly SemaphoreSlim timerSemaphore = new(1, 1);
    private bool isInitialized = false;
    private int delayTimeMs;
    private Action<TBuffer, TBufferInput>? bufferInputCallback;
    private Func<TBuffer, bool>? checkBufferReadyCallback;
    private Func<TBuffer, Task>? asyncTimerCallback;
    private bool timerInFlight = false; //Whether the grace timer is currently going

    /// <summary>
    /// Must be called exactly once before any add; a second call throws. The delay defaults to 500
    /// ms.
    /// </summary>
    public void InitializeCallbacks(Action<TBuffer, TBufferInput> bufferInputCallback, Func<TBuffer, bool> checkBufferReadyCallback, Func<TBuffer, Task> asyncTimerCallback, int delayTimeMs = 500)
    {
        if(isInitialized)
        {
            throw new InvalidOperationException("TimerBuffer should only be initialized once");
        }
        this.bufferInputCallback = bufferInputCallback;
        this.checkBufferReadyCallback = checkBufferReadyCallback;
        this.asyncTimerCallback = asyncTimerCallback;
        this.delayTimeMs = delayTimeMs;
        isInitialized = true;
    }

    public async Task AddToBufferAndTryStartTimer(TBufferInput bufferInput)
    {
        if(!isInitialized)
        {
            throw new InvalidOperationException("TimerBuffer used before it has been initialized");
        }
        // Release is in a finally, so an exception from the input or ready callback still frees
        // the semaphore for later adds and timers.
        await timerSemaphore.WaitAsync().ConfigureAwait(false);
        try
        {
        
            //This function needs to be thread safe with respect to the front and back buffers, so we need to block
            //access until it completes

            if(bufferInputCallback != null)
            {
                // While a delay is pending, the front buffer is reserved for the handoff, so new
                // input goes to the back buffer.
                if (timerInFlight)
                {
                    //Timer is going, so we need to put these into the inactive buffer. It will then be switched to the active buffer when the timer ends
                    bufferInputCallback(backBuffer, bufferInput);
                }
                else
                {
                    //No timer is going, so just put it in the active one.
                    bufferInputCallback(frontBuffer, bufferInput);
                    // The ready check runs only on this path; inputs added to the back buffer are
                    // checked after rotation.
                    TryStartTimer(); //This starts a timer if the grace buffer is populated
                }
            }
        }
        finally
        {
            timerSemaphore.Release();
        }
    }

    /// <summary>
    /// For example, input A arrived before the timer and B during it. After rotation, A's buffer is
    /// returned for handoff, B's becomes the front, and a fresh empty back buffer takes later
    /// input.
    /// </summary>
    private TBuffer RotateBuffers()
    {
        var temp = frontBuffer;
        frontBuffer = backBuffer;
        backBuffer = new TBuffer();
        this.Logger().Verbose($"Grace timer buffers rotated");
        return temp;
    }

    private void TryStartTimer()
    {
        if (checkBufferReadyCallback != null && checkBufferReadyCallback(frontBuffer))
        {
            // The continuation is not awaited, so exceptions from TimerTriggered or the callback
            // do not reach this caller. timerInFlight is set inside the semaphore, and the
            // continuation must take that semaphore first, so it always sees the flag already set.
            Task.Delay(delayTimeMs).ContinueWith(_ => TimerTriggered(), TaskScheduler.Default);
            timerInFlight = true;
            this.Logger().Debug($"Grace timer started for [{frontBuffer}]");
        }
    }

    

    private async Task TimerTriggered()
    {
        
        //Block front/back buffer adjustments
        await timerSemaphore.WaitAsync().ConfigureAwait(false);
        // temp is declared outside the try so the rotated buffer can be used after the semaphore
        // is released.
        TBuffer temp;
        try
        {
            //Activate the inactive buffer, deactivate the active one
            temp = RotateBuffers();
            //End the grace timer
            timerInFlight = false;
            //Start a new grace timer if there was an order with a fast enough turnaround time
            TryStartTimer();
        }
        finally
        {
            //Unblock front/back adjustments, we have rotated so it is fine for this version of the code
            timerSemaphore.Release();
        }
        
        
        // The callback runs outside the semaphore, so adds are not blocked while it awaits. No
        // field refers to temp any more, so nothing else writes to it.
        if(asyncTimerCallback != null)
        {            
            //Pass on the entity
            await asyncTimerCallback(temp).ConfigureAwait(false);
        }

        
    }

    public void Dispose()
    {
        // Only the semaphore is released; a delay already scheduled is not cancelled.
        timerSemaphore.Dispose();
    }

}
