/*
 * Wraps a Simple.OData.Client bound client to add, fetch, list, patch and run OData actions on one
 * resource type. The client factory is invoked at the start of each operation, and that call's
 * key, filter, action, body and headers are applied to the instance it returns. Fetch, update and
 * action calls overwrite the shared ETag property with the latest response's ETag.
 * WaitForStateChange polls through GetByIdAsync.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Logging;
using Simple.OData.Client;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Repository;

public class TqRepository<TResource, TNewResource> : ITqRepository<TResource, TNewResource>
  where TResource : Resource
  where TNewResource : class
{
  private readonly Func<IBoundClient<TResource>> client;
  public IBoundClient<TResource> Client => client();
  public string ETag { get; private set; }

  /// <summary>
  /// Initializes a new instance of the <see cref="TqRepository{TResource, TNewResource}"/> class.
  /// </summary>
  /// <param name="client">Client for the given resource.</param>
  /// <exception cref="ArgumentNullException">When <paramref name="client"/> is null.</exception>
  public TqRepository(Func<IBoundClient<TResource>> client)
  {
    this.client = Guard.Against.Null(client);
  }

  public async Task<TResource?> AddAsync(TNewResource entity)
  {
    try
    {
      return await ExecuteActionAsync<TResource>("Zalvivan.V1.Add", null, entity).ConfigureAwait(false);
    }
    catch (WebRequestException ex)
    {
      this.Logger().Warning(ex, "Failed to add entity");
      // Only WebRequestException is turned into a logged warning and a null result; other
      // exceptions reach the caller.
      return default;
    }
  }

  public async Task<TResponse?> ExecuteActionAsync<TResponse>(string action, string? id = null, object? input = null, string? etag = null)
    where TResponse : class
  {
    IClientWithResponse<TResponse>? response = null;
    try
    {
      IBoundClient<TResource> client = this.client();
      if (id is not null)
      {
        client.Key(id);
      }
      client.Action(action);
      if (input is not null)
      {
        // The body is an object with a single input property, so the action receives its payload
        // under that parameter name.
        client.Set(new { input });
      }
      if (etag is not null)
      {
        // If-Match makes the server apply the action only when the resource's current ETag equals
        // this value.
        client.WithHeader("If-Match", etag);
      }
      IClientWithRequest<TResponse> request = await client.BuildRequestFor().ExecuteActionAsync<TResponse>().ConfigureAwait(false);
      response = await request.RunAsync().ConfigureAwait(false);
      // The ETag is stored before the status check, so a 204 response still updates it.
      ETag = response.ResponseMessage.Headers.ETag?.Tag;

      if (response.ResponseMessage.StatusCode == HttpStatusCode.NoContent)
      {
        return null;
      }
      return await response.ReadAsSingleAsync().ConfigureAwait(false);
    }
    finally
    {
      // Disposal runs even when reading fails. The response stays null if the request threw before
      // a response arrived.
      response?.Dispose();
    }
  }

  public async Task<TResource?> GetByIdAsync<TId>(TId id)
  {
    // A null id, or one whose ToString returns null, gives null without sending a request.
    if (id?.ToString() is null)
    {
      return null;
    }

    try
    {
      IClientWithRequest<TResource> request = await client().Key(id).BuildRequestFor().FindEntryAsync().ConfigureAwait(false);
      using IClientWithResponse<TResource> response = await request.RunAsync().ConfigureAwait(false);
      ETag = response.ResponseMessage.Headers.ETag?.Tag;
      return await response.ReadAsSingleAsync().ConfigureAwait(false);
    }
    catch (WebRequestException ex) when (ex.Code == HttpStatusCode.NotFound)
    {
      return default;
    }
  }

  public async Task<IEnumerable<TResource>> ListAsync(Expression<Func<TResource, bool>>? filter = null)
  {
    IBoundClient<TResource> client = this.client();

    if (filter is not null)
    {
      client = client.Filter(filter);
    }

    return await client
      .FindEntriesAsync()
      .ConfigureAwait(false);
  }

  public async Task<TResource?> UpdateAsync<TId>(TId id, PatchBase patch)
  {
    Guard.Against.Null(id);
    Guard.Against.Null(patch);

    IClientWithRequest<TResource> request = await client()
      .Key(id)
      .Set(patch.RawData)
      .BuildRequestFor()
      .UpdateEntryAsync()
      .ConfigureAwait(false);
    using IClientWithResponse<TResource> response = await request.RunAsync().ConfigureAwait(false);

    ETag = response.ResponseMessage.Headers.ETag?.Tag;
    return await response.ReadAsSingleAsync().ConfigureAwait(false);
  }

  /// <summary>
  /// Polls until the predicate holds or the timeout passes. Between fetches it waits the lesser of
  /// the remaining time and one second, so a 2.5 s timeout gives delays of about 1 s, 1 s and 0.5
  /// s. On timeout the last fetched resource is returned even if the predicate is still false. A
  /// null start, or a fetch that finds nothing, raises OperationCanceledException.
  /// </summary>
  public async Task<TResource?> WaitForStateChange(TResource resource, Predicate<TResource> predicate, TimeSpan timeout)
  {
    Guard.Against.Null(predicate);

    DotNext.Threading.Timeout waitTimeout = new(timeout);
    TResource? retrieved = resource;
    while (retrieved is not null && !predicate(retrieved) && waitTimeout.TryGetRemainingTime(out TimeSpan remaining))
    {
      await Task.Delay(Comparisons.LesserOf(remaining, TimeSpan.FromSeconds(1))).ConfigureAwait(false);
      retrieved = await GetByIdAsync(retrieved.GetKey()).ConfigureAwait(false);
    }

    return retrieved ?? throw new OperationCanceledException("Resource deleted");
  }
}
