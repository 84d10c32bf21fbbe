/*
 * Contract for a component that needs a signed certificate. It supplies the subject and optional
 * key-usage flags, validates its current state against the site certificate, and installs a signed
 * certificate with its RSA private key. Its default Order is int.MaxValue.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Cluster.Crypto;

public interface INeedSignedCertificate
{
    public int Order => int.MaxValue;

    public X509KeyUsageFlags? KeyUsageFlags => null;

    public string CertificateSubject { get; }

    public Task<bool> ValidateCurrentState(
        X509Certificate2 siteCertificate,
        CancellationToken token);

    public Task<bool> InstallSignedCertificate(
        X509Certificate2 signedCertificate,
        RSA              privateKey,
        X509Certificate2 siteCertificate,
        CancellationToken token);
}
