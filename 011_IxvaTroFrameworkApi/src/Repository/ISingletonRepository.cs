using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository;

/// <summary>
/// Stores exactly one record of type T, such as a settings document, so no id or filter is passed
/// to read or write it.
/// </summary>
public interface ISingletonRepository<T> where T : EntityWithId
{
    /// <summary>
    /// Returns the item from the database.
    /// </summary>
    Task<T> GetItemAsync(
        CancellationToken token = default);

    /// <summary>
    /// Converts the 'updatedItem' into its known bson form and updates it in the database.
    /// </summary>
    Task UpdateAsync(
        T updatedItem, 
        CancellationToken token = default);
}
