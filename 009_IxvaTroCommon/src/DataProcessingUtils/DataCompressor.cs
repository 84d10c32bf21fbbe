/*
 * Gzip-compresses and gzip-decompresses whole byte arrays in memory. Each method copies from one
 * MemoryStream to another through a GZipStream, then returns the collected output through
 * ToByteArrayAsync.
 */
using System.IO.Compression;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.IO;

namespace IxvaTro.Common.DataProcessingUtils;

[Component(typeof(IDataCompressor), ComponentLifetime.Singleton)]
public class DataCompressor : IDataCompressor
{
    public async Task<byte[]> CompressBytesArray(byte[] bytesToCompress, CompressionLevel compressionLevel = CompressionLevel.SmallestSize)
    {
        await using var memoryStreamInput = new MemoryStream(bytesToCompress);
        await using var memoryStreamOutput = new MemoryStream();
        
        // The GZipStream is disposed before the output is read. Disposal flushes the last
        // compressed block and the gzip footer, so reading any earlier would give a truncated
        // result.
        await using (var gZipStream = new GZipStream(memoryStreamOutput, compressionLevel))
        {
            await memoryStreamInput.CopyToAsync(gZipStream).ConfigureAwait(false);
        }
        
        return await memoryStreamOutput.ToByteArrayAsync().ConfigureAwait(false);
    }

    public async Task<byte[]> DecompressBytesArray(byte[] bytesToDecompress)
    {
        await using var memoryStreamInput = new MemoryStream(bytesToDecompress);
        await using var memoryStreamOutput = new MemoryStream();
        
        // Input that is not valid gzip data makes the copy below throw instead of returning
        // partial bytes.
        await using (var gZipStream = new GZipStream(memoryStreamInput, CompressionMode.Decompress))
        {
            await gZipStream.CopyToAsync(memoryStreamOutput).ConfigureAwait(false);
        }

        return await memoryStreamOutput.ToByteArrayAsync().ConfigureAwait(false);
    }
}
