namespace Zalvivan.V1;

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Zalvivan.Net;
using __ = Newtonsoft.Json;
using ___ = System.Text.Json.Serialization;

/// <remarks>
/// Message used for client certification requests. The client will send the
/// public key it would like to get signed, a distinguished name for it, and a
/// token which authenticates themselves.
/// </remarks>
[DataContract]
[GeneratedCode("codegen.py", null)]
[SuppressMessage("Design", "CA1051:Visible instance fields", Justification = "generated ")]
[SuppressMessage("Design", "CA1002:Do not expose generic lists", Justification = "generated ")]
[SuppressMessage("Design", "CA1056:URI-like properties should not be strings", Justification = "generated ")]
public class CertificateSigningRequest : IEquatable<CertificateSigningRequest>, ISelfValidating
{
    #region Constants
    public const string RESOURCE_TYPE = "CertificateSigningRequest";
    #endregion Constants

    #region Members
    [DataMember(Name = "DistinguishedName", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "DistinguishedName", Required = __.Required.Always, NullValueHandling = __.NullValueHandling.Include)]
    [___.JsonPropertyName("DistinguishedName")]
    public string DistinguishedName { get; set; } = "";

    [DataMember(Name = "PublicKey", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "PublicKey", Required = __.Required.Always, NullValueHandling = __.NullValueHandling.Include)]
    [___.JsonPropertyName("PublicKey")]
    public string PublicKey { get; set; } = "";

    [DataMember(Name = "Token", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "Token", Required = __.Required.Always, NullValueHandling = __.NullValueHandling.Include)]
    [___.JsonPropertyName("Token")]
    public string Token { get; set; } = "";
    #endregion Members

    #region Methods
    private readonly string[] RequiredFields = [
        "DistinguishedName",
        "PublicKey",
        "Token"
    ];

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(CertificateSigningRequest? other) =>
        other != null &&
        DistinguishedName == other.DistinguishedName &&
        PublicKey == other.PublicKey &&
        Token == other.Token;

    public override bool Equals(object? obj) => Equals(obj as CertificateSigningRequest);

    public static bool operator ==(CertificateSigningRequest? lhs, CertificateSigningRequest? rhs)
    {
        if (ReferenceEquals(lhs, null)) return ReferenceEquals(rhs, null);
        return lhs.Equals(rhs);
    }

    public static bool operator !=(CertificateSigningRequest? lhs, CertificateSigningRequest? rhs) => !(lhs == rhs);

    public override int GetHashCode() => (DistinguishedName, PublicKey, Token).GetHashCode();

    /// <summary>
    /// Create a copy of this CertificateSigningRequest object
    /// </summary>
    /// <returns>An object that is a copy of the current instance</returns>
    public object Clone() =>
        ZalvivanSerializer.Deserialize<CertificateSigningRequest>(ZalvivanSerializer.Serialize(this, false))!;

    /// <summary>Validates this CertificateSigningRequest object against constraints.</summary>
    /// <exception cref="TqSerializationException">Validation errors.</exception>
    public void Validate()
    {
        if (DistinguishedName.Length > 1024)
            throw new TqSerializationException($"Field \"DistinguishedName\" is out of range.");

        if (Token.Length > 4096)
            throw new TqSerializationException($"Field \"Token\" is out of range.");
    }
    #endregion Methods
}
