/*
 * Wraps each item in an ItemPickerItem container and keeps each container's IsSelected in step
 * with the list bound to SelectedItems, in both directions. Edits to that list reach containers
 * through its CollectionChanged event, when the list raises one. A container reports its own
 * selection change back through OnItemSelectedChanged, which edits the list. EnabledItems drives
 * each container's IsEnabled in a similar way, but only while it is set. Containers that are not
 * yet generated are skipped by these passes and get their state in
 * PrepareContainerForItemOverride, and ClearContainerForItemOverride resets a container before it
 * is reused.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Ardalis.GuardClauses;

namespace GuiClr.Controls
{
    public class ItemPicker : ItemsControl
    {
        /// <summary>
        /// Registers the three dependency properties declared at the bottom of the class.
        /// IsEditable defaults to true and both list properties start as null. The DefaultStyleKey
        /// override makes the theme style keyed by ItemPicker apply to this control.
        /// </summary>
        static ItemPicker()
        {
            SelectedItemsProperty = DependencyProperty.Register(
                "SelectedItems",
                typeof(IList),
                typeof(ItemPicker),
                new FrameworkPropertyMetadata(null,
                    OnSelectedItemsChanged_));

            IsEditableProperty = DependencyProperty.Register(
                "IsEditable",
                typeof(bool),
                typeof(ItemPicker),
                new PropertyMetadata(true));
            
            EnabledItemsProperty = DependencyProperty.Register(
                "EnabledItems",
                typeof(IEnumerable),
                typeof(ItemPicker),
                new FrameworkPropertyMetadata(null,
                    OnEnabledItemsChanged_));

            DefaultStyleKeyProperty.OverrideMetadata(
                typeof (ItemPicker),
                new FrameworkPropertyMetadata(typeof (ItemPicker)));
        }

        public IList SelectedItems
        {
            get => (IList) GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        private static void OnSelectedItemsChanged_(
            DependencyObject obj, 
            DependencyPropertyChangedEventArgs e)
        {
            if (obj is not ItemPicker prop)
            {
                return;
            }
            // A value that is not an IList arrives as null. The picker then stops tracking any
            // list, and existing containers are deselected.
            prop.SetSelectedItemsList_(e.NewValue as IList);
        }

        public bool IsEditable
        {
            get => (bool) GetValue(IsEditableProperty);
            set => SetValue(IsEditableProperty, value);
        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the previous list to the new one, so edits
        /// to a replaced list no longer touch this picker's containers. A list that does not raise
        /// CollectionChanged is still read and written, but its later edits reach containers only
        /// when SelectedItems is set again or a container is regenerated.
        /// </summary>
        private void SetSelectedItemsList_(IList list)
        {
            if (m_selectedItems != null && 
                m_selectedItems is INotifyCollectionChanged)
            {
                (m_selectedItems as INotifyCollectionChanged)
                    .CollectionChanged -= 
                        OnSelectedItemsCollectionChanged_;
            }
            m_selectedItems = list;
            if (m_selectedItems != null && m_selectedItems is
                    INotifyCollectionChanged)
            {
                (m_selectedItems as INotifyCollectionChanged)
                    .CollectionChanged += 
                        OnSelectedItemsCollectionChanged_;
            }
            // Containers are selected exactly when their items are in the new list.
            UpdateItemsFromCollection_();
        }

        /// <summary>
        /// ContainerFromItem returns null for items whose container has not been generated, so
        /// those items are skipped here and get their state later in
        /// PrepareContainerForItemOverride.
        /// </summary>
        private void UpdateItemsFromCollection_()
        {
            foreach (var item in Items)
            {
                var cont = ItemContainerGenerator.ContainerFromItem(item);
                if (cont != null && cont is ItemPickerItem)
                {
                    (cont as ItemPickerItem).IsSelected =
                        m_selectedItems != null && m_selectedItems.Contains(item);
                }
            }
        }

        // Update the item selection state when the list is modified
        private void OnSelectedItemsCollectionChanged_(
            object sender, 
            NotifyCollectionChangedEventArgs e)
        {
            // Reset carries no item lists, so every container is re-evaluated against the list.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Trigger a re-evaluation of all items
                UpdateItemsFromCollection_();
                return;
            }

            // Selected items
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    DependencyObject cont = ItemContainerGenerator
                        .ContainerFromItem(item);
                    if (cont != null && cont is ItemPickerItem)
                    {
                        (cont as ItemPickerItem).IsSelected = true;
                    }
                }
            }
            // Deselected items
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    DependencyObject cont = ItemContainerGenerator
                        .ContainerFromItem(item);
                    if (cont != null && cont is ItemPickerItem)
                    {
                        (cont as ItemPickerItem).IsSelected = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Turns a container's selection change into a list edit. When there is no SelectedItems
        /// list, the change stays on the container alone. The Contains check keeps an item from
        /// being added twice when IsSelected becomes true again. The list's own CollectionChanged
        /// then sets the container's IsSelected to the value it already holds.
        /// </summary>
        public void OnItemSelectedChanged(ItemPickerItem item)
        {
            Guard.Against.Null(item, nameof(item));
            if (m_selectedItems == null)
            {
                return;
            }

            object obj = ItemContainerGenerator.ItemFromContainer(item);
            if (obj != null)
            {
                if (item.IsSelected)
                {
                    // Add item to list
                    if (!m_selectedItems.Contains(obj))
                    {
                        m_selectedItems.Add(obj);
                    }
                }
                else
                {
                    // Remove item from list
                    m_selectedItems.Remove(obj);
                }
            }
        }
        
        public IList EnabledItems
        {
            get => GetValue(EnabledItemsProperty) as IList;
            set => SetValue(EnabledItemsProperty, value);
        }

        private static void OnEnabledItemsChanged_(
            DependencyObject obj,
            DependencyPropertyChangedEventArgs e)
        {
            // Setting EnabledItems to null, or to a value that is not enumerable, returns here and
            // leaves every container's IsEnabled as it was.
            if (obj is not ItemPicker prop || e.NewValue is not IEnumerable newValue)
            {
                return;
            }
            prop.SetEnabledItems_(newValue);
        }

        /// <summary>
        /// Builds a hash set first, so each container needs a set lookup instead of a scan of the
        /// enabled list. An item whose Add throws is left out of the set, so its container ends up
        /// disabled. For example, Items A, B, C with EnabledItems {B} leave only B's container
        /// enabled.
        /// </summary>
        private void SetEnabledItems_(IEnumerable items)
        {
            // Build a hash set out of the enabled item list
            var enabledItems = new HashSet<object>();
            foreach (object item in items)
            {
                try
                {
                    enabledItems.Add(item);
                }
                catch {}
            }
            // Enable the items and see if they're actually in the EnabledItems list
            foreach (object item in Items)
            {
                DependencyObject itemContainer = ItemContainerGenerator.ContainerFromItem(item);
                if (itemContainer == null || itemContainer is not ItemPickerItem)
                {
                    continue;
                }
                var pickItem = (ItemPickerItem) itemContainer;
                pickItem.IsEnabled = enabledItems.Contains(item);
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ItemPickerItem(this);
        }

        /// <summary>
        /// Sets a freshly generated or reused container's IsSelected from SelectedItems and its
        /// IsEnabled from EnabledItems. Each property is left alone when its list is null. The
        /// enabled check scans the enumerable once per container, using default equality.
        /// </summary>
        protected override void PrepareContainerForItemOverride(
            DependencyObject element,
            object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (!(element is ItemPickerItem))
            {
                return;
            }
            var pickItem = (ItemPickerItem) element;
            // Determine initial selected state of the item
            if (m_selectedItems != null)
            {
                pickItem.IsSelected = m_selectedItems.Contains(item);
            }
            if (GetValue(EnabledItemsProperty) is IEnumerable enabledItems)
            {
                pickItem.IsEnabled = enabledItems.Cast<object>().Contains(item);
            }
        }
        
        /// <summary>
        /// Returns a container to deselected and enabled, so a reused container does not carry the
        /// previous item's state forward. This matters because PrepareContainerForItemOverride sets
        /// only the properties whose list is present.
        /// </summary>
        protected override void ClearContainerForItemOverride(
            DependencyObject element,
            object item)
        {
            base.ClearContainerForItemOverride(element, item);
            if (!(element is ItemPickerItem))
            {
                return;
            }
            var pickItem = (ItemPickerItem) element;
            pickItem.IsSelected = false;
            pickItem.IsEnabled = true;
        }
        
        /// <summary>
        /// Items that are already ItemPickerItem objects serve as their own containers and are not
        /// wrapped again.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is ItemPickerItem;
        }

        public static readonly DependencyProperty SelectedItemsProperty;
        public static readonly DependencyProperty IsEditableProperty;
        public static readonly DependencyProperty EnabledItemsProperty;

        /// <summary>
        /// Holds the current SelectedItems list, so that list can be unsubscribed when the property
        /// changes.
        /// </summary>
        private IList m_selectedItems;
    }
}
