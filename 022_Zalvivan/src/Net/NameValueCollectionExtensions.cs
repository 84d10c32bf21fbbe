/*
 * Builds a query string from a NameValueCollection. Keys are copied as they are, and values are
 * URL-encoded, so a with "x y" gives "a=x+y". An empty collection gives "".
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;

namespace Zalvivan.Net;

public static class NameValueCollectionExtensions
{
    public static string ToQueryString(this NameValueCollection nameValueCollection)
    {
        var array = new List<string>();

        foreach (string key in nameValueCollection)
        {
            array.Add($"{key}={HttpUtility.UrlEncode(nameValueCollection[key])}");
        }

        return string.Join("&", array.ToArray());
    }
}
