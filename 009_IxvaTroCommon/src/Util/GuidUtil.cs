/*
 * Derives a deterministic GUID from a string by MD5-hashing its bytes. The 16-byte digest fills
 * the GUID exactly.
 */
using System.Text;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Common.Util;

public static class GuidUtil
    {
        public static Guid UniqueFromString(string str)
        {
            Guard.Against.Null(str, nameof(str));
            using var md5 = System.Security.Cryptography.MD5.Create();

            return new Guid(md5.ComputeHash(Encoding.Default.GetBytes(str)));
        }
        
        public static Guid UniqueFromParts(params string[] parts)
        {
            // Parts are joined with '/', so ("a", "b") and ("a/b") give the same GUID.
            return UniqueFromString(string.Join("/", parts));
        }
    }
