/*
 * Describes one configuration section and its properties, which default to an empty sequence.
 */
namespace IxvaTro.Common.Configuration.AutoDoc;

public sealed record ComponentConfigDocumentation(string? Name,
    string? SectionName,
    string? Summary) {
    public IEnumerable<ComponentConfigPropertyDocumentation>? Properties { get; init; } = [];
}
