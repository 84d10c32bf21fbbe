/*
 * A page that places no limit: every id counts as on the page, and it offers no id list.
 */
namespace IxvaTro.Zalvivan.Common.Query;

public class NoTqPage : ITqPage
{
    public bool IsOnPage(string item)
    {
        return true;
    }

    public bool RemoveFromPage(string item)
    {
        return true;
    }

    public IEnumerable<string>? GetApplicableResourceIdsIfAny()
    {
        return null;
    }
}
