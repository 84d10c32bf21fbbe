/*
 * Holds the fixed set of time-match rules for media queries. Each rule pairs a readable name with
 * the short code that GetMpdAsync appends after the time in the request.
 */
namespace IxvaTro.AccCompat.Clients;

/// <summary>
/// Type-safe enum class (https://learn.microsoft.com/en-us/dotnet/csharp/language-reference/builtin-types/enum#a-working-enum-alternative)
/// Specifies how the server should consider the requested time 
/// </summary>
public sealed class QueryMatch
{
    public static readonly QueryMatch Equal = new("Equal", "e");

    public static readonly QueryMatch Closest = new("Closest", "c");

    public static readonly QueryMatch Less = new("Less", "l");

    public static readonly QueryMatch LessEqual = new("LessEqual", "le");

    public static readonly QueryMatch Greater = new("Greater", "g");

    public static readonly QueryMatch GreaterEqual = new("GreaterEqual", "ge");
    public string Name { get; }

    public string Value { get; }

    /// <summary>
    /// The constructor is private and the class is sealed, so the six static fields are the only
    /// instances and can be compared by reference.
    /// </summary>
    private QueryMatch(string name, string value)
    {
        this.Name = name;
        this.Value = value;
    }
}
