namespace Zalvivan.V1;

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Zalvivan.Net;
using __ = Newtonsoft.Json;
using ___ = System.Text.Json.Serialization;

/// <remarks>
/// Response to a certificate signing request.
/// </remarks>
[DataContract]
[GeneratedCode("codegen.py", null)]
[SuppressMessage("Design", "CA1051:Visible instance fields", Justification = "generated ")]
[SuppressMessage("Design", "CA1002:Do not expose generic lists", Justification = "generated ")]
[SuppressMessage("Design", "CA1056:URI-like properties should not be strings", Justification = "generated ")]
public class CertificateSigningResponse : IEquatable<CertificateSigningResponse>, ISelfValidating
{
    #region Constants
    public const string RESOURCE_TYPE = "CertificateSigningResponse";
    #endregion Constants

    #region Members
    [DataMember(Name = "SignedCertificate", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "SignedCertificate", Required = __.Required.Always, NullValueHandling = __.NullValueHandling.Include)]
    [___.JsonPropertyName("SignedCertificate")]
    public string SignedCertificate { get; set; } = "";
    #endregion Members

    #region Methods
    private readonly string[] RequiredFields = [
        "SignedCertificate"
    ];

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(CertificateSigningResponse? other) =>
        other != null &&
        SignedCertificate == other.SignedCertificate;

    public override bool Equals(object? obj) => Equals(obj as CertificateSigningResponse);

    public static bool operator ==(CertificateSigningResponse? lhs, CertificateSigningResponse? rhs)
    {
        if (ReferenceEquals(lhs, null)) return ReferenceEquals(rhs, null);
        return lhs.Equals(rhs);
    }

    public static bool operator !=(CertificateSigningResponse? lhs, CertificateSigningResponse? rhs) => !(lhs == rhs);

    public override int GetHashCode() => HashCode.Combine(SignedCertificate);

    /// <summary>
    /// Create a copy of this CertificateSigningResponse object
    /// </summary>
    /// <returns>An object that is a copy of the current instance</returns>
    public object Clone() =>
        ZalvivanSerializer.Deserialize<CertificateSigningResponse>(ZalvivanSerializer.Serialize(this, false))!;

    /// <summary>Validates this CertificateSigningResponse object against constraints.</summary>
    /// <exception cref="TqSerializationException">Validation errors.</exception>
    public void Validate()
    {
    }
    #endregion Methods
}
