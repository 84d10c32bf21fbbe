using System.Reflection;
using System.Runtime.Serialization;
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
/// entity type, every other resource is a complex type. The entity sets are the collections of
/// <see cref="Root"/> (SoftwarePackages, Servers, ...); an entity type no Root collection holds gets
/// a set of its type name. The bound operations are those of the generated ActionNames that the
/// served routes use, with the parameter types of the generated action extensions.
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
        var entities = new List<EntityTypeConfiguration>();
        foreach (Type type in resourceTypes)
        {
            PropertyInfo? id = type.GetProperty("Id");
            if (id is not null)
            {
                EntityTypeConfiguration entity = builder.AddEntityType(type);
                entity.HasKey(id);
                entities.Add(entity);
            }
            else
            {
                builder.AddComplexType(type);
            }
        }

        foreach (PropertyInfo collection in typeof(Root).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(List<>)))
        {
            if (entities.Find(e => e.ClrType == collection.PropertyType.GetGenericArguments()[0]) is { } entity)
            {
                builder.AddEntitySet(collection.Name, entity);
            }
        }

        foreach (EntityTypeConfiguration entity in entities.Where(e => !builder.EntitySets.Any(s => s.EntityType == e)))
        {
            builder.AddEntitySet(entity.ClrType.Name, entity);
        }

        AddOperations(builder);

        // The generated models are compiled with nullable reference types on, which the builder
        // would read as "required"; their own rule is DataMember(IsRequired), and keys are required.
        builder.OnModelCreating = b =>
        {
            foreach (StructuralTypeConfiguration type in b.StructuralTypes)
            {
                var keys = (type as EntityTypeConfiguration)?.Keys.Select(k => k.PropertyInfo).ToHashSet() ?? [];
                foreach (StructuralPropertyConfiguration property in type.Properties.OfType<StructuralPropertyConfiguration>())
                {
                    if (!keys.Contains(property.PropertyInfo) && property.PropertyInfo.GetCustomAttribute<DataMemberAttribute>() is not { IsRequired: true })
                    {
                        property.NullableProperty = true;
                    }
                }
            }
        };

        // Open types whose dynamic properties the server maps onto their "Entries" dictionaries.
        builder.AddComplexType(typeof(AccessibleOperations));
        builder.AddComplexType(typeof(StringMap));
        builder.AddComplexType(typeof(PropertyMetadataMap));

        return builder.GetEdmModel();
    }

    private static void AddOperations(ODataConventionModelBuilder builder)
    {
        static string Name(string qualified) => qualified[(qualified.LastIndexOf('.') + 1)..];

        var packages = builder.EntityType<SoftwarePackage>();
        packages.Collection.Action(Name(SoftwarePackage.ActionNames.Add)).Parameter<NewSoftwarePackages>("Input");
        packages.Collection.Action(Name(SoftwarePackage.ActionNames.Refresh));
        packages.Collection.Function(Name(SoftwarePackage.ActionNames.GetCameraFirmwareUploadUri)).Returns<string>();
        var latest = packages.Collection.Function(Name(SoftwarePackage.ActionNames.GetLatestCachedVersion));
        latest.Parameter<Guid>("UpgradeCode");
        latest.ReturnsFromEntitySet<SoftwarePackage>("SoftwarePackages");
        packages.Function(Name(SoftwarePackage.ActionNames.GetUploadUri)).Returns<string>();
        packages.Function(Name(SoftwarePackage.ActionNames.GetManagementModuleUploadUri)).Returns<string>();

        var updates = builder.EntityType<SoftwareUpdate>();
        var addUpdate = updates.Collection.Action(Name(SoftwareUpdate.ActionNames.Add));
        addUpdate.Parameter<NewSoftwareUpdate>("Input");
        addUpdate.ReturnsEntityViaEntitySetPath<SoftwareUpdate>("bindingParameter");
        updates.Action(Name(SoftwareUpdate.ActionNames.Uninstall)).Parameter<PackageArguments>("Input");
        updates.Action(Name(SoftwareUpdate.ActionNames.Repair));
        updates.Action(Name(SoftwareUpdate.ActionNames.Abort));

        builder.EntityType<Server>().Action(Name(Server.ActionNames.Reboot));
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
