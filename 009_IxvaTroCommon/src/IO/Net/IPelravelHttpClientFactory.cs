/*
 * Builds an HTTP client from network credentials, with an optional request timeout and TLS
 * client-authentication options, both null by default.
 */
using IxvaTro.Common.Server;
using IxvaTro.Common.Tracing;
using System.Net;
using System.Net.Http.Json;
using System.Net.Security;

namespace IxvaTro.Common.IO.Net;

public interface IPelravelHttpClientFactory
{
    IPelravelHttpClient NewHttpClient(NetworkCredential credentials, TimeSpan? requestTimeout = null,
        SslClientAuthenticationOptions? sslOptions = null);
}
