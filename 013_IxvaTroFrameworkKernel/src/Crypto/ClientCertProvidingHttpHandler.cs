using System.Net.Http;
using IxvaTro.Framework.Api.Authentication;

namespace IxvaTro.Framework.Kernel.Crypto;

/// <summary>
/// HTTP handler that presents this process's identity certificate to the server and checks the
/// server's certificate against the certificate store (ICertificateStore.NewStrictSslOptions).
/// The caller's action can adjust the socket handler before it is used.
/// </summary>
public sealed class ClientCertProvidingHttpHandler : DelegatingHandler
{
    public ClientCertProvidingHttpHandler(Action<SocketsHttpHandler>? config, ICertificateStore certificateStore)
    {
        var handler = new SocketsHttpHandler
        {
            SslOptions = certificateStore.NewStrictSslOptions()
        };
        config?.Invoke(handler);
        InnerHandler = handler;
    }
}
