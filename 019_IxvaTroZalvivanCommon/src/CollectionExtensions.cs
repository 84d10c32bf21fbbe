namespace IxvaTro.Zalvivan.Common;

public static class CollectionExtensions
{
    /// <summary>
    /// True for null or an empty sequence (what Microsoft.IdentityModel.Tokens' CollectionUtilities
    /// offered publicly before it became internal in version 7).
    /// </summary>
    public static bool IsNullOrEmpty<T>(this IEnumerable<T>? enumerable) => enumerable is null || !enumerable.Any();
}
