/*
 * Describes a stream I/O event by direction and by the running byte total so far.
 */
namespace IxvaTro.Common.IO;

public class StreamIOEventArgs : EventArgs
{
    public IODirection Direction { get; init; }

    public long CumulativeBytes { get; init; }

    public enum IODirection
    {
        Read,

        Write
    }
}
