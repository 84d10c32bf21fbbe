/*
 * Holds the state of reading one notification: the source stream, a cancellation token, header
 * fields and a typed payload that code in the same assembly sets, plus a running byte count and
 * slice counter. The consume, slice and finish calls only update counters and keep no data.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Google.Protobuf;

namespace IxvaTro.AccClient.Notifications;

/// <summary>
/// Tracks the state of reading one notification from the notification stream.
/// </summary>
public class NotificationReadOperation<T> : INotificationReadOperation
    where T : IMessage
{
    /// <summary>
    /// Only the stream and token are stored here; every other property keeps its initial value
    /// until set.
    /// </summary>
    public NotificationReadOperation(Stream stream, CancellationToken cancellationToken)
    {
        Stream = stream;
        CancellationToken = cancellationToken;
    }

    public string ServiceName
    {
        get;
        internal set;
    } = string.Empty;

    // -1 until the first StartNextSlice, so the first slice read is number 0.
    public int CurrentSliceNumber
    {
        get;
        private set;
    } = -1;

    public Stream Stream
    {
        get;
        init;
    }

    public int BytesConsumedCount
    {
        get;
        private set;
    }

    public int Channel
    {
        get;
        internal set;
    }

    public int ServiceNameSize
    {
        get;
        internal set;
    }

    public int HeaderSize
    {
        get;
        internal set;
    }

    public int PayloadSize
    {
        get;
        internal set;
    }

    public T? Payload
    {
        get;
        internal set;
    }

    public CancellationToken CancellationToken { get; }

    /// <summary>
    /// Only readCount is added and the list is ignored, so calls with 4 and then 3 give a total of
    /// 7.
    /// </summary>
    public void BytesConsumed(IList<byte> bytes, int readCount)
    {
        BytesConsumedCount += readCount;
    }

    public void ByteConsumed(byte b)
    {
        BytesConsumedCount++;
    }

    public void ThrowIfCancellationRequested()
    {
        CancellationToken.ThrowIfCancellationRequested();
    }

    /// <summary>
    /// The slice size is not stored; only the slice number advances.
    /// </summary>
    public void StartNextSlice(int sliceSize)
    {
        CurrentSliceNumber++;
    }

    /// <summary>
    /// Marks the end of the read, but changes no state.
    /// </summary>
    public void Finished()
    {
    }
}
