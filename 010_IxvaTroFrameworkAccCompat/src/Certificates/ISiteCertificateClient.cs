/*
 * Disposable client contract for a site certificate endpoint: it signs a certificate request and
 * fetches the site's certificate entry, both cancellable, against a settable endpoint.
 */
namespace IxvaTro.Framework.AccCompat.Certificates;

using Common.Server;
using global::Zalvivan;
using global::Zalvivan.V1;

public interface ISiteCertificateClient : IDisposable
{
    BasicEndpoint Endpoint { get; set; }

    Task<CertificateSigningResponse> SignAsync(CertificateSigningRequest certificateSigningRequest,
                                               CancellationToken token);

    Task<SiteCertificate> FindEntryAsync(CancellationToken token);
}
