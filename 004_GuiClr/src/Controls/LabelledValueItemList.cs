using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace GuiClr.Controls
{
    /// <summary>
    /// Keeps SelectedItem, Value and Text in step. m_proposedValueChanges holds values being
    /// pushed, so the callbacks that SetCurrentValue triggers return early instead of looping.
    /// </summary>
    [ContentProperty("Items")]
    public class LabelledValueItemList : Freezable
    {
        public LabelledValueItemList()
        {
            // Any edit to Items rebuilds FilteredItems.
            m_list.CollectionChanged += (s, e) => 
            {
                RebuildFilteredItems_();
            };
        }

        public class LabelledValueItemCollection : System.Collections.CollectionBase
        {
        }

        public IList Items => m_list;
        public IList FilteredItems => m_filteredList;

        #region dependency properties

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(
                "SelectedItem",
                typeof(object),
                typeof(LabelledValueItemList),
                new FrameworkPropertyMetadata(
                    null,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    OnSelectedItemChanged_));

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        private static void OnSelectedItemChanged_(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var prop = ((LabelledValueItemList?)dependencyObject);
            // A null selection is ignored, so clearing SelectedItem leaves Value and Text as they
            // were.
            if (e.NewValue != null && prop != null)
            {
                // For a plain object, the value is the object itself and the label is its
                // ToString.
                object? value = e.NewValue is LabelledValueItem ? ((LabelledValueItem)e.NewValue).Value : e.NewValue;
                string? label = e.NewValue is LabelledValueItem ? ((LabelledValueItem)e.NewValue).Label : e.NewValue!.ToString();

                // if we're already processing a change then bail out
                if (prop.m_proposedValueChanges.Contains(value))
                {
                    return;
                }

                // hash the new value and label, so we can detect feedback
                prop.m_proposedValueChanges.Add(value);
                // Both are registered before the next two calls, so the Value and Text callbacks
                // they trigger find them and return.
                prop.m_proposedValueChanges.Add(label);

                // update the 'value' and 'text' properties
                prop.SetCurrentValue(ValueProperty, value);
                // SetCurrentValue changes the value without replacing any binding on the property.
                prop.SetCurrentValue(TextProperty, label);

                // no longer expecting the changes
                prop.m_proposedValueChanges.Remove(value);
                // Removed afterwards so a later outside change to the same value is processed.
                prop.m_proposedValueChanges.Remove(label);
            }
        }

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof(object),
                typeof(LabelledValueItemList),
                new FrameworkPropertyMetadata(
                    null,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    OnValueChanged_));

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        private static void OnValueChanged_(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            LabelledValueItemList? prop = (LabelledValueItemList?)dependencyObject;

            // A null Value is ignored.
            if (e.NewValue != null && prop != null)
            {
                // if we're already processing a change then bail out
                if (prop.m_proposedValueChanges.Contains(e.NewValue))
                {
                    return;
                }

                // hash the new value, so we can detect feedback
                prop.m_proposedValueChanges.Add(e.NewValue);

                LabelledValueItem? item = null;

                // search for a value that matches the new 'value'
                foreach (var o in prop.m_filteredList)
                {
                    // Only FilteredItems are searched, so a value the filter removed counts as
                    // unmatched. The new value's Equals decides the match.
                    if (o is LabelledValueItem && e.NewValue.Equals((o as LabelledValueItem)!.Value))
                    {
                        item = o as LabelledValueItem;
                        break;
                    }
                }

                // found a matching value
                if (item != null)
                {
                    // update the selected item
                    prop.SetCurrentValue(SelectedItemProperty, item);

                    // update text to the item's label
                    prop.m_proposedValueChanges.Add(item.Label);
                    prop.SetCurrentValue(TextProperty, item.Label);
                    prop.m_proposedValueChanges.Remove(item.Label);
                }
                // no matching value found
                else
                {
                    // set text as the string representation of value
                    string? text = e.NewValue.ToString();

                    // hash text, so we can detect feedback
                    prop.m_proposedValueChanges.Add(text);

                    // clear the selected item
                    prop.SetCurrentValue(SelectedItemProperty, null);

                    // update text
                    prop.SetCurrentValue(TextProperty, text);

                    // no longer expecting feedback
                    prop.m_proposedValueChanges.Remove(text);
                }

                // no longer expecting feedback
                prop.m_proposedValueChanges.Remove(e.NewValue);
            }
        }

        /// <summary>
        /// By default a two-way binding on Text updates its source on lost focus.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(
                "Text",
                typeof(string),
                typeof(LabelledValueItemList),
                new FrameworkPropertyMetadata(
                    null,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    OnTextChanged_,
                    null,
                    false,
                    UpdateSourceTrigger.LostFocus));

        public string? Text
        {
            get => (string?) GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        private static void OnTextChanged_(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            LabelledValueItemList? prop = (LabelledValueItemList?)dependencyObject;

            // Null and empty text are ignored.
            if (e.NewValue is string && (e.NewValue as string) != string.Empty &&
                prop != null)
            {
                // if we're already processing a change then bail out
                if (prop.m_proposedValueChanges.Contains(e.NewValue))
                {
                    return;
                }

                object? newText = e.NewValue;

                // detect and skip when 'text' is part of SelectedItem
                if (prop.SelectedItem != null && prop.SelectedItem.ToString()!.Equals(newText))
                {
                    // Text equal to the current selection's label changes nothing.
                    return;
                }

                // using a filter?
                if (prop.ItemFilter != null)
                {
                    // call the filter on the new text
                    object? filteredValue = prop.ItemFilter(newText);
                    string filteredText = filteredValue!.ToString()!;

                    // if the filtered text is different from the new text
                    if (!newText.Equals(filteredText))
                    {
                        // override newText with filteredValue
                        newText = filteredValue;

                        // update the observed 'text' property to filteredText
                        prop.SetCurrentValue(TextProperty, filteredText);
                    }
                }

                LabelledValueItem? item = null;

                // search for an item with a value that matches newText
                foreach (var o in prop.Items)
                {
                    // Matching compares the value's ToString with the text and searches all Items,
                    // not FilteredItems.
                    if (o is LabelledValueItem i && i.Value?.ToString() == newText.ToString())
                    {
                        item = i;
                        break;
                    }
                }

                // hash newText, so we can detect feedback
                if (prop.m_proposedValueChanges.Contains(newText))
                {
                    // Stops when newText is already being pushed, for example by the re-entry
                    // above.
                    return;
                }
                prop.m_proposedValueChanges.Add(newText);

                // With no match, SelectedItem stays as it was and Value becomes the text or
                // filtered value.
                if (item != null)
                {
                    // update the 'selectedItem' property to the matching item
                    prop.SetCurrentValue(SelectedItemProperty, item);
                }

                // update the observed 'value' property to the matching item's value, or newText
                prop.SetCurrentValue(ValueProperty, item != null ? item.Value : newText);

                // no longer expecting feedback
                prop.m_proposedValueChanges.Remove(newText);
            }
        }

        /// <summary>
        /// An item is enabled only when the filter maps its value to an equal value.
        /// </summary>
        public static readonly DependencyProperty ItemFilterProperty =
            DependencyProperty.Register(
                "ItemFilter",
                typeof(ObjectTranslator),
                typeof(LabelledValueItemList),
                new UIPropertyMetadata(null, OnItemFilterChanged_));

        public ObjectTranslator? ItemFilter
        {
            get => (ObjectTranslator?) GetValue(ItemFilterProperty);
            set => SetValue(ItemFilterProperty, value);
        }

        private static void OnItemFilterChanged_(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            LabelledValueItemList? prop = (LabelledValueItemList?)dependencyObject;
            if (prop != null)
            {
                prop.RebuildFilteredItems_();
            }
        }

        #endregion

        private void RebuildFilteredItems_()
        {
            RebuildFilteredItemsAsync_();
        }

        private void RebuildFilteredItemsAsync_()
        {
            // Read before clearing so the selection can be applied again afterwards.
            var selectedItem = SelectedItem;

            // clear the list
            m_filteredList.Clear();

            // ...unfiltered...
            if (ItemFilter == null)
            {
                // just add all the items
                foreach (object li in m_list)
                {
                    m_filteredList.Add(li);
                }
                // Without a filter, Separators are copied as they are and the selection is not
                // applied again.
                return;
            }

            // ...filtered...

            // assume first item is enabled
            var bFirstItem = true;
            var bNeedSeparator = false;

            // iterate items
            foreach (object li in m_list)
            {
                // Separators are never copied. They set a flag, and one new Separator is added
                // before the next kept item if one came earlier. For example, A, Sep, Sep, B, Sep
                // gives A, Sep, B; leading and trailing separators are dropped.
                bool bIsEnabled = true;

                // allow separators to be inserted in the list
                if (li is Separator)
                {
                    bIsEnabled = false;
                    bNeedSeparator = true;
                }

                // determine if value is considered "enabled"
                if (li is LabelledValueItem item)
                {
                    // Compared with the item value's own Equals.
                    if (!Equals(item.Value, ItemFilter(item.Value)))
                    {
                        bIsEnabled = false;
                    }
                }

                // add items that match the filter
                if (bIsEnabled)
                {
                    // add a separator if needed
                    if (bNeedSeparator && !bFirstItem)
                    {
                        m_filteredList.Add(new Separator());
                    }

                    // add the item
                    m_filteredList.Add(li);

                    // following items are not first items
                    bFirstItem = false;
                    bNeedSeparator = false;
                }
            }

            // update current selection, if any
            LabelledValueItem? selectedLI = selectedItem as LabelledValueItem;
            if (selectedLI != null)
            {
                // Contains compares by Value only. A selected item whose value was filtered out is
                // replaced by a new item with the filtered value and its ToString, so the item in
                // Items keeps its own value and label.
                if (!m_filteredList.Contains(selectedLI))
                {
                    selectedItem = selectedLI = new LabelledValueItem(ItemFilter(selectedLI.Value));
                    selectedLI.Label = selectedLI.Value.ToString()!;
                }
                // force notification of changes to properties that observe element of the filtered list
                SetCurrentValue(SelectedItemProperty, selectedItem);
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            // Freezable requires this to create copies.
            return new LabelledValueItemList();
        }

        private readonly ObservableCollection<object> m_list = new ObservableCollection<object>();
        private ObservableCollection<object> m_filteredList = new ObservableCollection<object>();
        private HashSet<object> m_proposedValueChanges = new HashSet<object>();
    }
}
