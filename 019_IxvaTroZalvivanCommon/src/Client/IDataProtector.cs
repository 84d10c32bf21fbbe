/*
 * Asynchronous encryption and decryption of single strings or batches, each under a caller-given
 * scope; byte arrays can only be encrypted, yielding a string.
 */
namespace IxvaTro.Zalvivan.Common.Client;

public interface IDataProtector
{
    ValueTask<string> EncryptStringAsync(string toEncrypt, string scope);

    ValueTask<List<string>> EncryptStringsAsync(IEnumerable<string> toEncrypt, string scope);

    ValueTask<string> DecryptStringAsync(string toDecrypt, string scope);

    ValueTask<List<string>> DecryptStringsAsync(IEnumerable<string> toDecrypt, string scope);

    ValueTask<string> EncryptByteArrayAsync(byte[] toEncrypt, string scope);
}
