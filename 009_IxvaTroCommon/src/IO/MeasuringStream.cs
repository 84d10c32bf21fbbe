/*
 * Counts bytes passing through by overriding the after-hooks. It keeps separate read and write
 * totals and raises BytesRead or BytesWritten with the new total after every operation.
 */
namespace IxvaTro.Common.IO;

public class MeasuringStream(Stream next) : DecoratorBaseStream(next)
{
    #region Read

    long cumulativeBytesRead;
    public event EventHandler<StreamIOEventArgs>? BytesRead;

    protected override void AfterRead(int bytesRead)
    {
        cumulativeBytesRead += bytesRead;
        // Raised synchronously on the reading thread, even for end-of-stream reads that add 0.
        BytesRead?.Invoke(this, new StreamIOEventArgs { CumulativeBytes = cumulativeBytesRead });
    }

    #endregion

    #region Write

    long cumulativeBytesWritten;

    public event EventHandler<StreamIOEventArgs>? BytesWritten;

    protected override void AfterWrite(int bytesWritten)
    {
        cumulativeBytesWritten += bytesWritten;
        BytesWritten?.Invoke(this, new StreamIOEventArgs { CumulativeBytes = cumulativeBytesWritten });
    }

    #endregion
}
