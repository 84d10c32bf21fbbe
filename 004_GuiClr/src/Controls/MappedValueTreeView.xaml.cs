/*
 * Extends TreeView to track which MappedValueItem values are checked, keeping them in
 * SelectedValues and raising SelectedChanged for each change. As each item container is prepared,
 * the item and its whole subtree are walked. Each node is subscribed to IsCheckChanged, and values
 * that are already checked are added. Later check changes add or remove the item's Value and pass
 * the new state on to listeners.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls;

public partial class MappedValueTreeView : TreeView
{
    public delegate void ObjectAndBoolHandler(object? value, bool? bSelected);

    /// <summary>
    /// 选定改变事件
    /// </summary>
    public event ObjectAndBoolHandler? SelectedChanged;

    public MappedValueTreeView()
    {
        InitializeComponent();
        // Set through the read-only key for each instance, so every tree gets its own collection
        // and not one shared through the metadata default.
        SetValue(SelectedValuesKey, new ObservableCollection<object>());
    }

    protected override void PrepareContainerForItemOverride(DependencyObject element, object? item)
    {
        base.PrepareContainerForItemOverride(element, item);
        if (item is MappedValueItem treeViewItem)
        {
            ProcessMappedValue_(treeViewItem);
        }
    }

    internal static readonly DependencyPropertyKey SelectedValuesKey =
        DependencyProperty.RegisterReadOnly(
            nameof(SelectedValues),
            typeof(ObservableCollection<object>),
            typeof(MappedValueTreeView),
            new PropertyMetadata());

    public ObservableCollection<object> SelectedValues => (ObservableCollection<object>)GetValue(SelectedValuesKey.DependencyProperty);

    private void ProcessMappedValue_(MappedValueItem item)
    {
        // Recursing first registers every descendant from this one prepare call.
        foreach (MappedValueItem subItem in item.Children)
        {
            ProcessMappedValue_(subItem);
        }

        // Removing before adding keeps a single subscription when the same item is prepared again.
        item.IsCheckChanged -= OnMappedValueCheckChanged_;
        item.IsCheckChanged += OnMappedValueCheckChanged_;

        // The Contains check prevents duplicates when an item is processed again. Values are
        // compared with Equals.
        if (item.IsChecked is true && item.Value is not null && !SelectedValues.Contains(item.Value))
        {
            SelectedValues.Add(item.Value);
            OnSelectionChanged_(item.Value, true);
        }
    }

    private void OnMappedValueCheckChanged_(object? value, bool? bIsChecked)
    {
        if (value is null)
        {
            return;
        }

        // Both false and null (indeterminate) remove the value, and Remove does nothing if the
        // value is absent. SelectedChanged is still raised even when the collection did not
        // change.
        if (bIsChecked is true)
        {
            if (!SelectedValues.Contains(value))
            {
                SelectedValues.Add(value);
            }
        }
        else
        {
            SelectedValues.Remove(value);
        }

        OnSelectionChanged_(value, bIsChecked);
    }

    protected virtual void OnSelectionChanged_(object? value, bool? bIsSelected)
    {
        if (SelectedChanged is not null)
        {
            SelectedChanged(value, bIsSelected);
        }
    }
}
