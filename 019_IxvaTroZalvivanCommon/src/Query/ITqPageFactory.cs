using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.OData.Abstracts;

namespace IxvaTro.Zalvivan.Common.Query;

/// <summary>
/// Builds the page from the request query, the OData feature that supplies paging, and the
/// serialized response body.
/// </summary>
public interface ITqPageFactory
{
    /// <summary>
    /// Creates a page for subsequent odata request.
    /// </summary>
    /// <param name="query"></param>
    /// <param name="odataFeature">The odata feature (Provides odata paging capability via <see cref="IODataPagingFeature"/>)</param>
    /// <param name="responseBody"></param>
    /// <returns></returns>
    ITqPage Create(IQueryCollection query, IODataFeature odataFeature, string responseBody);
}
