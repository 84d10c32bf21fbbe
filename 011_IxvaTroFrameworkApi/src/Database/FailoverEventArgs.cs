using System;
namespace IxvaTro.Framework.Api.Database;

// Note that EventArgs lacks sealed modifier.
public class FailoverEventArgs : EventArgs
{
    /// <summary>
    /// Indicates if this database role that just failed over is the publisher or the subscriber.
    /// </summary>
    public bool IsPublisher { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="FailoverEventArgs"/> class with the specified database role.
    /// </summary>
    /// <param name="isPublisher">A boolean value indicating whether the database role is a publisher.</param>
    public FailoverEventArgs(bool isPublisher)
    {
        // Only the role flag is carried. Handlers cannot tell from these args which database or
        // node failed over.
        IsPublisher = isPublisher;
    }
}
