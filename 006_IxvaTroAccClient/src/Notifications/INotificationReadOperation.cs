using System.Collections.Generic;
using System.IO;
using System.Threading;
using IxvaTro.AccClient.Constants;

namespace IxvaTro.AccClient.Notifications {
    /// <summary>
    /// Cursor for reading the notification stream in slices. BytesConsumedCount is cumulative
    /// across slices, and CurrentSliceNumber counts from zero. StartNextSlice is valid only once
    /// the current slice is finished and throws InvalidOperationException otherwise. BytesConsumed
    /// counts readCount, not the list size: a reused 4096-byte buffer that received 100 bytes adds
    /// 100.
    /// </summary>
    public interface INotificationReadOperation {
        /// <summary>
        /// Stream of incoming bytes from the notification channel
        /// </summary>
        Stream Stream { get; }
        /// <summary>
        /// The token used to test for cancellation- update this to cancel the notification channel
        /// </summary>
        CancellationToken CancellationToken { get; }
        /// <summary>
        /// Used to read and mark the number of bytes successfully read/consumed from the stream
        /// Note: This does not reset after a successful "slice" is read
        /// </summary>
        int BytesConsumedCount { get; }
        /// <summary>
        /// The channel that was assigned to this notification channel
        /// </summary>
        int Channel { get; }
        /// <summary>
        /// Keeps track of the slice being read (zero-indexed)
        /// </summary>
        int CurrentSliceNumber { get; }
        /// <summary>
        /// Defines a page of data from the stream.
        /// </summary>
        /// <param name="bytes">Collection of bytes read from the stream</param>
        /// <param name="readCount">The number of bytes read from the stream. Specified because ICollection size is ambiguous since you may allocate once and read multiple times</param>
        void BytesConsumed( IList<byte> bytes, int readCount );
        /// <summary>
        /// Marks a single byte as consumed
        /// </summary>
        void ByteConsumed( byte b );

        /// <summary>
        /// Throws an OperationCanceled exception if cancellation has been requested
        /// </summary>
        /// <exception cref="System.OperationCanceledException">Thrown if cancellation has been requested</exception>
        void ThrowIfCancellationRequested();
        /// <summary>
        /// Starts reading a new packet from the stream
        /// </summary>
        /// <exception cref="System.InvalidOperationException">Thrown if the current slice hasn't finished</exception>
        void StartNextSlice( int sliceSize );
        /// <summary>
        /// Forcefully marks the operation as finished
        /// </summary>
        void Finished();
    }
}
