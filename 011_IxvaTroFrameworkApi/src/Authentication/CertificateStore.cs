/*
 * Defines the kinds of certificate and the contract of a certificate store. The store checks
 * remote TLS certificates, can be given an endpoint, and holds the current and issuer certificates
 * with an event raised when they change. It builds strict TLS client and server options and HTTP
 * handlers, creates self-signed and issuer-signed certificates, and stores, replaces, removes and
 * looks up certificates by name.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using IxvaTro.Common.Server;

namespace IxvaTro.Framework.Api.Authentication
{
    public enum CertificateType
    {
        Unknown,
        Custom,
        IssuerSigned,
        SelfSigned
    }

    public interface ICertificateStore
    {
        /// <summary>
        /// Has the parameters of the standard remote certificate validation callback plus a
        /// BasicEndpoint, so a caller must capture the endpoint in a lambda before handing it to
        /// SslStream or an HTTP handler.
        /// </summary>
        bool RemoteCertificateValidationCallback(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors,
            BasicEndpoint basicEndpoint);

        /// <summary>
        /// Combines four key-usage bits: data encipherment, key encipherment, non-repudiation and
        /// digital signature.
        /// </summary>
        public const X509KeyUsageFlags ClientServerUsage =
            X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.NonRepudiation |
            X509KeyUsageFlags.DigitalSignature;

        event EventHandler CertificateChanged;

        X509Certificate2 Certificate { get; }
        X509Certificate2 IssuerCertificate { get; }
        bool HasCustomCertificate { get; }

        bool VerifyCertificate(
            X509Certificate2 certificate,
            CertificateVerificationParameters verifyParams = null);

        SslClientAuthenticationOptions NewStrictSslOptions();

        SslServerAuthenticationOptions NewSslServerOptions();

        HttpMessageHandler NewStrictHttpHandler(Action<SocketsHttpHandler> config = null);

        /// <summary>
        /// Lifetime and the private-key export callback are optional; the callback receives the
        /// generated RSA key.
        /// </summary>
        X509Certificate2 CreateSelfSignedCertificate(string name, X509KeyUsageFlags keyUsageFlags,
            TimeSpan? lifetime = default, Action<RSA> privateKeyExport = default);

        X509Certificate2 CreateSignedCertificate(byte[] subjectPublicKey, X500DistinguishedName distinguishedName,
            X509Certificate2 signerCertificate);

        IEnumerable<X509Certificate2> GetCertificates(string name, bool hasPrivateKey);

        void StoreCertificate(X509Certificate2 certificate);

        void ReplaceCertificate(X509Certificate2 oldCertificate, X509Certificate2 newCertificate);

        void RemoveCertificate(X509Certificate2 certificate);

        bool IsIssuerCert(X509Certificate2 certificate);

        /// <summary>
        /// The overloads differ only in whether a certificate is passed in.
        /// </summary>
        IEnumerable<X509Certificate2> GetSystemCAs(X509Certificate2 certificate);

        IEnumerable<X509Certificate2> GetSystemCAs();
    }
}
