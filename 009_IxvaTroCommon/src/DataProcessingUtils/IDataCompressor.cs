/*
 * Asynchronous byte-array compression and decompression; compression uses SmallestSize unless the
 * caller passes another level.
 */
using System.IO.Compression;

namespace IxvaTro.Common.DataProcessingUtils
{
    public interface IDataCompressor
    {
        Task<byte[]> CompressBytesArray(byte[] bytesToCompress, CompressionLevel compressionLevel = CompressionLevel.SmallestSize);

        Task<byte[]> DecompressBytesArray(byte[] bytesToDecompress);
    }
}
