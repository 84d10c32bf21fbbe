/*
 * Builds a firmware package zip in memory for the update tests. A fresh RSA-2048 key gets a
 * certificate issued by the firmware CA, which is loaded from PEM files under the repository root.
 * That certificate is stored as signer.scrt.pem, followed by package_notes.txt and each binary.
 * Each of those gets a .sign entry with its SHA-256 PKCS#1 signature unless signed is false.
 */
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace IxvaTro.Tests.LocalUpdateService;

/// <summary>
/// Builds firmware packages (.fp: a zip of a signing certificate, package_notes.txt and binaries,
/// each with a ".sign" RSA/SHA-256 signature) as 018 FirmwareVerifier reads them. The signing
/// certificate is issued by the project's firmware CA (018 .../Verify/firmware-ca.crt.pem) with its
/// key, tests/IxvaTro.Tests/Service/firmware-ca.key.pem.
/// </summary>
internal static class FirmwarePackage
{
    public static byte[] Build(string notes, IReadOnlyDictionary<string, byte[]> binaries, bool signed = true)
    {
        string repo = LocalUpdateHost.FindRepositoryRoot();
        using var ca = X509Certificate2.CreateFromPemFile(
            Path.Combine(repo, "018_IxvaTroSoftwareUpdateCommon", "src", "Business", "Verify", "firmware-ca.crt.pem"),
            Path.Combine(repo, "tests", "IxvaTro.Tests", "Service", "firmware-ca.key.pem"));
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=Test firmware signer", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        // The signer's validity copies the CA's own window, so it never extends past its issuer; 8
        // random bytes form the serial number.
        using var signer = request.Create(ca, new DateTimeOffset(ca.NotBefore.ToUniversalTime()), new DateTimeOffset(ca.NotAfter.ToUniversalTime()), RandomNumberGenerator.GetBytes(8));

        using var zipBytes = new MemoryStream();
        // leaveOpen keeps zipBytes usable after the archive is disposed. The archive must be
        // disposed before ToArray so that its central directory is written.
        using (var zip = new ZipArchive(zipBytes, ZipArchiveMode.Create, leaveOpen: true))
        {
            void Add(string name, byte[] content)
            {
                using var entry = zip.CreateEntry(name).Open();
                entry.Write(content);
            }

            void AddSigned(string name, byte[] content)
            {
                Add(name, content);
                // With signed false, the content entries still exist but carry no .sign entry,
                // which yields an unsigned package.
                if (signed) Add(name + ".sign", key.SignData(content, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }

            Add("signer.scrt.pem", Encoding.ASCII.GetBytes(signer.ExportCertificatePem()));
            AddSigned("package_notes.txt", Encoding.UTF8.GetBytes(notes));
            foreach (var (name, content) in binaries) AddSigned(name, content);
        }

        return zipBytes.ToArray();
    }
}
