/*
 * Holds the set of resource ids that one response page contains, so later checks can tell whether
 * an id belongs to that page. Ids come either from an OData response body or from a given list.
 * Every id is stripped of any prefix before the first colon on the way in and on each lookup, so
 * prefixed and bare ids compare equal.
 */
using System.Net;
using DotNext;
using IxvaTro.Common;
using Newtonsoft.Json;

namespace IxvaTro.Zalvivan.Common.Query;

public class TqPage : ITqPage
{
    private HashSet<string> Items { get; } = new();

    public TqPage(string responseBody)
    {
        SetItems(responseBody);
    }

    public TqPage(IEnumerable<string> ids)
    {
        Items = ids.Select(RemoveOwnerId).ToHashSet();
    }

    private void SetItems(string responseBody)
    {
        try
        {
            // Any failure, including a null result or a null value list, ends in the catch below
            // and surfaces as a 400 error.
            var items = JsonConvert.DeserializeObject<ODataPageObject>(responseBody);
            foreach (var value in items!.Value)
            {
                Items.Add(RemoveOwnerId(value.Id));
            }
        }
        catch (Exception)
        {
            throw new ZalvivanException(HttpStatusCode.BadRequest, "Id not found, pagination is not supported.");
        }
    }

    public bool IsOnPage(string item)
    {
        // A null id is treated as on the page, in the same way that a page without limits treats
        // every id.
        if (item == null)
        {
            return true;
        }

        return Items.Contains(RemoveOwnerId(item));
    }

    public bool RemoveFromPage(string item)
    {
        if (item == null)
        {
            return true;
        }

        // Returns false when the id was not present, so repeated removals of the same id give true
        // only once.
        return Items.Remove(RemoveOwnerId(item));
    }

    public IEnumerable<string>? GetApplicableResourceIdsIfAny()
    {
        return Items.ToList();
    }

    private static string RemoveOwnerId(string item)
    {
        // Keeps the second colon-separated part: "owner:42" becomes "42", while "42" stays as it
        // is.
        return !item.Contains(':') ? item : item.Split(':')[1];
    }
    
    public int Count()
    {
        return Items.Count;
    }
}
