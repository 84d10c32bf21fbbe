/*
 * Pairs a value with a display label, and XAML content sets the value. Equality and the hash code
 * use only the value, so two items with the same value but different labels are equal. ToString
 * returns the label for display.
 */
using System.Windows.Markup;

namespace GuiClr.Controls
{
    [ContentProperty("Value")]
    public class LabelledValueItem
    {
        public LabelledValueItem()
        {
            m_label = string.Empty;
            m_value = null;
        }

        /// <summary>
        /// The label stays null here, so ToString returns null.
        /// </summary>
        public LabelledValueItem(object value)
        {
            m_value = value;
        }

        public LabelledValueItem(object value, string label)
        {
            m_value = value;
            m_label = label;
        }

        public object Value
        {
            get => m_value;
            set => m_value = value;
        }

        public string Label
        {
            get => m_label;
            set => m_label = value;
        }

        public override string ToString()
        {
            return m_label;
        }

        public override bool Equals(object? obj)
        {
            LabelledValueItem? item = obj as LabelledValueItem;
            return item != null && object.Equals(item.m_value, m_value);
        }

        public override int GetHashCode()
        {
            if (m_value != null)
            {
                return m_value.GetHashCode();
            }
            return 0;
        }

        private string m_label;
        private object? m_value;
    }
}
