using System.Collections.Generic;

namespace IxvaTro.Zalvivan.Common.Query;

/// <summary>
/// The page of results that an OData request returned. Items are compared by their id string.
/// </summary>
public interface ITqPage
{
    /// <summary>
    /// Validates if the provided item is on the current page.
    /// </summary>
    /// <param name="item">The item id.</param>
    /// <returns>True if the item is part of the current page; otherwise, false.</returns>
    bool IsOnPage(string item);

    /// <summary>
    /// Removes the provided item from the current page.
    /// </summary>
    /// <param name="item">The item id.</param>
    /// <returns>True if the item has been removed; otherwise, false.</returns>
    bool RemoveFromPage(string item);

    /// <summary>
    /// Gets resource ids that are candidates to populate the page
    /// </summary>
    /// <returns>The candidate resource ids.</returns>
    IEnumerable<string> GetApplicableResourceIdsIfAny();
}
