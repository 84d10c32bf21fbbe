/*
 * One documented config property: name, type, summary and default, all as strings.
 */
namespace IxvaTro.Common.Configuration.AutoDoc;

public record ComponentConfigPropertyDocumentation(string Name, string Type, string Summary, string DefaultValue);
