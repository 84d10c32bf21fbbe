using System.Security.Cryptography.X509Certificates;

namespace IxvaTro.Framework.Kernel.Crypto;

internal static class X509CertificateExtensions
{
    /// <summary>
    /// A certificate is self-signed (a root) when its issuer is its own subject.
    /// </summary>
    public static bool IsSelfSigned(this X509Certificate2 certificate) =>
        certificate.SubjectName.RawData.AsSpan().SequenceEqual(certificate.IssuerName.RawData);
}
