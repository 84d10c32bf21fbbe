/*
 * Copies a stream's content into a file or a byte array, after guarding against a null stream.
 */
using Ardalis.GuardClauses;

namespace IxvaTro.Common.IO;

public static class StreamExtensions
{
    public static void CopyToFile(this Stream stream, string file)
    {
        Guard.Against.Null(stream);
        // File.Create overwrites an existing file, and the copy starts at the source stream's
        // current position.
        var output = File.Create(file);
        using (output)
        {
            stream.CopyTo(output);
        }
    }

    public static byte[] ToByteArray(this Stream stream)
    {
        Guard.Against.Null(stream);

        // A MemoryStream's ToArray returns its whole content regardless of Position, whereas other
        // streams are copied from their current position onward.
        if (stream is MemoryStream memoryStream)
        {
            return memoryStream.ToArray();
        }

        // Capacity 4KB if we can't know the stream length. Chosen arbitrarily.
        using var outStream = new MemoryStream(stream.CanSeek ? (int)stream.Length : 4 * 1024);
        stream.CopyTo(outStream);
        return outStream.ToArray();
    }

    public static async Task<byte[]> ToByteArrayAsync(this Stream stream)
    {
        Guard.Against.Null(stream);

        if (stream is MemoryStream memoryStream)
        {
            return memoryStream.ToArray();
        }

        // Capacity 4KB if we can't know the stream length. Chosen arbitrarily.
        using var outStream = new MemoryStream(stream.CanSeek ? (int)stream.Length : 4 * 1024);
        // Same steps as ToByteArray, except the copy is awaited, and the MemoryStream shortcut
        // returns without awaiting.
        await stream.CopyToAsync(outStream).ConfigureAwait(false);
        return outStream.ToArray();
    }
}
