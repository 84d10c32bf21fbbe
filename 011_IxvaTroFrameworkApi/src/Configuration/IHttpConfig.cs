/*
 * HTTPS port, plus an optional port offset that may be null.
 */
namespace IxvaTro.Framework.Api.Configuration
{
    public interface IHttpConfig
    {
        int HttpsPort { get; }

        int? PortOffset { get; }
    }
}
