/*
 * Asynchronously signs a certificate for a distinguished name and a public key passed as a string,
 * given a token.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Cluster.Crypto
{
    public interface ICertificateGenerator
    {
        Task<X509Certificate2> SignCertificate(X500DistinguishedName name, string token, string publicKey);
    }
}
