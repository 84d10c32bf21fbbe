/*
 * Keeps one identity certificate for the process and validates remote certificates for TLS and
 * HTTP. The constructor and every configuration change load the cluster issuer certificate first
 * and then pick the identity certificate. The identity certificate comes from a verified custom
 * certificate if there is one, otherwise from a stored service certificate that chains to itself
 * or the issuer, and otherwise a new self-signed one is created and stored. The chosen certificate
 * sits in a one-element collection that client TLS options hand out, and the CertificateChanged
 * event fires when its thumbprint changes. Verification merges the caller's options with the
 * cluster security settings, a cache of local store lookups by thumbprint and optional hostname
 * checks.
 */
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using Microsoft.Extensions.Caching.Memory;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Logging;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Cluster.Crypto;
using System.Diagnostics.CodeAnalysis;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System.Collections.Generic;
using System;
using System.Linq;

namespace IxvaTro.Framework.Kernel.Crypto
{
    /// <summary>
    /// Manages a local identity certificate.
    ///
    /// A cert can be located by the properties "FriendlyName" or by IdentifyCertificateAlias,
    /// with Alias being checked first
    /// </summary>
    public sealed class CertificateStore : ICertificateStore, IDisposable
    {
        /// <summary>
        /// Raised from OnUpdate only when the new identity thumbprint differs from the previous
        /// one. The first load runs inside the constructor, before anyone can subscribe.
        /// </summary>
        public event EventHandler? CertificateChanged;

        /// <summary>
        /// Always set by the constructor through OnUpdate, so it is non-null once construction
        /// finishes.
        /// </summary>
        public X509Certificate2 Certificate { get; private set; } = null!;

        /// <summary>
        /// Set from the first store certificate whose subject holds the ClusterCert name, or null
        /// when there is none. IsValidIssuer, RankIssuer and VerifyCertificate read it, so it must
        /// be loaded before the identity certificate is chosen.
        /// </summary>
        public X509Certificate2? IssuerCertificate { get; set; } = null!;

        /// <summary>
        /// True only while the identity comes from GetCustomCertificate. NewStrictSslOptions then
        /// offers no client certificates.
        /// </summary>
        public bool HasCustomCertificate { get; private set; }

        /// <summary>
        /// Maps a thumbprint to whether that thumbprint is present in the configured store. Each
        /// entry has size 1 against a limit of 100, so at most 100 thumbprints are held. False
        /// results are cached too, and only RemoveCertificate evicts an entry.
        /// </summary>
        private readonly MemoryCache localCertCheckCache = new(new MemoryCacheOptions { SizeLimit = 100 });

        /// <summary>
        /// Read on each call, so a new value affects later verifications and newly built server
        /// options.
        /// </summary>
        public ClusterSecuritySettings SecuritySettings { get; set; } = new();

        /// <summary>
        /// Holds only the current identity certificate. OnUpdate adds the new one before removing
        /// the old, and the collection is used directly as the client certificate list.
        /// </summary>
        private readonly X509Certificate2Collection certificates = new();
        private readonly IConfigurationMonitor<CertificateStoreConfig> configurationMonitor;

        /// <summary>
        /// Guard.Against.Null throws ArgumentNullException for a null monitor.
        /// </summary>
        public CertificateStore(IConfigurationMonitor<CertificateStoreConfig> configurationMonitor)
        {
            this.configurationMonitor = Guard.Against.Null(configurationMonitor);
            // The handler is subscribed before the first load, and the issuer is refreshed before
            // OnUpdate because the identity choice depends on IssuerCertificate.
            configurationMonitor.ConfigChanged += ConfigurationMonitor_ConfigChanged;
            OnUpdateIssuerCertificate();
            OnUpdate(configurationMonitor.Config);
        }

        private void ConfigurationMonitor_ConfigChanged(object? sender, ConfigChangedEventArgs<CertificateStoreConfig> e)
        {
            // Same order as the constructor: issuer first, then identity.
            OnUpdateIssuerCertificate();
            OnUpdate(e.Config);
        }

        [MemberNotNull(nameof(Certificate))]
        private void OnUpdate(CertificateStoreConfig config)
        {
            this.Logger().Debug("Using certificate store {Location}/{Name}", config.TrustStoreLocation,
                                config.TrustStoreName);

            // Priority order: custom certificate unless the config forbids it, then a stored
            // service certificate, then a new self-signed one.
            if (!config.OnlyUseDefaultServiceCertificates && TryGetCustomCertificate(out var customCertificate))
            {
                this.Logger().Information("Located custom certificate {FriendlyName}. Issuer: {Issuer}",
                                            customCertificate.FriendlyName, customCertificate.Issuer);
                Certificate = customCertificate;
                HasCustomCertificate = true;
            }
            else if (TryGetAndCleanupServiceCertificate(config, out var existingCertificate))
            {
                this.Logger().Information("Located existing certificate {Alias}. Issuer: {Issuer}",
                                            config.IdentityCertificateAlias, existingCertificate.Issuer);

                Certificate = existingCertificate;
            }
            else
            {
                this.Logger().Information("Generating certificate {Alias}", config.IdentityCertificateAlias);

                // The flag set does not equal KeyCertSign alone, so CreateSelfSignedCertificate
                // builds a non-CA certificate with path length 0.
                Certificate = CreateSelfSignedCertificate(config.IdentityCertificateAlias,
                                                          X509KeyUsageFlags.DataEncipherment |
                                                          X509KeyUsageFlags.KeyEncipherment |
                                                          X509KeyUsageFlags.NonRepudiation |
                                                          X509KeyUsageFlags.DigitalSignature);
                // The new certificate is persisted first, so the next OnUpdate finds it through
                // TryGetAndCleanupServiceCertificate instead of generating another.
                StoreCertificate(Certificate);

                // Signing is probed on the stored instance, and failure is fatal here because no
                // other source remains.
                if (!HasUsablePrivateKey(Certificate))
                {
                    throw new InvalidOperationException("Bad certificate!");
                }
            }

            // Swapping inside the same collection keeps existing references valid. For example,
            // with [A] and new B the sequence is [A,B] then [B], and the event fires because A and
            // B have different thumbprints.
            var previousCert = certificates.FirstOrDefault();
            certificates.Add(Certificate);
            if (previousCert != null)
                certificates.Remove(previousCert);

            // A reload that picks the same certificate raises nothing. On the first load
            // previousCert is null, so a non-null thumbprint always counts as a change.
            if (Certificate.Thumbprint != previousCert?.Thumbprint)
                CertificateChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool TryGetCustomCertificate([NotNullWhen(true)] out X509Certificate2? customCertificate)
        {
            // GetCustomCertificate throws if more than one certificate in the My store matches.
            customCertificate = GetCustomCertificate();
            if (customCertificate != null)
            {
                // Custom certificates are accepted only if they chain to a system-trusted root.
                // Local trust and the cluster issuer are not used for them.
                if (!VerifyCertificate(customCertificate,
                    new CertificateVerificationParameters {UseSystemTrust = true}))
                {
                    this.Logger().Warning(
                        "Custom certificate found but could not be verified.");
                    return false;
                }
            }

            return customCertificate != null;
        }

        private bool TryGetAndCleanupServiceCertificate(CertificateStoreConfig config,
            [NotNullWhen(true)] out X509Certificate2? certificate)
        {
            // This local list shadows the certificates field, so the identity collection is not
            // touched here. It holds every stored certificate under the alias, whether or not its
            // key is usable.
            var certificates = GetCertificates(config.IdentityCertificateAlias, false).ToList();
            // Candidates must chain to themselves or the issuer and have a working RSA key. MinBy
            // prefers certificates signed directly by IssuerCertificate and keeps store order
            // among ties.
            certificate = certificates
                .Where(c => IsValidIssuer(c) && HasUsablePrivateKey(c))
                .MinBy(RankIssuer);
            var found = certificate != null;
            if (found)
            {
                // The winner is taken out of the list so that only the others are deleted.
                certificates.Remove(certificate!);
            }

            // Every other certificate under the alias is deleted from the store, including those
            // that failed validation. When nothing was found, all of them are deleted.
            RemoveDefunctCertificates(certificates);

            return found;
        }

        private bool IsValidIssuer(X509Certificate2 cert)
        {
            // The certificate itself is a custom root, so a self-signed certificate passes. When
            // an issuer exists, certificates it signed pass too.
            return IssuerCertificate == null
                ? VerifyCertificate(cert, new CertificateVerificationParameters {Issuers = new[] {cert}})
                : VerifyCertificate(cert, new CertificateVerificationParameters {Issuers = new[] {cert, IssuerCertificate}});
        }

        /// <summary>
        /// Rank the certificate by proximity to the issuer cert
        /// </summary>
        /// <param name="cert"></param>
        private int RankIssuer(X509Certificate2? cert)
        {
            // A null certificate sorts last.
            if (cert == null)
            {
                return int.MaxValue;
            }

            // Certificates whose Issuer string equals the issuer certificate's Subject get
            // int.MinValue, and all others get 0. With no issuer, the comparison is against null
            // and every certificate ranks 0.
            return cert.Issuer == IssuerCertificate?.Subject ? int.MinValue : 0;
        }

        public void OnUpdateIssuerCertificate()
        {
            // Issuer certificates are found by subject name alone, without requiring a private
            // key.
            var issuerCertificates = GetCertificates("ClusterCert", false).ToList();
            // The first certificate in store order becomes the issuer.
            var existingIssuer = issuerCertificates.FirstOrDefault();
            if (existingIssuer != null)
            {
                this.Logger().Information("Located existing issuer certificate {Subject}", existingIssuer.Subject);
                IssuerCertificate = existingIssuer;

                // With more than one match, the list entry removed is the one kept as issuer.
                // Every remaining duplicate is deleted from the store, so exactly one stays.
                if (issuerCertificates.Count > 1)
                {
                    //remove first/old entry
                    issuerCertificates.RemoveAt(0);

                    RemoveDefunctCertificates(issuerCertificates);
                }
            }
            else
            {
                // Without an issuer, IsValidIssuer accepts only self-signed service certificates,
                // and the issuer trust path in VerifyCertificate is skipped.
                IssuerCertificate = null;
            }
        }

        public bool VerifyCertificate(X509Certificate2 certificate, CertificateVerificationParameters verifyParams = null!)
        {
            Guard.Against.Null(certificate);

            // A null argument means the broadest check: local store trust plus system trust, with
            // no hostname.
            verifyParams ??= new CertificateVerificationParameters {UseDefaultTrust = true, UseSystemTrust = true};

            // Each entry is one independent way to trust the certificate, and the result is true
            // if any one succeeds.
            List<CertificateVerificationParameters> p = new();

            // Explicit issuers come first, checked as custom roots without system trust or
            // hostname.
            if (verifyParams.Issuers?.Any() ?? false)
            {
                p.Add(new CertificateVerificationParameters
                    {
                        Issuers = verifyParams.Issuers
                    });
            }

            // Local trust runs only when both the caller and the cluster settings allow it. A
            // certificate whose thumbprint is in the configured store is accepted at once, without
            // chain building or hostname checks.
            if (verifyParams.UseDefaultTrust && SecuritySettings.AllowDefaultCaVerification)
            {
                // The result is cached per thumbprint, so the store is opened only on a cache
                // miss.
                var defaultTrust = localCertCheckCache.GetOrCreate(certificate.Thumbprint, e =>
                {
                    //custom CA is OK
                    using var s = new X509Store(configurationMonitor.Config.TrustStoreName,
                                             configurationMonitor.Config.TrustStoreLocation,
                                             OpenFlags.ReadOnly);
                    e.Size = 1;
                    // The comparison ignores case, so thumbprints in upper or lower case match.
                    return s.Certificates.Any(c => c.Thumbprint.Equals(certificate.Thumbprint,
                        StringComparison.OrdinalIgnoreCase));
                });

                if (defaultTrust)
                {
                    return true;
                }

                // If the store lookup fails, chaining to the cluster issuer is queued as a further
                // option. This option is added only inside the local-trust branch.
                if (IssuerCertificate != null)
                {
                    p.Add(new CertificateVerificationParameters
                        {
                            Issuers = new[] {IssuerCertificate}
                        });
                }
            }

            // System trust keeps the hostname check unless hostname validation is disabled in
            // config, or the endpoint is loopback and localhost hostname validation is off.
            if (verifyParams.UseSystemTrust)
            {
                var basicEndpoint = verifyParams.Endpoint;
                if (configurationMonitor.Config.DisableCertificateHostnameValidation ||
                    ((verifyParams.Endpoint != null) &&
                        new UriBuilder(verifyParams.Endpoint.Host).Uri.IsLoopback) &&
                    !configurationMonitor.Config.ValidateLocalHostCertificateHostname)
                {
                    basicEndpoint = null;
                }

                p.Add(new CertificateVerificationParameters
                    {
                        UseSystemTrust = true,
                        Endpoint = basicEndpoint
                    }
                );
            }

            // Any stops at the first success, so options are tried in the order they were added.
            return p.Any(p => VerifyCertificateWithParams(certificate, p));
        }

        public static bool VerifyCertificateWithParams(X509Certificate2 certificate,
            CertificateVerificationParameters verifyParams)
        {
            Guard.Against.Null(verifyParams);

            // The instance lookups needed for UseDefaultTrust are not available here, so such
            // parameters are rejected.
            if (verifyParams.UseDefaultTrust)
            {
                throw new NotSupportedException("Must use non-static method to get default issuers");
            }

            using var chain = new X509Chain();

            // Revocation is never checked, so only chain structure and trust mode decide the
            // result.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            // CustomRootTrust makes the chain succeed only when it ends in one of the supplied
            // issuers.
            chain.ChainPolicy.TrustMode = verifyParams.UseSystemTrust ? X509ChainTrustMode.System : X509ChainTrustMode.CustomRootTrust;

            verifyParams.Issuers?.ForEach(issuer =>
            {
                chain.ChainPolicy.CustomTrustStore.Add(issuer);
            });

            // Hostname checking happens before the chain is built, and a mismatch returns false
            // without building the chain.
            if (verifyParams.Endpoint != null &&
                !VerifyHostname(certificate, verifyParams.Endpoint))
            {
                typeof(CertificateStore).Logger().Debug(
                    "Hostname validation failed against {Host} / {Fqdn}",
                    verifyParams.Endpoint.Host,
                    verifyParams.Endpoint.Fqdn);
                return false;
            }

            return chain.Build(certificate);
        }

        /// <summary>
        /// Verify hostname against endpoint for http validation
        ///
        /// This is to prevent an attack where a compromised cert can impersonate a host
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="endpoint"></param>
        /// <returns></returns>
        private static bool VerifyHostname(X509Certificate2 certificate, BasicEndpoint endpoint)
        {
            Guard.Against.Null(certificate);
            Guard.Against.Null(endpoint);

            // Candidates are the endpoint host and, if present, its FQDN, after Unicode
            // normalization.
            var checkForHostnames = new List<string> {endpoint.Host.Normalize()};

            if (endpoint.Fqdn != null)
            {
                checkForHostnames.Add(endpoint.Fqdn.Normalize());
            }

            var anyHostMatch = false;
            // Only the first extension with that OID is used. If it is not an
            // X509SubjectAlternativeNameExtension, the `as` cast yields null and only the subject
            // name is tried.
            var sanExt = certificate.Extensions.FirstOrDefault(x => x.Oid?.Value?.Equals("2.5.29.17",
                StringComparison.OrdinalIgnoreCase) == true) as X509SubjectAlternativeNameExtension;
            if (sanExt != null)
            {
                // Intersect uses default string equality here, so this comparison is
                // case-sensitive.
                anyHostMatch = sanExt.EnumerateDnsNames().Select(x => x.Normalize()).Intersect(checkForHostnames).Any();
            }

            // Fallback: the subject's simple name, usually the CN, compared to each candidate
            // ignoring case.
            var subjectName = certificate.GetNameInfo(X509NameType.SimpleName, false);

            return anyHostMatch || checkForHostnames.Any(x => x.Equals(subjectName, StringComparison.OrdinalIgnoreCase));
        }

        public SslClientAuthenticationOptions NewStrictSslOptions()
        {
            // Client options built here read state at creation time. A custom identity means no
            // client certificate is offered.
            return new SslClientAuthenticationOptions
            {
                ClientCertificates = HasCustomCertificate ? null : certificates,
                RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) =>
                        RemoteCertificateValidationCallback(sender, certificate, chain, sslPolicyErrors,
                            GetRemoteEndpoint(sender))
            };
        }

        public SslServerAuthenticationOptions NewSslServerOptions()
        {
            // Captured once, so later SecuritySettings changes do not affect options that already
            // exist.
            var clientCertificateRequired = this.SecuritySettings.AllowDefaultCaVerification;
            return new SslServerAuthenticationOptions
            {
                ServerCertificate = Certificate,
                ClientCertificateRequired = clientCertificateRequired,
                RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) =>
                    !clientCertificateRequired ||
                    RemoteCertificateValidationCallback(sender, certificate, chain, sslPolicyErrors, null)
            };
        }

        /// <summary>
        /// The returned handler gets this store, so it can use its certificates and validation.
        /// </summary>
        public HttpMessageHandler NewStrictHttpHandler(Action<SocketsHttpHandler>? config = null) => new
            ClientCertProvidingHttpHandler(config, this);

        public X509Certificate2 CreateSelfSignedCertificate(string name, X509KeyUsageFlags keyUsageFlags,
            TimeSpan? lifetime = null,
            Action<RSA>? privateKeyExport = null)
        {
            // A missing lifetime falls back to the configured default lifespan.
            if (!lifetime.HasValue)
            {
                lifetime = configurationMonitor.Config.CertificateDefaultLifespan;
                this.Logger().Verbose(
                    "No lifetime present when creating a self-signed certificate. Certificate will be created to expire after {Lifetime} days.",
                    lifetime);
            }

            var distinguishedName =
                new X500DistinguishedName(
                $"CN={Branding.ProductShortName}.{name}, OU={Branding.BusinessUnit}, O={Branding.Publisher}");

            // The key is disposed at the end of this method. privateKeyExport must copy what it
            // needs during the call.
            using var rsa = RSA.Create(2048);
            
            privateKeyExport?.Invoke(rsa);

            var req = new CertificateRequest(distinguishedName, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                
            // Only the exact flag value KeyCertSign makes a CA. Any combination that includes
            // other flags yields a leaf certificate.
            var issuer = keyUsageFlags == X509KeyUsageFlags.KeyCertSign;
            // A CA may have up to two CA levels below it, and its basic-constraints extension is
            // critical. Leaf certificates cannot sign other certificates.
            req.CertificateExtensions.Add(issuer
                    ? new X509BasicConstraintsExtension(
                        certificateAuthority: true,
                        hasPathLengthConstraint: true,
                        pathLengthConstraint: 2,
                        critical: true)
                    : new X509BasicConstraintsExtension(
                        certificateAuthority: false,
                        hasPathLengthConstraint: true,
                        pathLengthConstraint: 0,
                        critical: false));

            // Key usage is marked critical only for CA certificates.
            req.CertificateExtensions.Add(new X509KeyUsageExtension(keyUsageFlags, critical: issuer));
                req.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(req.PublicKey, false));
                
            // Validity starts one day in the past, so clocks that are slightly behind still accept
            // the certificate at once.
            var cert = req.CreateSelfSigned(new DateTimeOffset(DateTime.UtcNow.AddDays(-1)),
                new DateTimeOffset(DateTime.UtcNow.Add(lifetime.Value)));

            // FriendlyName is set only on Windows, because the property cannot be set on other
            // platforms.
            if (OperatingSystem.IsWindows())
            {
                cert.FriendlyName = name;
            }

            // Round-tripping through a PFX protected by the name re-imports the key with chosen
            // storage flags. CA keys stay exportable, and other keys use the configured
            // PrivateKeyStorage.
            return new X509Certificate2(cert.Export(X509ContentType.Pfx, name),
                name,
                issuer ? X509KeyStorageFlags.Exportable : configurationMonitor.Config.PrivateKeyStorage);
        }

        /// <summary>
        /// Create a userland x509 Cert and sign using another (CA) certificate.
        ///
        /// The requester *must* have sufficient rights to sing such a request. For Root/Issuer CA, this is the admin
        /// </summary>
        /// <param name="subjectPublicKey"></param>
        /// <param name="distinguishedName"></param>
        /// <param name="signerCertificate"></param>
        /// <returns></returns>
        public X509Certificate2 CreateSignedCertificate(byte[] subjectPublicKey
            , X500DistinguishedName distinguishedName, X509Certificate2 signerCertificate)
        {
            // A null signer or a signer without an RSA private key fails here through the guards.
            Guard.Against.Null(signerCertificate);

            var privateKey = signerCertificate.GetRSAPrivateKey();
            
            Guard.Against.Null(privateKey);

            var generator =
                X509SignatureGenerator.CreateForRSA(privateKey, RSASignaturePadding.Pkcs1);

            // The freshly generated key pair is replaced by the imported public key, so the
            // request carries the requester's key. The signer's key signs it, not this one.
            using var certRsa = RSA.Create(2048);
            certRsa.ImportSubjectPublicKeyInfo(subjectPublicKey, out _);

            var request = new CertificateRequest(distinguishedName, certRsa, HashAlgorithmName.SHA256,
                RSASignaturePadding.Pkcs1);

            request.CertificateExtensions.Add(new X509KeyUsageExtension(
                                              X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.KeyEncipherment |
                                              X509KeyUsageFlags.NonRepudiation | X509KeyUsageFlags.DigitalSignature ,false));
            //X509EnhancedKeyUsageExtension: we don't need this
            request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
            // The result is always a leaf: non-CA, path length 0, non-critical.
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, true, 0, false));

            var subject = signerCertificate.SubjectName;


            // The issuer name is copied from the signer's subject. The serial number is 10 random
            // bytes, and the lifetime is the configured default.
            var cert = request.Create(subject, generator,
                new DateTimeOffset(DateTime.UtcNow.AddDays(-1)),
                new DateTimeOffset(DateTime.UtcNow.Add(configurationMonitor.Config
                    .CertificateDefaultLifespan)), RandomNumberGenerator.GetBytes(10));

            if (OperatingSystem.IsWindows())
            {
                cert.FriendlyName = cert.GetNameInfo(X509NameType.SimpleName, false);
            }

            // The certificate's simple name also serves as the PFX password for the re-import.
            var certName = cert.GetNameInfo(X509NameType.SimpleName, false);
            return new X509Certificate2(cert.Export(X509ContentType.Pfx, certName),
                certName
                , X509KeyStorageFlags.Exportable);
        }

        public IEnumerable<X509Certificate2> GetCertificates(string name, bool hasPrivateKey)
        {
            // Empty or whitespace names throw, because they would match every product certificate.
            Guard.Against.NullOrWhiteSpace(name);
            using var store = new X509Store(configurationMonitor.Config.TrustStoreName,
                                      configurationMonitor.Config.TrustStoreLocation);
            store.Open(OpenFlags.ReadOnly);
            // The subject test is a substring test, so a name also matches longer names that start
            // with it. The filter and the key probe run lazily, each time the result is
            // enumerated.
            return store.Certificates.Where(x =>
                x.Subject.Contains($"CN={Branding.ProductShortName}.{name}", StringComparison.OrdinalIgnoreCase) &&
                (!hasPrivateKey || HasUsablePrivateKey(x)));
        }

        public X509Certificate2? GetCustomCertificate()
        {
            // Custom certificates always come from the My store, whatever TrustStoreName is
            // configured.
            using var store = new X509Store(StoreName.My, configurationMonitor.Config.TrustStoreLocation);
            store.Open(OpenFlags.ReadOnly);
            // Only two friendly names count, and the key must be usable. SingleOrDefault throws
            // when more than one certificate qualifies.
            return store.Certificates.SingleOrDefault(x =>
                (x.FriendlyName.Equals("AccServerCert", StringComparison.OrdinalIgnoreCase) ||
                 x.FriendlyName.Equals("UnityServerCert",
                     StringComparison.OrdinalIgnoreCase)) && HasUsablePrivateKey(x));
        }

        public void StoreCertificate(X509Certificate2 certificate)
        {
            Guard.Against.Null(certificate);

            using var store = new X509Store(configurationMonitor.Config.TrustStoreName,
                                      configurationMonitor.Config.TrustStoreLocation);
            store.Open(OpenFlags.ReadWrite);
            // This only adds to the store. The current identity and the cache are left unchanged.
            store.Add(certificate);
        }

        public void ReplaceCertificate(X509Certificate2? oldCertificate, X509Certificate2 newCertificate)
        {
            Guard.Against.Null(newCertificate);

            //same - nothing doing
            if (newCertificate.Thumbprint == oldCertificate?.Thumbprint)
            {
                return;
            }

            using var store = new X509Store(configurationMonitor.Config.TrustStoreName,
                                      configurationMonitor.Config.TrustStoreLocation);
            store.Open(OpenFlags.ReadWrite);


            // The new certificate is added before the old one is removed, so the store always
            // holds at least one of them.
            store.Add(newCertificate);
            if (oldCertificate != null)
            {
                store.Remove(oldCertificate);
            }

            // Only the matching side is reloaded. Replacing an issuer does not re-pick the
            // identity certificate.
            if(IsIssuerCert(newCertificate))
            {
                OnUpdateIssuerCertificate();
            }
            else
            {
                OnUpdate(configurationMonitor.Config);
            }
        }

        private void RemoveDefunctCertificates(IEnumerable<X509Certificate2> certificates)
        {
            // An empty sequence returns early, without opening the store for writing.
            if (!certificates.Any())
            {
                return;
            }

            using var store = new X509Store(configurationMonitor.Config.TrustStoreName,
                configurationMonitor.Config.TrustStoreLocation);
            store.Open(OpenFlags.ReadWrite);


            // Each certificate is removed in turn through SuppressToDebug().
            this.SuppressToDebug().ForEach(certificates, store.Remove);
        }

        public void RemoveCertificate(X509Certificate2 certificate)
        {
            Guard.Against.Null(certificate);

            using var store = new X509Store(configurationMonitor.Config.TrustStoreName,
                                            configurationMonitor.Config.TrustStoreLocation);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(certificate);
            // The cached trust result for this thumbprint is evicted, so a later lookup rechecks
            // the store.
            localCertCheckCache.Remove(certificate.Thumbprint);

            // Removing the current identity makes OnUpdate pick or create a replacement, and this
            // can raise CertificateChanged.
            if (IsIssuerCert(certificate))
            {
                OnUpdateIssuerCertificate();
            }
            else
            {
                OnUpdate(configurationMonitor.Config);
            }
        }

        public bool IsIssuerCert(X509Certificate2 certificate)
        {
            Guard.Against.Null(certificate);

            // This uses the same substring rule as GetCertificates("ClusterCert", ...), so both
            // agree on what counts as an issuer.
            return certificate.Subject.Contains($"CN={Branding.ProductShortName}.ClusterCert",
                StringComparison.OrdinalIgnoreCase);
        }

        public IEnumerable<X509Certificate2> GetSystemCAs(X509Certificate2 certificate)
        {
            Guard.Against.Null(certificate);
            using var chain = new X509Chain();

            // The chain uses the default policy, with revocation off. A failed build is logged and
            // gives an empty result.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;

            if (!chain.Build(certificate))
            {
                this.Logger().Warning("Unable to build chain for certificate {Thumbprint}", certificate.Thumbprint);

                return Array.Empty<X509Certificate2>();
            }

            // Each chain element for which IsSelfSigned() is false is returned, and this can
            // include the certificate itself. Each one is returned as a new X509Certificate2 built
            // from the chain element.
            return chain.ChainElements.Where(e => !e.Certificate.IsSelfSigned()).Select(e => new X509Certificate2(e.Certificate));
        }


        public IEnumerable<X509Certificate2> GetSystemCAs()
        {
            // Root certificates come first, then intermediates from the CertificateAuthority store
            // at the same location.
            using var stdStore = new X509Store(StoreName.Root, configurationMonitor.Config.TrustStoreLocation, OpenFlags.ReadOnly); // Find the root certificates installed in the system
            using var caStore = new X509Store(StoreName.CertificateAuthority, configurationMonitor.Config.TrustStoreLocation, OpenFlags.ReadOnly);

            
            // The two collections are read before the stores are disposed. Concat only joins them
            // when enumerated.
            return stdStore.Certificates.Concat(caStore.Certificates);
        }

        #region Server-side certificate validation

        /// <summary>
        /// Check the remote cert against the CA store. If valid, cache the result on the thumbprint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <param name="basicEndpoint"></param>
        /// <returns></returns>
        public bool RemoteCertificateValidationCallback(object sender, X509Certificate? certificate,
            X509Chain? chain,
            SslPolicyErrors sslPolicyErrors, BasicEndpoint? basicEndpoint)
        {
            // A handshake with no policy errors is accepted without the extra checks.
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            var valid = false;
            string? thumbprint = null;

            // On policy errors the certificate is rechecked with local trust, the cluster issuer,
            // system trust and the endpoint hostname.
            var p = new CertificateVerificationParameters
            {
                UseDefaultTrust = true,
                UseSystemTrust = true,
                Endpoint = basicEndpoint
            };


            if (certificate is X509Certificate2 certificate2)
            {
                valid = VerifyCertificate(certificate2, p);
                thumbprint = certificate2.Thumbprint;
            }
            else if (certificate != null)
            {
                // A plain X509Certificate is wrapped in a temporary X509Certificate2, which is
                // disposed after verification.
                using var certificate3 = new X509Certificate2(certificate);
                valid = VerifyCertificate(certificate3, p);
                thumbprint = certificate3.Thumbprint;
            }
            else
            {
                // A missing certificate leaves valid false, so the connection is rejected.
                this.Logger().Warning("Remote cert not provided");
            }

            if (!valid)
            {
                this.Logger().Debug(
                    "Rejecting certificate {Subject} ({Thumbprint}) from {Issuer}",
                    certificate?.Subject,
                    thumbprint,
                    certificate?.Issuer);
            }

            return valid;
        }

        private BasicEndpoint? GetRemoteEndpoint(object sender)
        {
            //for client-side validation
            if ((sender is SslStream s) && !string.IsNullOrEmpty(s.TargetHostName))
            {
                // The target host is turned into a URI and then an endpoint, so hostname checks
                // compare against the name the client dialed.
                return new BasicEndpoint(new UriBuilder(s.TargetHostName).Uri);
            }

            // When no target host is known, null is allowed only if hostname validation is
            // disabled.
            if (configurationMonitor.Config.DisableCertificateHostnameValidation)
            {
                return null;
            }

            //client-side, we need a target URL

            throw new ArgumentException("Unable to retrieve target host name");
        }

        #endregion

        #region Certificate Store operations

        internal static bool HasUsablePrivateKey(X509Certificate2 cert)
        {
            try
            {
                // Keys that are not RSA give null here and count as unusable.
                var rsa = cert.GetRSAPrivateKey();
                if (rsa != null)
                {
                    // A real signature proves the key can be used, not only that it is present.
                    // Inaccessible or broken keys throw and are logged.
                    rsa.SignData(new byte[] {1, 2, 3, 4}, HashAlgorithmName.SHA256,
                        RSASignaturePadding.Pkcs1);
                    return true;
                }
            }
            catch (Exception ex)
            {
                typeof(CertificateStore).Logger().Warning(ex, "Certificate has an invalid key");
            }

            return false;
        }

        public void Dispose()
        {
            // Only the cache is released here. The certificates and the config subscription are
            // left as they are.
            localCertCheckCache.Dispose();
        }

        #endregion
    }
}
