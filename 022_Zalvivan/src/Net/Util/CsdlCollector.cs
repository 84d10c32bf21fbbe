using System.Reflection;
using System.Text;
using System.Text.Json;
using Microsoft.OData.Edm;
using Microsoft.OData.Edm.Csdl;
using Microsoft.OData.ModelBuilder;
using Zalvivan.V1;

namespace Zalvivan.Net.Util;

/// <summary>
/// Collects the CSDL (JSON) of every tq API version this library carries, keyed by version name
/// ("V1"). The V1 schema is built from the V1 model classes: each resource with an "Id" is an
/// entity type with an entity set of its type name, every other resource is a complex type.
/// </summary>
public static class CsdlCollector
{
    private static readonly Lazy<IDictionary<string, string>> AllCsdl = new(() => new Dictionary<string, string>
    {
        ["V1"] = WriteCsdl(BuildV1Model()),
    });

    /// <summary>Version name to CSDL JSON text.</summary>
    public static IDictionary<string, string> ReadAllCsdlFiles() => new Dictionary<string, string>(AllCsdl.Value);

    private static IEdmModel BuildV1Model()
    {
        var builder = new ODataConventionModelBuilder { Namespace = TqConstants.ZALVIVAN_V1_NAMESPACE };

        IEnumerable<Type> resourceTypes = typeof(Resource).Assembly.GetTypes()
            .Where(t => t.Namespace == TqConstants.ZALVIVAN_V1_NAMESPACE && t is { IsClass: true, IsAbstract: false, IsNested: false, IsGenericType: false, IsPublic: true }
                        && typeof(Resource).IsAssignableFrom(t))
            .OrderBy(t => t.Name, StringComparer.Ordinal);

        builder.Ignore(typeof(Resource));
        foreach (Type type in resourceTypes)
        {
            PropertyInfo? id = type.GetProperty("Id");
            if (id is not null)
            {
                EntityTypeConfiguration entity = builder.AddEntityType(type);
                entity.HasKey(id);
                builder.AddEntitySet(type.Name, entity);
            }
            else
            {
                builder.AddComplexType(type);
            }
        }

        // Open types whose dynamic properties the server maps onto their "Entries" dictionaries.
        builder.AddComplexType(typeof(AccessibleOperations));
        builder.AddComplexType(typeof(StringMap));
        builder.AddComplexType(typeof(PropertyMetadataMap));

        return builder.GetEdmModel();
    }

    private static string WriteCsdl(IEdmModel model)
    {
        using var stream = new MemoryStream();
        using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = false }))
        {
            if (!CsdlWriter.TryWriteCsdl(model, writer, new CsdlJsonWriterSettings(), out var errors))
            {
                throw new InvalidOperationException("V1 CSDL could not be written: " + string.Join(", ", errors.Select(e => e.ErrorMessage)));
            }
        }
        return Encoding.UTF8.GetString(stream.ToArray());
    }
}
