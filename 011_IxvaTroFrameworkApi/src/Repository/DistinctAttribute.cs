namespace IxvaTro.Framework.Api.Repository;

/// <summary>
/// Marks a class to have duplicate records removed. Returned as a distinct collection. 
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class DistinctAttribute : Attribute
{
    /// <summary>
    /// Has no parameters; its presence alone marks the class for distinct results.
    /// </summary>
    public DistinctAttribute()
    {
    }
}
