using System.Runtime.Serialization;

namespace Zalvivan.Net.Util;

/// <summary>
/// Qualified EDM names of the tq model types, as used in the CSDL of <see cref="CsdlCollector"/>.
/// </summary>
public static class ResourceTypeLookup
{
    /// <summary>
    /// "Zalvivan.V1.Device" for a V1 model type (its data contract name when it declares one);
    /// an empty string for any other type.
    /// </summary>
    public static string GetQualifiedEdmName(Type clrType)
    {
        Type type = Nullable.GetUnderlyingType(clrType) ?? clrType;
        if (type.Namespace != TqConstants.ZALVIVAN_V1_NAMESPACE || type.IsNested || type.IsGenericType ||
            type.Assembly != typeof(ResourceTypeLookup).Assembly)
        {
            return string.Empty;
        }

        string name = type.GetCustomAttributes(typeof(DataContractAttribute), false)
            .OfType<DataContractAttribute>().FirstOrDefault()?.Name ?? type.Name;
        return $"{TqConstants.ZALVIVAN_V1_NAMESPACE}.{name}";
    }
}
