/*
 * Acts as the signed-certificate consumer for the service's own identity certificate in the
 * certificate store. ValidateCurrentState passes only when the store's issuer thumbprint equals
 * the site certificate's thumbprint and the store either has a custom certificate or holds one
 * that verifies against the site certificate. InstallSignedCertificate joins the new certificate
 * with its key, writes it over the store's current certificate and then reruns that same
 * validation.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Kernel.Crypto;

namespace IxvaTro.Framework.AccCompat.Certificates;

[Component]
public sealed class ServiceNeedsSignedCertificate : INeedSignedCertificate
{
    private readonly ICertificateStore certificateStore;
    private readonly IConfigurationMonitor<CertificateStoreConfig> configurationMonitor;

    public ServiceNeedsSignedCertificate(
        ICertificateStore certificateStore,
        IConfigurationMonitor<CertificateStoreConfig> configurationMonitor)
    {
        this.certificateStore = certificateStore;
        this.configurationMonitor = configurationMonitor;
    }

    public string CertificateSubject => configurationMonitor.Config.IdentityCertificateAlias;
    /// <summary>
    /// With ascending ordering, a zero Order puts this consumer before any consumer whose Order is
    /// positive.
    /// </summary>
    int INeedSignedCertificate.Order => 0;

    public Task<bool> InstallSignedCertificate(X509Certificate2 signedCertificate, RSA privateKey, X509Certificate2 siteCertificate,
        CancellationToken token)
    {
        Guard.Against.Null(signedCertificate);
        Guard.Against.Null(privateKey);
        Guard.Against.Null(siteCertificate);

        // CopyWithPrivateKey joins the key to the certificate, and the PFX round trip reloads it
        // with MachineKeySet and PersistKeySet, so the key is kept in the machine key store.
        using var tmpCert = signedCertificate.CopyWithPrivateKey(privateKey);
        var pfx = tmpCert.Export(X509ContentType.Pfx);
        using var cert = new X509Certificate2(pfx, (string?) null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
        certificateStore.ReplaceCertificate(certificateStore.Certificate, cert);

        // Returning the validation result lets the caller treat an install that did not take
        // effect as a rejection.
        return ValidateCurrentState(siteCertificate, token);
    }

    public Task<bool> ValidateCurrentState(X509Certificate2 siteCertificate, CancellationToken token)
    {
        Guard.Against.Null(siteCertificate);

        if (!DoesIssuerMatchStore(siteCertificate))
        {
            this.Logger().Debug("Validation failed. Untrusted site cert.");
            return Task.FromResult(false);
        }

        // When the store has a custom certificate, site-issued replacement is not needed and this
        // check passes.
        return Task.FromResult(
            certificateStore.HasCustomCertificate ||
            IsServiceCertIssuedBySite(siteCertificate)
        );
    }
    
    private bool DoesIssuerMatchStore(X509Certificate2 siteCertificate)
    {
        return certificateStore.IssuerCertificate?.Thumbprint == siteCertificate.Thumbprint;
    }

    private bool IsServiceCertIssuedBySite(X509Certificate2 siteCertificate)
    {
        return certificateStore.VerifyCertificate(
            certificateStore.Certificate,
            new CertificateVerificationParameters {Issuers = new[] {siteCertificate}
        });
    }
}
