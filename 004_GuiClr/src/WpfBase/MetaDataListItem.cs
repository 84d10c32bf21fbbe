/*
 * Value and display-name pairs for list controls, with builders that make them from explicit pairs
 * or from an enum. Each item shows a localized name but compares and hashes by its value alone, so
 * GetByValue and list searches match on the underlying value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ardalis.GuardClauses;

namespace GuiClr.WpfBase
{
    public class MetaDataListItem
    {
        private readonly string m_displayName;
        private readonly object m_value;

        public MetaDataListItem(object value, string displayName)
        {
            // The name is first used as a localization key; if the lookup returns null or empty,
            // the key itself is shown.
            this.m_displayName = EagleClr.Localization.GetString(displayName);
            if (String.IsNullOrEmpty(m_displayName)) {
                this.m_displayName = displayName;
            }

            this.m_value = value;
        }

        public object Value
        {
            get { return m_value; }
        }

        public string DisplayName
        {
            get { return m_displayName; }
        }

        public override string ToString()
        {
            return m_displayName;
        }

        /// <summary>
        /// Equality ignores the display name, so two items with equal values but different names
        /// are equal, and GetHashCode follows the same rule.
        /// </summary>
        public override bool Equals(object obj)
        {
            MetaDataListItem x = obj as MetaDataListItem;
            if (x == null) {
                return false;
            }

            return Object.Equals(x.m_value, this.m_value);
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }
    } //class MetaDataListItem


    /// <summary>
    /// a list of MetaDataItems
    /// </summary>
    public class MetaDataItemCollection : List<MetaDataListItem>
    {
        public static MetaDataItemCollection FromValueTextPairs(
            object value, string displayName, params object[] further)
        {
            Guard.Against.Null(further, nameof(further));

            var results = new MetaDataItemCollection();
            results.Add(new MetaDataListItem(value, displayName));

            // The extra arguments alternate value and name. Example: (1, "A", 2, "B", 3, "C")
            // yields three items, while an odd count throws.
            if (further.Length % 2 != 0) {
                throw new System.ComponentModel.InvalidEnumArgumentException(
                    "number of arguments must be even. Alternate value and displayname");
            }

            int valCount = further.Length / 2;
            for (int i = 0; i < valCount; i++) {
                results.Add(new MetaDataListItem(further[i * 2], further[i * 2 + 1].ToString()));
            }

            return results;
        }

        /// <summary>
        /// creates a collection based on enum entries
        /// </summary>
        /// <param name="resourcePrefix"> a prefix prepended to each enums string name to get the display value.
        /// This enables us to use the same enum with different display strings</param>
        public static MetaDataItemCollection FromEnum(Type enumType, string resourcePrefix)
        {
            string[] names = System.Enum.GetNames(enumType);
            // The Int32 check must come before the cast of Enum.GetValues to int[], which holds
            // only for Int32-based enums. Names and values come back in the same order, so Zip
            // pairs each name with its own value.
            if (System.Enum.GetUnderlyingType(enumType) != typeof(int)) {
                throw new NotSupportedException("currently, only Int32 based enums are supported. Add support if desired");
            }
            int[] values = ((int[])(System.Enum.GetValues(enumType)));

            if (String.IsNullOrWhiteSpace(resourcePrefix)) {
                throw new ArgumentException("Non empty resource prefix required", nameof(resourcePrefix));
            }

#pragma warning disable CA1062 // Validate arguments of public methods
            // Each display key is the prefix plus the member name, so prefix "Skin_" with member
            // Dark looks up "Skin_Dark".
            var results = names.Zip(values, (nm, vl) =>
                    new MetaDataListItem(vl, resourcePrefix + nm));
#pragma warning restore CA1062 // Validate arguments of public methods
            var col = new MetaDataItemCollection();
            col.AddRange(results);
            return col;
        }

        /// <summary>
        /// Returns the first item whose value is Equals to the argument, or null if there is none.
        /// </summary>
        public MetaDataListItem GetByValue(object selectValue)
        {
            return this.FirstOrDefault(li => Object.Equals(li.Value, selectValue));
        }
    }
}
