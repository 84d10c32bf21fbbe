/*
 * Extension helpers for switching 16-byte GUID values between .NET Guid byte layout and written
 * order, for mapping AccClientServiceType values to service names, and for reading a base-128
 * varint from a notification stream. ReadVarint32Async pulls one byte at a time through
 * ReadNextByteAsync, which reports each consumed byte to the read operation and then checks
 * cancellation.
 */
using Ardalis.GuardClauses;
using Google.Protobuf;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Notifications;
using System.IO;

namespace IxvaTro.AccClient.Extensions
{
    public static class AccClientExtensions
    {
        /// <summary>
        /// Returns a new array with the first three Guid fields reversed, e.g.
        /// 00112233-4455-6677-8899-aabbccddeeff is 33 22 11 00 55 44 77 66 88 99... from
        /// ToByteArray and 00 11 22 33 44 55 66 77 88 99... after the swap; the input is left
        /// unchanged, and any length other than 16 throws.
        /// </summary>
        internal static byte[] GuidSwapByteOrder(this byte[] guidBytes)
        {
            Guard.Against.OutOfRange(guidBytes.Length, nameof(guidBytes), 16, 16);

            byte[] result = new byte[16];
            Array.Copy(guidBytes, result, 16);

            Array.Reverse(result, 0, 4);
            Array.Reverse(result, 4, 2);
            Array.Reverse(result, 6, 2);

            return result;
        }

        public static byte[] GuidToByteArraySwapByteOrder(this Guid guid)
        {
            return guid.ToByteArray().GuidSwapByteOrder();
        }

        public static ByteString GuidToByteStringSwapByteOrder(this byte[] guidBytes)
        {
            Guard.Against.Null(guidBytes, nameof(guidBytes));
            Guard.Against.OutOfRange(guidBytes.Length, nameof(guidBytes), 16, 16);

            return ByteString.CopyFrom(guidBytes.GuidSwapByteOrder());
        }

        public static ByteString GuidToByteStringSwapByteOrder(this Guid guid)
        {
            return guid.ToByteArray().GuidToByteStringSwapByteOrder();
        }

        /// <summary>
        /// Events maps to EventsRpc and the other seven members map to their own names; any other
        /// value throws ArgumentException.
        /// </summary>
        internal static string ToServiceName(this AccClientServiceType serviceType)
        {
            return serviceType switch
            {
                AccClientServiceType.Login => "Login",
                AccClientServiceType.Directory => "Directory",
                AccClientServiceType.Nodes => "Nodes",
                AccClientServiceType.Events => "EventsRpc",
                AccClientServiceType.ClusterMgmt => "ClusterMgmt",
                AccClientServiceType.Cloud => "Cloud",
                AccClientServiceType.DeviceMgmt => "DeviceMgmt",
                AccClientServiceType.Query => "Query",
                _ => throw new ArgumentException($"{serviceType} not found."),
            };
        }

        /// <summary>
        /// Each byte adds its low 7 bits at the current offset, and a clear high bit ends the
        /// number, e.g. 0xAC 0x02 gives 0x2C | (0x02 &lt;&lt; 7) = 300. After five bytes the 32-bit
        /// result is complete, bytes six to ten are read but discarded, and a tenth byte that still
        /// has its high bit set throws InvalidDataException.
        /// </summary>
        public static async Task<int> ReadVarint32Async(this INotificationReadOperation readOperation)
        {
            Guard.Against.Null(readOperation, nameof(readOperation));

            int result = 0;
            int offset = 0;

            // One single-byte buffer and its Memory view are reused for every read.
            byte[]? byteBuffer = new byte[1];
            Memory<byte> byteBufferAsMemory = byteBuffer.AsMemory(0, 1);
            while (offset < 32)
            {
                int nextByte = await ReadNextByteAsync(readOperation, byteBuffer, byteBufferAsMemory).ConfigureAwait(continueOnCapturedContext: false);
                result |= (nextByte & 0x7F) << offset;
                if ((nextByte & 0x80) == 0)
                {
                    return result;
                }
                offset += 7;
            }

            // Keep reading up to 64 bits.
            while (offset < 64)
            {
                int nextByte = await ReadNextByteAsync(readOperation, byteBuffer, byteBufferAsMemory).ConfigureAwait(continueOnCapturedContext: false);
                if ((nextByte & 0x80) == 0)
                {
                    return result;
                }
                offset += 7;
            }

            throw new InvalidDataException();
        }

        private static async Task<int> ReadNextByteAsync(this INotificationReadOperation readOperation, byte[] byteBuffer, Memory<byte> byteBufferAsMemory)
        {
            // A read of zero bytes means the stream ended in the middle of a number; the byte is
            // reported as consumed before the cancellation check, so a cancelled read still counts
            // it.
            if (await readOperation.Stream.ReadAsync(byteBufferAsMemory, readOperation.CancellationToken).ConfigureAwait(continueOnCapturedContext: false) <= 0)
            {
                throw new EndOfStreamException();
            }
            readOperation.ByteConsumed(byteBuffer[0]);
            readOperation.ThrowIfCancellationRequested();
            return byteBuffer[0];
        }
    }
}
