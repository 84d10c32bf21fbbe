/*
 * Holds the identifying details of the client side of a request: a Guid, an optional display name
 * and an optional host.
 */
using System;

namespace IxvaTro.AccClient.Models;

public record AccClientInfo
{
    /// <summary>
    /// The ID.
    /// </summary>
    public Guid ClientId
    {
        get;
        init;
    }

    /// <summary>
    /// The name specified in the Workstation properties.
    /// </summary>
    public string? ClientName
    {
        get;
        init;
    }

    /// <summary>
    /// The client host
    /// </summary>
    public string? ClientHost
    {
        get;
        init;
    }
}
