// Stand-in for the gateway's site certificate authority (part of GatewayServer), as 010
// SiteCertificateClient / CertificateManager call it:
//  - GET /tq/v1/Internal/SiteCertificate: the site CA made at start (PublicKey = the certificate,
//    base64 DER) and its Signature, the hash of its public key with the cluster token;
//  - POST /tq/v1/Internal/SiteCertificate/Zalvivan.V1.Sign with {"Input": CertificateSigningRequest}:
//    checks the request's Token (the hash of subject, public key, site public key and cluster token)
//    and answers a CertificateSigningResponse with the certificate the site CA signs for that subject
//    and public key.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Gateway;

public sealed partial class GatewayServer
{
    // The cluster token the cluster's nodes share: the one the Acc stand-in hands out
    // (ClusterMgmt.GetJoinPrerequisites answers an empty token).
    private static readonly byte[] ClusterToken = [];

    // A site CA is named as the product's CertificateStore names an issuer ("<product>.ClusterCert").
    private readonly X509Certificate2 siteCa = CreateSiteCa("CN=Unity.ClusterCert, OU=VS&A, O=Galrarel");

    /// <summary>The site CA's certificate (public part), for callers checking what it signed.</summary>
    public X509Certificate2 SiteCertificate => X509CertificateLoader.LoadCertificate(siteCa.RawData);

    private void MapSiteCertificate(WebApplication web)
    {
        web.MapGet("/tq/v1/Internal/SiteCertificate", () => Results.Json(new JsonObject
        {
            ["PublicKey"] = Convert.ToBase64String(siteCa.RawData),
            ["Signature"] = Hash(siteCa.GetPublicKey(), ClusterToken),
        }));

        web.MapPost("/tq/v1/Internal/SiteCertificate/Zalvivan.V1.Sign", async (HttpRequest request) =>
        {
            var body = await ReadBody(request).ConfigureAwait(false);
            if (body?["Input"] is not JsonObject input || (string?)input["DistinguishedName"] is not { } name
                || (string?)input["PublicKey"] is not { } publicKey || (string?)input["Token"] is not { } token)
            {
                return Error(System.Net.HttpStatusCode.BadRequest, "Missing parameter 'Input'");
            }

            var subject = new X500DistinguishedName(name);
            var subjectPublicKey = Convert.FromBase64String(publicKey);
            if (token != Hash(Encoding.UTF8.GetBytes(subject.Name), subjectPublicKey, siteCa.GetPublicKey(), ClusterToken))
            {
                return Error(System.Net.HttpStatusCode.Forbidden, "The signing token does not match");
            }

            using var key = RSA.Create();
            key.ImportSubjectPublicKeyInfo(subjectPublicKey, out _);
            var csr = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            csr.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
            csr.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment
                | X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.NonRepudiation, false));
            csr.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(csr.PublicKey, false));
            csr.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(siteCa, true, false));
            var now = time.GetUtcNow();
            using var signed = csr.Create(siteCa, now.AddDays(-1), now.AddYears(5), RandomNumberGenerator.GetBytes(10));
            return Results.Json(new JsonObject { ["SignedCertificate"] = Convert.ToBase64String(signed.RawData) });
        });
    }

    private static X509Certificate2 CreateSiteCa(string subject)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, true, 2, true));
        request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
        request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
        return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10));
    }

    /// <summary>Base64 SHA-512 of the values one after another (as the cluster's nodes compute their tokens).</summary>
    private static string Hash(params byte[][] values)
    {
        using var hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA512);
        foreach (var value in values)
        {
            hash.AppendData(value);
        }

        return Convert.ToBase64String(hash.GetCurrentHash());
    }
}
