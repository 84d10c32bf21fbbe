namespace IxvaTro.AccCompat.ResourceTree;

/// <summary>
/// Constants shared across components that work with the resource tree.
/// </summary>
public static class ResourceTreeConstants
{
    /// <summary>
    /// The notification topic for ResourceTreeUpdated notifications.
    /// </summary>
    public const string ResourceTreeUpdated = "ResourceTreeUpdated";
}
