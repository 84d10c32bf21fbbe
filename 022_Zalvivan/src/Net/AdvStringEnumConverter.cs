using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Zalvivan.Net;

/// <summary>
/// Writes enums as their EnumMember text and reads them back; a text or number the enum does not
/// know (e.g. a member added by a newer service) reads as the fallback given to the constructor
/// instead of failing the whole payload.
/// </summary>
public class AdvStringEnumConverter : StringEnumConverter
{
    private readonly int fallbackValue;

    public AdvStringEnumConverter() : this(0)
    {
    }

    /// <param name="fallbackValue">Numeric value of the member unknown input reads as.</param>
    public AdvStringEnumConverter(int fallbackValue)
    {
        this.fallbackValue = fallbackValue;
        AllowIntegerValues = true;
    }

    public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        Type enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;
        if (reader.TokenType == JsonToken.Null)
        {
            return enumType == objectType ? Enum.ToObject(enumType, fallbackValue) : null;
        }

        object? value;
        try
        {
            value = base.ReadJson(reader, objectType, existingValue, serializer);
        }
        catch (JsonSerializationException)
        {
            return Enum.ToObject(enumType, fallbackValue);
        }

        // Numbers are accepted only when they name a member.
        return value is not null && !enumType.IsDefined(typeof(FlagsAttribute), false) && !Enum.IsDefined(enumType, value)
            ? Enum.ToObject(enumType, fallbackValue)
            : value;
    }
}
