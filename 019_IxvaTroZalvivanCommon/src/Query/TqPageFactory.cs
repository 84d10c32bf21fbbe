/*
 * Picks the page for a response from the OData route and the paging query. A route ending in a key
 * addresses one resource, so its last key value is the whole page. Paging parameters, or a key
 * earlier in the path, mean the response holds a subset, so ids are read from the body; otherwise
 * the result is a page without limits.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.OData.Abstracts;
using Microsoft.AspNetCore.OData.Routing;
using Microsoft.OData.UriParser;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Zalvivan.Common.Query;

[Component(typeof(ITqPageFactory))]
public class TqPageFactory : ITqPageFactory
{
    public ITqPage Create(IQueryCollection query, IODataFeature odataFeature, string responseBody)
    {
        Guard.Against.Null(query);
        Guard.Against.Null(odataFeature);
        var keySegmentExists = odataFeature.Path.OfType<KeySegment>().Any();
        if (keySegmentExists && odataFeature.Path.LastSegment is KeySegment keySegment)
        {
            // For a composite key only the last key's value is used.
            var lastValue = keySegment.Keys.Last().Value.ToString();
            return new TqPage(new[] { lastValue! });
        }

        var skip = (string?)query["$skip"];
        var top = (string?)query["$top"];
        return (!string.IsNullOrEmpty(skip) || !string.IsNullOrEmpty(top)) | keySegmentExists
            ? new TqPage(responseBody)
            : new NoTqPage();
    }
}
