/*
 * Exposes the bootstrapper's secure port and port offset as IHttpConfig; a missing secure port is
 * reported as -1 and logged at construction.
 */
namespace IxvaTro.Framework.Kernel.Kestrel;

using Common.Logging;

using Framework.Api.Configuration;

internal class HttpConfig : IHttpConfig
{
    private readonly KestrelBootstrapperConfig cfg;

    public HttpConfig(KestrelBootstrapperConfig cfg)
    {
        this.cfg = cfg;
        this.Logger().Information("Current https port: {HttpsPort}", HttpsPort);
    }

    public int HttpsPort => cfg.SecurePort ?? -1;

    public int? PortOffset => cfg.PortOffset;
}
