/*
 * The shape of an OData response body whose "value" array holds objects with an id.
 */
namespace IxvaTro.Zalvivan.Common.Query;

internal class ODataPageObject
{
    public IEnumerable<TqPageObject> Value { get; set; } = Enumerable.Empty<TqPageObject>();

    internal class TqPageObject
    {
        public string Id { get; set; } = string.Empty;
    }
}
