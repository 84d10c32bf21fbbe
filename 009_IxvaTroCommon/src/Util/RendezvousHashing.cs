using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace IxvaTro.Common.Util;

/// <summary>
/// See https://codeborne.github.io/rendezvous/ for inspiration
/// The implementation itself is quite naive with the string concatenation - nodeId & topic
/// </summary>
public static class RendezvousHashing
{
    public static BigInteger Hash(params byte[][] blocks)
    {
        return Hash((IEnumerable<byte[]>)blocks);
    }

    public static BigInteger Hash(this IEnumerable<string> texts)
    {
        return Hash(texts.Select(Encoding.UTF8.GetBytes));
    }

    public static BigInteger Hash(this IEnumerable<byte[]> blocks)
    {
        using HashAlgorithm hashAlgorithm = SHA1.Create();
        // Reuses the array when one is passed, to avoid a second enumeration.
        var blockBytes = blocks as byte[][] ?? blocks.ToArray();
        foreach (var block in blockBytes.SkipLast(1))
        {
            hashAlgorithm.TransformBlock(block, 0, block.Length, default, 0);
        }

        // At least one block is required; an empty sequence makes Last throw.
        byte[] lastBlock = blockBytes.Last();
        hashAlgorithm.TransformFinalBlock(lastBlock, 0, lastBlock.Length);
        // The BigInteger is read as little-endian two's complement, so roughly half of all digests
        // come out negative; the order between them is still deterministic.
        return new BigInteger(hashAlgorithm.Hash!);
    }

    /// <summary>
    /// The idSet is expected to be already ordered alphabetically.
    /// Sort members by most optimal weighted hash to the supplied key
    /// </summary>
    public static IEnumerable<string> OrderByHighestRandomWeight(this IEnumerable<string> idSet, string key)
    {
        var keyBytes = Encoding.UTF8.GetBytes(key);
        // The node id is hashed before the key, so every node gets a repeatable score for a given
        // key and all callers agree on the same winner. Equal hashes keep their input order
        // because OrderByDescending is a stable sort.
        return idSet.OrderByDescending(id => Hash(Encoding.UTF8.GetBytes(id), keyBytes));
    }
}
