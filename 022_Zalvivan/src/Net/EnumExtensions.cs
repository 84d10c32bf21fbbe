/*
 * Reads attributes from enum members by reflection, and maps strings to and from their EnumMember
 * values. GetDescription and ToEnumMemberValue both look up the attribute through GetAttribute.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Zalvivan.Net;

public static class EnumExtensions
{
    public static string GetDescription(this Enum value)
    {
        return value.GetAttribute<DescriptionAttribute>()?.Description;
    }

    public static TAttribute GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute
    {
        if (value == null)
        {
            throw new ArgumentNullException(nameof(value));
        }

        // A combined flags value gives a name like "A, B", and an undefined number like 99 gives
        // "99". Neither matches a field, so the attribute lookup yields null.
        FieldInfo field = value.GetType().GetField(value.ToString());
        if (field == null)
        {
            return default;
        }

        return field.GetCustomAttribute<TAttribute>();
    }

    public static T GetEnumFromStringValue<T>(this string enumValue, T defaultValue) where T : Enum
    {
        // Matches the EnumMember Value against the input, ignoring case, and the first matching
        // field wins. For example, "ACTIVE" finds a member marked [EnumMember(Value = "active")],
        // while a null input or no match returns defaultValue.
        object value = typeof(T).GetFields()
            .FirstOrDefault(field =>
                field.GetCustomAttribute<EnumMemberAttribute>()?.Value?.Equals(enumValue, StringComparison.OrdinalIgnoreCase) ??
                false)?.GetValue(null);
        return value != null ? (T)value : defaultValue;
    }

    public static string ToEnumMemberValue(this Enum value)
    {
        EnumMemberAttribute attribute = value.GetAttribute<EnumMemberAttribute>();
        if (attribute == null)
        {
            throw new InvalidOperationException($"No EnumMember attribute found for {value}");
        }

        // An attribute that is present but has a null Value is also an error, not a fallback to
        // the member name.
        return attribute.Value ?? throw new InvalidOperationException($"No value in EnumMember attribute for {value}");
    }
}
