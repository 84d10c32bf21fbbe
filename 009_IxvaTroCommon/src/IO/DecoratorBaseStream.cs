/*
 * Wraps an inner stream and forwards reads, writes and flushes to it. Around each transfer it
 * calls overridable hooks, so subclasses can observe byte counts without reimplementing the
 * forwarding. Seeking, setting the position or length, and the Begin/End asynchronous pattern all
 * throw NotSupportedException. Disposal drops the inner reference, and after that every forwarding
 * method throws ObjectDisposedException. Read hooks get the requested size before the read and the
 * actual count after it. Write hooks get the buffer length both times.
 */
using System.Runtime.InteropServices;

namespace IxvaTro.Common.IO;

public abstract class DecoratorBaseStream : Stream
{
    /// <summary>
    /// Null once disposed, and this null is also the disposed flag that CheckDisposed tests.
    /// </summary>
    private Stream? next;

    protected DecoratorBaseStream(Stream stream) => next = stream;

    protected virtual void BeforeRead(int bufferSize)
    {
    }

    protected virtual void AfterRead(int bytesRead)
    {
    }

    protected virtual void BeforeWrite(int bytesToWrite)
    {
    }

    protected virtual void AfterWrite(int bytesWritten)
    {
    }

    #region Properties

    /// <summary>
    /// Once disposed, these properties report false or 0 instead of throwing.
    /// </summary>
    public override bool CanRead => next?.CanRead ?? false;

    public override bool CanWrite => next?.CanWrite ?? false;

    public override bool CanSeek => next?.CanSeek ?? false;

    public override long Length => next?.Length ?? 0L;

    public override long Position
    {
        get => next?.Position ?? 0L;
        set => throw new NotSupportedException();
    }

    #endregion

    #region Methods

    public override void Flush()
    {
        CheckDisposed();
        next!.Flush();
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        throw new NotSupportedException();
    }

    public override void SetLength(long value)
    {
        throw new NotSupportedException();
    }

    public override int ReadByte()
    {
        CheckDisposed();
        BeforeRead(1);
        var res = -1;
        try
        {
            return res = next!.ReadByte();
        }
        finally
        {
            // Runs in finally, so AfterRead is called even when the inner read returns -1 at
            // end of stream or throws, and then receives 0.
            AfterRead(res == -1 ? 0 : 1);
        }
    }

    public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback? callback, object? state)
    {
        throw new NotSupportedException();
    }

    public override int EndRead(IAsyncResult asyncResult)
    {
        throw new NotSupportedException();
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        CheckDisposed();
        // Unlike ReadByte, AfterRead is skipped if the inner read throws. A short read reports
        // what arrived: BeforeRead(4096) can be followed by AfterRead(100), and by AfterRead(0) at
        // end of stream.
        BeforeRead(count);
        var res = next!.Read(buffer, offset, count);
        AfterRead(res);
        return res;
    }

    public override int Read(Span<byte> buffer)
    {
        CheckDisposed();
        BeforeRead(buffer.Length);
        var res = next!.Read(buffer);
        AfterRead(res);
        return res;
    }

    public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback? callback,
        object? state)
    {
        throw new NotSupportedException();
    }

    public override void EndWrite(IAsyncResult asyncResult)
    {
        throw new NotSupportedException();
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        CheckDisposed();
        // AfterWrite receives the requested count, not a measured one, and is skipped if the inner
        // write throws.
        BeforeWrite(count);
        next!.Write(buffer, offset, count);
        AfterWrite(count);
    }

    public override void WriteByte(byte value)
    {
        CheckDisposed();
        BeforeWrite(1);
        // Sends the byte as a one-element span over the parameter, so the inner stream's span
        // Write handles it and no array is allocated.
        next!.Write(MemoryMarshal.CreateReadOnlySpan(in value, 1));
        AfterWrite(1);
    }

    public override void Write(ReadOnlySpan<byte> buffer)
    {
        CheckDisposed();
        BeforeWrite(buffer.Length);
        next!.Write(buffer);
        AfterWrite(buffer.Length);
    }

    public override void CopyTo(Stream destination, int bufferSize)
    {
        CheckDisposed();
        // The base implementation reads through this stream's own Read overrides, so the read
        // hooks fire for every chunk copied.
        base.CopyTo(destination, bufferSize);
    }

    protected override void Dispose(bool disposing)
    {
        try
        {
            // The inner stream is disposed only on the disposing path, but the reference is
            // cleared on either path, and base.Dispose always runs.
            if (disposing) next?.Dispose();

            next = null;
        }
        finally
        {
            base.Dispose(disposing);
        }
    }
    #endregion
    #region Async

    public override async ValueTask DisposeAsync()
    {
        // Clears the reference before awaiting, so a second call skips the inner dispose and other
        // members already see the stream as disposed.
        if (next is { } n)
        {
            next = null;
            await n.DisposeAsync().ConfigureAwait(false);
        }
        await base.DisposeAsync().ConfigureAwait(false);
        GC.SuppressFinalize(this);
    }
    public override async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
    {
        CheckDisposed();
        BeforeRead(count);
        var res = await next!.ReadAsync(buffer.AsMemory(offset, count), cancellationToken).ConfigureAwait(false);
        AfterRead(res);
        return res;
    }

    public override async ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
    {
        CheckDisposed();
        BeforeRead(buffer.Length);
        var res = await next!.ReadAsync(buffer, cancellationToken).ConfigureAwait(false);
        AfterRead(res);
        return res;
    }

    public override async Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
    {
        CheckDisposed();
        BeforeWrite(count);
        await next!.WriteAsync(buffer.AsMemory(offset, count), cancellationToken).ConfigureAwait(false);
        AfterWrite(count);
    }

    public override async ValueTask WriteAsync(ReadOnlyMemory<byte> buffer, CancellationToken cancellationToken = default)
    {
        CheckDisposed();
        BeforeWrite(buffer.Length);
        await next!.WriteAsync(buffer, cancellationToken).ConfigureAwait(false);
        AfterWrite(buffer.Length);
    }

    public override Task FlushAsync(CancellationToken cancellationToken)
    {
        CheckDisposed();
        return next!.FlushAsync(cancellationToken);
    }

    public override Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
    {
        CheckDisposed();
        return base.CopyToAsync(destination, bufferSize, cancellationToken);
    }

    #endregion
    #region Private methods

    /// <summary>
    /// Any member that touches the inner stream calls this first.
    /// </summary>
    private void CheckDisposed() => ObjectDisposedException.ThrowIf(next is null, typeof(DecoratorBaseStream));

    #endregion
}
