namespace IxvaTro.AccCompat.Session;

using System;
using AccClient.Models;

/// <summary>
/// Carries the established session; Session is required, so initializers must always set it.
/// </summary>
public class AccSessionEstablishedEventArgs : EventArgs
{
    /// <summary>
    /// ACC session object for this event
    /// </summary>
    public required IAccSession Session { get; init; }
}
