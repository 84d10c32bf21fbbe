/*
 * Event arguments that carry one Guid, which is passed to the constructor and readable afterward.
 */
namespace IxvaTro.AccCompat.Session;

using System;

public class AccSessionFailureEventArgs : EventArgs
{
    public AccSessionFailureEventArgs(Guid sessionId)
    {
        SessionId = sessionId;
    }

    public Guid SessionId { get; init; }
}
