/*
 * Opens an in-memory Windows certificate store and loads X.509 encoded certificates into it,
 * either from raw bytes or from a certificate embedded as an assembly resource. AddCertificate and
 * WithRSUCert return the same instance so calls can be chained, and Dispose releases the store
 * handle.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using IxvaTro.Common.Logging;
using Vanara.PInvoke;

namespace IxvaTro.SoftwareUpdateCommon.Business.Verify.Windows;

[SupportedOSPlatform("Windows")]
internal sealed class WindowsCertStore : IDisposable {
    public Crypt32.HCERTSTORE Handle => this.certStore;

    private readonly Crypt32.SafeHCERTSTORE certStore;

    public WindowsCertStore() {
        this.certStore = Crypt32.CertOpenStore(
            Crypt32.CertStoreProvider.CERT_STORE_PROV_MEMORY,
            Crypt32.CertEncodingType.X509_ASN_ENCODING,
            new Crypt32.HCRYPTPROV(),
            Crypt32.CertStoreFlags.CERT_STORE_CREATE_NEW_FLAG
        );
        // A failed open is only logged, so callers get an instance rather than an exception.
        if (this.certStore == null || this.certStore.IsInvalid) {
            var err = Win32Error.GetLastError();
            this.Logger().Warning("Unable to load CertStore for installer validation. GetLastError()=={Error}", err);
        }
    }

    public void Dispose() {
        this.certStore?.Dispose();
    }

    public WindowsCertStore WithRSUCert() {
        var certBytes = LoadGalrarelCert();
        return this.AddCertificate(certBytes);
    }

    public WindowsCertStore AddCertificate(byte[] certificate) {
        if (this.certStore != null) {
            // Pins the array so its address stays fixed while native code reads it;
            // CERT_STORE_ADD_ALWAYS adds the certificate even if an equal one is already stored.
            var handle = GCHandle.Alloc(certificate, GCHandleType.Pinned);
            var pointer = handle.AddrOfPinnedObject();
            var ok = Crypt32.CertAddEncodedCertificateToStore(this.certStore, Crypt32.CertEncodingType.X509_ASN_ENCODING, pointer, (uint)certificate.Length, Crypt32.CertStoreAdd.CERT_STORE_ADD_ALWAYS, 0);
            if (!ok) this.Logger().Warning("Failed to add certificate");
            // Unpin the managed object
            handle.Free();
        }
        return this;
    }

    static private byte[] LoadGalrarelCert() {
        var assembly = typeof(WindowsCertStore).Assembly;
        using var certStream = assembly.GetManifestResourceStream("IxvaTro.SoftwareUpdateCommon.Business.Verify.Galrarel.cer"); // Certificate stream
        // A missing resource yields an empty array, which is passed on with a length of zero.
        if (certStream is null) {
            return [];
        }

        using var reader = new StreamReader(certStream);
        using var memoryStream = new MemoryStream();
        certStream.CopyTo(memoryStream);
        return memoryStream.ToArray();
    }
}
