using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Ardalis.GuardClauses;

namespace GuiClr.Controls;

/// <summary>
/// Lets any element act like a check box: a click, Space or Enter cycles the IsChecked attached
/// value, and ToggleButton's Checked, Unchecked and Indeterminate routed events are raised on the
/// element.
/// </summary>
public static class CheckableAttachedProperty
{
    /// <summary>
    /// IsChecked attached property
    /// </summary>
    /// <remarks>
    /// Default value should be false to support the attached property.
    /// </remarks>
    public static readonly DependencyProperty IsCheckedProperty =
        DependencyProperty.RegisterAttached(
          "IsChecked", typeof(bool?), typeof(CheckableAttachedProperty),
          new FrameworkPropertyMetadata(
              false,
              FrameworkPropertyMetadataOptions.BindsTwoWayByDefault
              | FrameworkPropertyMetadataOptions.Journal,
              OnIsCheckedChanged)
        );

    /// <summary>
    /// IsChecked 添加属性获取器
    /// </summary>
    public static bool? GetIsChecked(DependencyObject d)
    {
        Guard.Against.Null(d);
        return (bool?)d.GetValue(IsCheckedProperty);
    }

    /// <summary>
    /// IsChecked 添加属性设置器
    /// </summary>
    public static void SetIsChecked(DependencyObject d, bool? value)
    {
        Guard.Against.Null(d);
        d.SetValue(IsCheckedProperty, value);
    }

    /// <summary>
    /// Is CheckedProperty changed callback
    /// </summary>
    private static void OnIsCheckedChanged(
       DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // It occurred when the IsChecked value changed
        if (d is not UIElement target)
        {
            // Non-UIElement targets only store the value; no routed event is raised for them.
            return;
        }

        // Fire an event that matches a new IsChecked value like ToggleButton
        if (e.NewValue is true)
        {
            RaiseCheckedEvent(target);
        }
        else if (e.NewValue is false)
        {
            RaiseUncheckedEvent(target);
        }
        else
        {
            // A null value is the three-state "undefined" case, reported as Indeterminate.
            RaiseIndeterminateEvent(target);
        }
    }

    /// <summary>
    /// IsThreeState attached property
    /// </summary>
    /// <remarks>
    /// Default value should be false to support the attached property.
    /// </remarks>
    public static readonly DependencyProperty IsThreeStateProperty =
        DependencyProperty.RegisterAttached(
           "IsThreeState", typeof(bool), typeof(CheckableAttachedProperty),
            new FrameworkPropertyMetadata(false)
        );

    /// <summary>
    ///  IsThreeState 添加属性获取器
    /// </summary>
    public static bool GetIsThreeState(DependencyObject d)
    {
        Guard.Against.Null(d);
        return (bool)d.GetValue(IsThreeStateProperty);
    }

    /// <summary>
    ///  IsThreeState 添加属性设置器
    /// </summary>
    public static void SetIsThreeState(DependencyObject d, bool value)
    {
        Guard.Against.Null(d);
        d.SetValue(IsThreeStateProperty, value);
    }

    /// <summary>
    /// IsCheckable attached property
    /// </summary>
    /// <remarks>
    /// Default value should be false to support the attached property.
    /// </remarks>
    public static readonly DependencyProperty IsCheckableProperty =
        DependencyProperty.RegisterAttached(
          "IsCheckable", typeof(bool), typeof(CheckableAttachedProperty),
          new FrameworkPropertyMetadata(
              false,
              OnIsCheckableChanged)
        );

    /// <summary>
    /// IsCheckable 添加属性获取器
    /// </summary>
    public static bool GetIsCheckable(DependencyObject d)
    {
        Guard.Against.Null(d);
        return (bool)d.GetValue(IsCheckableProperty);
    }

    /// <summary>
    ///  IsCheckable 添加属性设置器
    /// </summary>
    public static void SetIsCheckable(DependencyObject d, bool value)
    {
        Guard.Against.Null(d);
        d.SetValue(IsCheckableProperty, value);
    }

    /// <summary>
    /// IsCheckable property changed callback
    /// </summary>
    private static void OnIsCheckableChanged(
        DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // It occurred when the IsCheckable value changed
        if (d is not IInputElement target)
        {
            // Input handlers need an IInputElement; other objects only store the flag.
            return;
        }

        // When the IsCheckable value is true, gethe control ready to control 
        // the IsChecked property and events
        if ((bool)e.NewValue)
        {
            // WPF calls this callback only when the value really changes, so the handlers are
            // attached once per switch to true.
            target.MouseLeftButtonDown += OnMouseLeftButtonDown;
            target.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
            target.KeyDown += OnKeyDown;
        }
        else
        {
            target.MouseLeftButtonDown -= OnMouseLeftButtonDown;
            target.PreviewMouseLeftButtonDown -= OnPreviewMouseLeftButtonDown;
            target.KeyDown -= OnKeyDown;
        }
    }

    /// <summary>
    /// Returns null for a null target, otherwise the raised args so a caller can inspect Handled.
    /// </summary>
    internal static RoutedEventArgs RaiseCheckedEvent(UIElement target)
    {
        if (target == null)
            return null;

        var args = new RoutedEventArgs();
        args.RoutedEvent = ToggleButton.CheckedEvent;
        RaiseEvent(target, args);
        return args;
    }

    internal static RoutedEventArgs RaiseUncheckedEvent(UIElement target)
    {
        if (target == null)
            return null;

        var args = new RoutedEventArgs();
        args.RoutedEvent = ToggleButton.UncheckedEvent;
        RaiseEvent(target, args);
        return args;

    }

    internal static RoutedEventArgs RaiseIndeterminateEvent(UIElement target)
    {
        if (target == null)
            return null;

        var args = new RoutedEventArgs();
        args.RoutedEvent = ToggleButton.IndeterminateEvent;
        RaiseEvent(target, args);
        return args;
    }

    private static void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        // Marking the click handled stops it bubbling, so a checkable ancestor such as a parent
        // TreeViewItem does not also toggle.
        e.Handled = true;

        // Update the IsChecked value
        UpdateIsChecked(sender as DependencyObject);
    }

    private static void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        // Give a focus to the current control (e.g.TreeViewItem) to render 
        // in a style that it is focused.
        if (sender is TreeViewItem treeViewItem)
        {
            // Runs in the preview phase, before the bubbling click toggles the value, so the item
            // is selected first.
            treeViewItem.IsSelected = true;
        }
    }

    private static void OnKeyDown(object sender, KeyEventArgs e)
    {
        // Ignores keys bubbling up from child elements, so only the item that has focus toggles,
        // not its ancestors.
        if (e.OriginalSource != sender)
        {
            return;
        }

        // When a space key is pressed, update the IsChecked value
        if (e.Key == Key.Space)
        {
            // Alt+Space is not treated as a toggle and is left to other handlers.
            if ((Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
            {
                return;
            }

            UpdateIsChecked(sender as DependencyObject);
        }
        // In case of ENTER key, update the IsChecked value only when
        // the control's AcceptsReturn property is true 
        else if (e.Key == Key.Enter
            && (bool)(sender as DependencyObject).GetValue(KeyboardNavigation.AcceptsReturnProperty))
        {
            UpdateIsChecked(sender as DependencyObject);
        }
    }

    /// <summary>
    /// Cycle: false becomes true; true becomes null when three-state, else false; null becomes
    /// false. A three-state item goes false, true, null, false.
    /// </summary>
    private static void UpdateIsChecked(DependencyObject d)
    {
        bool? isChecked = GetIsChecked(d);
        if (isChecked is true)
        {
            // When IsChecked is true,
            // if the target type is three states,
            // update it into undefined state whose value is null. 
            // otherwise updates it the false
            SetIsChecked(d, GetIsThreeState(d) ? null : false);
        }
        else
        {
            // When IsChecked is false or null, update it into true or false. 
            SetIsChecked(d, isChecked != null);
        }
    }

    /// <summary>
    /// Raises on either kind of element; any other object is ignored.
    /// </summary>
    private static void RaiseEvent(DependencyObject target, RoutedEventArgs args)
    {
        if (target is UIElement elementTarget)
        {
            elementTarget.RaiseEvent(args);
        }
        else if (target is ContentElement contentTarget)
        {
            contentTarget.RaiseEvent(args);
        }
    }
}
