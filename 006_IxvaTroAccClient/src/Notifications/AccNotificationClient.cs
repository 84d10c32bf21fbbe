/*
 * Reads a long-lived HTTP notification stream and raises one Messages event per decoded protobuf
 * message, reporting failures through Errors. EstablishChannel opens the stream and loops over
 * ReadNextNotificationAsync. That method parses a slice header and then uses
 * GuaranteedLengthReadAsync to gather the service name and the payload, following the payload into
 * later slices of the same channel. Each EstablishChannel call cancels the previous loop through
 * the shared cancellation source field, and DisconnectChannel or Dispose cancels the current one.
 */
using System;
using System.Buffers;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Ardalis.GuardClauses;

using Google.Protobuf;

using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Extensions;
using IxvaTro.Common.Logging;

namespace IxvaTro.AccClient.Notifications;

/// <summary>
/// Provides notifications the about access control events.
/// </summary>
public class AccNotificationClient<T> : IAccNotificationClient<T>
    where T : IMessage
{
    /// <summary>
    /// Upper bound for a service name length, a header and the bytes left in a slice; larger values
    /// raise InvalidDataException.
    /// </summary>
    private const int MaximumSliceSize = 1300;

    private readonly IAccHttpClient httpClient;
    private readonly AccMessageParser<T> parser = new();
    private bool isDisposed;
    /// <summary>
    /// Source for the running EstablishChannel loop, swapped atomically by each new call. It may
    /// already be disposed, because each call disposes its own source when it returns.
    /// </summary>
    private CancellationTokenSource? currentReadOperationCancellationTokenSource;

    /// <summary>
    /// Initializes a new instance of <see cref="AccNotificationClient{T}" />
    /// </summary>
    /// <param name="httpClient">Httpclient that has already been connected to the target system</param>
    public AccNotificationClient(IAccHttpClient httpClient)
    {
        Guard.Against.Null(httpClient);
        this.httpClient = httpClient;
    }

    #region IDisposable

    /// <inheritdoc />
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (isDisposed)
        {
            return;
        }

        if (disposing)
        {
            DisconnectChannel();
            // The HTTP client passed to the constructor is disposed here, so it must not be shared
            // with code that outlives this object.
            this.httpClient.Dispose();
            this.currentReadOperationCancellationTokenSource?.Dispose();
        }

        isDisposed = true;
    }

    #endregion

    /// <inheritdoc />
    public event EventHandler<AccMessageEventArgs<T>>? Messages;

    /// <inheritdoc />
    public event EventHandler<ErrorEventArgs>? Errors;

    /// <inheritdoc />
    public async Task EstablishChannel()
    {
        using CancellationTokenSource thisOperationCancellationTokenSrc = new();

        CancellationToken cancellationToken = thisOperationCancellationTokenSrc.Token;

        try
        {
            // Installs this call's source and cancels the previous loop's source, so a second
            // EstablishChannel call stops the first. A previous source that is already disposed
            // lands in the catch below.
            CancellationTokenSource? prevOperationCancellationTokenSrc = Interlocked.Exchange(ref currentReadOperationCancellationTokenSource, thisOperationCancellationTokenSrc);
            if (prevOperationCancellationTokenSrc is not null)
            {
                await prevOperationCancellationTokenSrc.CancelAsync()
                                                       .ConfigureAwait(false);
            }
        }
        catch (ObjectDisposedException)
        {
            this.Logger().Debug("Previous operation completed and its cancellation token was disposed");
        }

        ObjectDisposedException.ThrowIf(isDisposed, this);

        const string notificatonUrl = "/notification5/client";

        // ResponseHeadersRead makes the call return once the headers arrive, so the body is read
        // as an open-ended stream and is not buffered in full.
        HttpResponseMessage response = await httpClient.GetAsync(notificatonUrl,
                                                                 HttpCompletionOption.ResponseHeadersRead,
                                                                 cancellationToken)
                                                       .ConfigureAwait(false);

        if (!response.IsSuccessStatusCode)
        {
            // A non-success status ends the call with the status code attached, and no event is
            // raised.
            throw new HttpRequestException("Error requesting notifications", null, response.StatusCode);
        }

        Stream content = await response.Content.ReadAsStreamAsync(thisOperationCancellationTokenSrc.Token)
                                        .ConfigureAwait(false);

        await using BufferedStream notificationStream = new(content);

        // Runs until this call's source is cancelled, by a newer EstablishChannel, by
        // DisconnectChannel or by Dispose, or until the stream ends.
        while (!thisOperationCancellationTokenSrc.IsCancellationRequested)
        {
            try
            {
                NotificationReadOperation<T> readOperation = await ReadNextNotificationAsync(notificationStream, thisOperationCancellationTokenSrc.Token)
                    .ConfigureAwait(false);

                readOperation.ThrowIfCancellationRequested();

                // Ignore empty messages
                if (readOperation.Payload is null)
                {
                    continue;
                }

                // Copying the delegate first keeps a concurrent unsubscribe from turning the
                // invoke into a call on null.
                EventHandler<AccMessageEventArgs<T>>? handlers = this.Messages;
                handlers?.Invoke(this, new AccMessageEventArgs<T>(readOperation.Payload));
            }
            catch (Exception ex) when (thisOperationCancellationTokenSrc.IsCancellationRequested)
            {
                // Exceptions raised after cancellation, including OperationCanceledException,
                // still go to Errors; the loop condition then ends the loop.
                this.Logger().Debug("Operation cancelled");
                EventHandler<ErrorEventArgs>? haldlers = this.Errors;
                haldlers?.Invoke(this, new ErrorEventArgs(ex));
            }
            catch (Exception ex)
            {
                EventHandler<ErrorEventArgs>? haldlers = this.Errors;
                haldlers?.Invoke(this, new ErrorEventArgs(ex));

                // Only end of stream stops the loop. Other failures, such as InvalidDataException,
                // are reported, and reading resumes from wherever the stream was left.
                if (ex is EndOfStreamException)
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Cancels the EstablishChannel operation
    /// </summary>
    public void DisconnectChannel()
    {
        try
        {
            // Cancel throws if a finished EstablishChannel has already disposed the source; that
            // exception, like any other, is logged and swallowed.
            this.currentReadOperationCancellationTokenSource?.Cancel();
        }
        catch (Exception ex)
        {
            this.Logger().Information(ex, "Error while cancelling read operation.");
        }
    }

    /// <summary>
    /// Reads one complete notification. It skips zero-length slices, reads the slice size, channel,
    /// service name length, ASCII service name and payload length, checks the header limits, then
    /// reads the payload, which may continue into following slices, and parses it.
    /// </summary>
    private async Task<NotificationReadOperation<T>> ReadNextNotificationAsync(Stream stream, CancellationToken token)
    {
        NotificationReadOperation<T> readOperation = new(stream, token);
        int sliceSize;

        // Slice size must be greater than zero.
        // -- Skip over zero-length slices in the notification stream.
        do
        {
            sliceSize = await readOperation.ReadVarint32Async()
                                           .ConfigureAwait(false);

            readOperation.ThrowIfCancellationRequested();
        } while (sliceSize == 0);

        // Mark the beginning of the slice.
        readOperation.StartNextSlice(sliceSize);
        // Start mark for HeaderSize. The header size is how much BytesConsumedCount grows from
        // here, and that count changes only through ByteConsumed and BytesConsumed.
        int startingPos = readOperation.BytesConsumedCount;

        readOperation.Channel = await readOperation.ReadVarint32Async()
                                                   .ConfigureAwait(false);

        readOperation.ServiceNameSize = await readOperation.ReadVarint32Async()
                                                           .ConfigureAwait(false);

        // The service name is part of the header and must fit within a single slice.
        if (readOperation.ServiceNameSize < 0 || readOperation.ServiceNameSize > MaximumSliceSize)
        {
            // A negative or over-limit name length is rejected before a buffer of that size is
            // allocated.
            throw new InvalidDataException();
        }

        // Read the service name as a string
        byte[] serviceNameBytes = await GuaranteedLengthReadAsync(readOperation, readOperation.ServiceNameSize).ConfigureAwait(false);
        readOperation.ServiceName = Encoding.ASCII.GetString(serviceNameBytes);

        readOperation.PayloadSize = await readOperation.ReadVarint32Async()
                                                       .ConfigureAwait(false);

        if (readOperation.PayloadSize < 0)
        {
            // A negative size would be an invalid array length, so it is rejected here.
            throw new InvalidDataException();
        }

        // Example: a one-byte channel, a one-byte name length, a five-byte name and a one-byte
        // payload length give a HeaderSize of 8.
        readOperation.HeaderSize = readOperation.BytesConsumedCount - startingPos;

        this.Logger().Verbose("Channel={Channel}, BytesConsumedCount={BytesConsumedCount}, StartingPosition={DtartingPos}, PayloadSize={PayloadSize}, SliceSize={SliceSize}, ServiceName={ServiceName}, HeaderSize={HeaderSize}"
                      , readOperation.Channel
                      , readOperation.BytesConsumedCount
                      , startingPos
                      , readOperation.PayloadSize
                      , sliceSize
                      , readOperation.ServiceName
                      , readOperation.HeaderSize);

        // Verify HeaderIsWithinLimits invariant.
        if (readOperation.HeaderSize > MaximumSliceSize || readOperation.HeaderSize > sliceSize)
        {
            // The header must fit inside this slice; otherwise the remaining slice size passed
            // below would be negative.
            throw new InvalidDataException();
        }

        // With sliceSize 100 and HeaderSize 8, up to 92 payload bytes come from this slice, so a
        // 150-byte payload takes its last 58 bytes from the next slice.
        byte[] messageBytes = await GuaranteedLengthReadAsync(readOperation, readOperation.PayloadSize, sliceSize - readOperation.HeaderSize)
           .ConfigureAwait(false);

        readOperation.Payload = this.parser.ParseResponseBody(messageBytes);

        // At the end of the notificatation slice, report the action.
        readOperation.Finished();
        return readOperation;
    }

    /// <summary>
    /// Fills a buffer of exactly size bytes. It reads at most sliceRemainingSize bytes before it
    /// must read the next slice's size and channel. The default lets the service name read ignore
    /// slice bounds up to MaximumSliceSize.
    /// </summary>
    private static async Task<byte[]> GuaranteedLengthReadAsync(NotificationReadOperation<T> readOperation, int size, int sliceRemainingSize = MaximumSliceSize)
    {
        Guard.Against.Null(readOperation);

        var slicesRead = 0;
        var buffer = new byte[size];
        var totalReadByteCount = 0;

        while (true)
        {
            // Can read up to what's left in this slice or until the complete message is read.
            int readCount = Math.Min(sliceRemainingSize, size - totalReadByteCount);

            // Read the bytes from the notification stream.
            int bytesRead = readCount == 0 ? 0 : await readOperation.Stream.ReadAsync(buffer.AsMemory(totalReadByteCount, readCount), readOperation.CancellationToken)
                .ConfigureAwait(false);

            readOperation.ThrowIfCancellationRequested();

            // EOS? All good messages should be complete before the notification stream ends.
            if (bytesRead == 0 && readCount > 0)
            {
                // A zero-byte read while bytes are still wanted means the stream ended
                // mid-message. When readCount is zero, as for a zero size or a used-up slice, no
                // read is made and this check is skipped.
                throw new EndOfStreamException();
            }

            sliceRemainingSize -= bytesRead;
            totalReadByteCount += bytesRead;

            slicesRead++;

            // Is the complete message body read?
            if (totalReadByteCount >= size)
            {
                // Checked before the slice-end test, so a payload that ends exactly on a slice
                // boundary does not read the next slice's header.
                break;
            }

            // Is the whole slice read?
            if (sliceRemainingSize == 0)
            {
                // Read the channel number in the next slice to ensure that's still on track.
                // -- There are two VarInts at the beginning of every slice.
                int sliceSize = await readOperation.ReadVarint32Async()
                                                   .ConfigureAwait(false);

                // Mark the beginning of the next slice.
                readOperation.StartNextSlice(sliceSize);
                int newSliceStart = readOperation.BytesConsumedCount;

                // Verify the next slice is for the expected channel.
                int channel = await readOperation.ReadVarint32Async()
                                                 .ConfigureAwait(false);

                // Continuation slices repeat the channel number; a mismatch means the stream is
                // out of step, and the message is abandoned.
                if (readOperation.Channel != channel)
                {
                    throw new InvalidDataException($"Slice channels do not match. {readOperation.Channel} != {channel}.");
                }

                // Calculate the size of the remainder of the slice after reading the two VarInts.
                sliceRemainingSize = sliceSize - (readOperation.BytesConsumedCount - newSliceStart);

                // Verify SliceTotalByteCountIsWithinLimits invariant.
                if (sliceRemainingSize > MaximumSliceSize || sliceRemainingSize < 0)
                {
                    // Example: a next slice size of 59 with a one-byte channel leaves 58 bytes. A
                    // slice size smaller than the channel varint goes negative and is rejected.
                    throw new InvalidDataException($"sliceRemainingSize [{sliceRemainingSize}] is too big.");
                }
            }

            readOperation.ThrowIfCancellationRequested();
        }

        // Notify the read callback target of the bytes read.
        readOperation.BytesConsumed(buffer, totalReadByteCount);
        // Bytes are recorded once, after the whole read, so HeaderSize, measured afterwards,
        // includes the service name.
        return buffer;
    }
}
