/*
 * Derives Base64 SHA-512 digests that bind a secret token to certificate public keys, a subject
 * name or a server id. Each Create method feeds its inputs to the shared hashing helper in a fixed
 * order with the token bytes last. TokenString exposes the raw token as Base64, and ClusterId is
 * an optional init-only tag that defaults to Guid.Empty.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using Ardalis.GuardClauses;

namespace IxvaTro.Framework.Api.Cluster.Crypto;

/// <summary>
/// ClusterToken class
/// </summary>
public class ClusterToken
{
    /// <exception cref="ArgumentNullException"></exception>
    public ClusterToken(byte[] tokenData) =>
        this.tokenData = Guard.Against.Null(tokenData, nameof(tokenData));

    /// <exception cref="ArgumentNullException"></exception>
    public string CreateClusterCertificateSignature(X509Certificate2 clusterCertificate)
    {
        _ = Guard.Against.Null(clusterCertificate, nameof(clusterCertificate));

        // Hashes the certificate's public key, then the token.
        return HashMultipleValuesBase64(
            DefaultHashAlgorithm,
            clusterCertificate.GetPublicKey(),
            this.tokenData);
    }

    /// <exception cref="ArgumentNullException"></exception>
    public string CreateCertificateSigningToken(
        X500DistinguishedName?   subject,
        byte[]                   publicKey,
        X509Certificate2         siteCertificate)
    {
        _ = Guard.Against.Null(subject, nameof(subject));
        _ = Guard.Against.Null(siteCertificate, nameof(siteCertificate));

        // Hashes the UTF-8 subject name, the requested public key, the site certificate's public
        // key and the token, in that order. A verifier must hash the same inputs in the same
        // order.
        return HashMultipleValuesBase64(
            DefaultHashAlgorithm,
            Encoding.UTF8.GetBytes(subject.Name),
            publicKey,
            siteCertificate.GetPublicKey(),
            this.tokenData);
    }

    public string CreateClusterSessionToken(Guid serverId)
    {
        _ = Guard.Against.Null(serverId, nameof(serverId));

        // Guid.ToByteArray gives 16 bytes in .NET's Guid byte layout, which another implementation
        // must match to reproduce the digest.
        return HashMultipleValuesBase64(
            DefaultHashAlgorithm,
            serverId.ToByteArray(),
            this.tokenData);
    }

    /// <summary>
    /// Appends values in argument order with no separators, so the digest equals that of their
    /// concatenation. The 64-byte SHA-512 result becomes an 88-character Base64 string.
    /// </summary>
    private static string HashMultipleValuesBase64(
        HashAlgorithmName hashAlgorithmName,
        params byte[][] values)
    {
        using IncrementalHash hash = IncrementalHash.CreateHash(hashAlgorithmName);
        foreach (byte[] data in values)
        {
            hash.AppendData(data);
        }

        return Convert.ToBase64String(hash.GetCurrentHash());
    }

    public Guid ClusterId { get; init; } = Guid.Empty;

    public string TokenString => Convert.ToBase64String(this.tokenData);

    private static readonly HashAlgorithmName DefaultHashAlgorithm = HashAlgorithmName.SHA512;
    private readonly byte[]                   tokenData;
}
