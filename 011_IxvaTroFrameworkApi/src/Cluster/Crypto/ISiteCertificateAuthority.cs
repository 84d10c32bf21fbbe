/*
 * Contract for fetching the site certificate, signing a distinguished name and public key with it,
 * and validating a cached copy, each asynchronously with cancellation. Its default Order is
 * int.MaxValue.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Cluster.Crypto;

public interface ISiteCertificateAuthority
{
    public int Order => int.MaxValue;

    public Task<X509Certificate2> FetchSiteCertificate(
        CancellationToken token);

    public Task<X509Certificate2> SignCertificate(
        string           distinguishedName,
        byte[]           publicKey,
        X509Certificate2 siteCertificate,
        CancellationToken token);

    public Task<bool> ValidateCachedSiteCertificate(
        X509Certificate2 siteCertificate,
        CancellationToken token);
}
