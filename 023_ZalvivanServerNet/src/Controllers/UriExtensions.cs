using System.Text;

namespace Zalvivan.Server.Net.Controllers
{
    /// <summary>
    /// Extensions for <see cref="Uri"/>s.
    /// </summary>
    public static class UriExtensions
    {
        /// <summary>
        /// Gets a relative <see cref="Uri"/> out of an absolute one.
        /// </summary>
        /// <param name="uri">The absolute <see cref="Uri"/>.</param>
        /// <returns>The relative <see cref="Uri"/> equivalent to <see cref="uri"/>.</returns>
        public static Uri AsRelativeUri(this Uri uri)
        {
            // The scheme, host and port are dropped; path, query and fragment are kept in that
            // order.
            StringBuilder builder = new StringBuilder(uri.AbsolutePath);
            if (!string.IsNullOrEmpty(uri.Query))
            {
                builder.Append(uri.Query);
            }

            if (!string.IsNullOrEmpty(uri.Fragment))
            {
                builder.Append(uri.Fragment);
            }

            return new Uri(builder.ToString(), UriKind.Relative);
        }
    }
}
