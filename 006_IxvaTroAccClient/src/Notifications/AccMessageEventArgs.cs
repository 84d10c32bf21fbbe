/*
 * Carries one received notification message to event subscribers. The constructor rejects a null
 * message through a guard clause, so Message is never null once an instance is built.
 */
using System;

using Ardalis.GuardClauses;

using Google.Protobuf;

namespace IxvaTro.AccClient.Notifications;

/// <summary>
/// Provides data for the Messages event.
/// </summary>
/// <typeparam name="T">The type of the message</typeparam>
public class AccMessageEventArgs<T> : EventArgs
    where T : IMessage
{
    /// <summary>
    /// Initializes an new instance of <see cref="AccMessageEventArgs{T}" />
    /// </summary>
    public AccMessageEventArgs(T notification)
    {
        Message = Guard.Against.Null(notification);
    }

    /// <summary>
    /// Notification message
    /// </summary>
    public T Message { get; }
}
