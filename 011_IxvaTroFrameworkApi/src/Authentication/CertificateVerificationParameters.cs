using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using IxvaTro.Common.Server;

namespace IxvaTro.Framework.Api.Authentication;

/// <summary>
/// Options for ICertificateStore.VerifyCertificate, whose parameter defaults to null when omitted.
/// Properties are init-only, so derive variants with a with-expression.
/// </summary>
public record CertificateVerificationParameters()
{
    /// <summary>
    /// Gets issuers to use for chain verification
    /// </summary>
    public IEnumerable<X509Certificate2> Issuers { get; init; }

    /// <summary>
    /// Gets or inits whether to use default protection.
    /// </summary>
    public bool UseDefaultTrust { get; init; }

    /// <summary>
    /// Gets or inits whether to use system's trusted CA certificates.
    /// </summary>
    public bool UseSystemTrust { get; init; }

    /// <summary>
    /// Gets or inits optional endpoint to consider during verification. For example,
    /// this endpoint can be used to verify identities
    /// </summary>
    public BasicEndpoint Endpoint { get; init; }
}
