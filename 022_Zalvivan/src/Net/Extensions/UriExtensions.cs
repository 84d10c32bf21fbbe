namespace Zalvivan.Net.Extensions;

public static class UriExtensions
{
    /// <summary>
    /// Appends <paramref name="path"/> to the path of <paramref name="uri"/>, keeping exactly one
    /// slash between them and ending with a slash, so relative requests resolve below it:
    /// <c>http://host/a</c> + <c>tq/v1</c> gives <c>http://host/a/tq/v1/</c>.
    /// </summary>
    public static Uri AppendPath(this Uri uri, string path)
    {
        var builder = new UriBuilder(uri);
        string combined = builder.Path.TrimEnd('/') + "/" + path.Trim('/');
        builder.Path = combined.EndsWith('/') ? combined : combined + "/";
        return builder.Uri;
    }
}
