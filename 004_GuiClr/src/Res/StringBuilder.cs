/*
 * Freezable that holds a localization key and up to three parameters as dependency properties,
 * meant to be used as a binding target in XAML resources, with a read-only String property for its
 * output. A change to Key or any parameter fires the shared callback, which calls Rebuild_ on that
 * instance.
 */
using System.Windows;

namespace GuiClr.Res;

/// <summary>
/// This is a data binding target freezeable object
/// </summary>
public class StringBuilder : Freezable
{
    /// <summary>
    /// Registered read-only: only this class can set String through the key, while bindings read it
    /// through the public DependencyProperty.
    /// </summary>
    public static readonly DependencyPropertyKey StringPropertyKey = DependencyProperty.RegisterReadOnly(nameof(String), typeof(string), typeof(StringBuilder),
        new UIPropertyMetadata(null));

    /// <summary>
    /// Key and the three parameters share one change callback, so a change to any of these inputs
    /// triggers a rebuild.
    /// </summary>
    public static readonly DependencyProperty KeyProperty = DependencyProperty.Register(nameof(Key), typeof(string), typeof(StringBuilder),
        new UIPropertyMetadata(null, OnParamChanged_));
    public static readonly DependencyProperty Param1Property = DependencyProperty.Register(nameof(Param1), typeof(object), typeof(StringBuilder),
        new UIPropertyMetadata(null, OnParamChanged_));
    public static readonly DependencyProperty Param2Property = DependencyProperty.Register(nameof(Param2), typeof(object), typeof(StringBuilder),
        new UIPropertyMetadata(null, OnParamChanged_));
    public static readonly DependencyProperty Param3Property = DependencyProperty.Register(nameof(Param3), typeof(object), typeof(StringBuilder),
        new UIPropertyMetadata(null, OnParamChanged_));

    public StringBuilder()
    {
    }

    public string String
    {
        get { return (string)GetValue(StringPropertyKey.DependencyProperty); }
        private set { SetValue(StringPropertyKey, value); }
    }

    public string Key
    {
        get { return (string)GetValue(KeyProperty); }
        set { SetValue(KeyProperty, value); }
    }

    public object Param1
    {
        get { return GetValue(Param1Property); }
        set { SetValue(Param1Property, value); }
    }

    public object Param2
    {
        get { return GetValue(Param2Property); }
        set { SetValue(Param2Property, value); }
    }

    public object Param3
    {
        get { return GetValue(Param3Property); }
        set { SetValue(Param3Property, value); }
    }

    /// <summary>
    /// The callback is registered only on this type's properties, so obj is always a StringBuilder
    /// here.
    /// </summary>
    private static void OnParamChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        (obj as StringBuilder).Rebuild_();
    }

    private void Rebuild_()
    {
    }

    /// <summary>
    /// Freezable cloning creates the empty copy through this method before property values are
    /// copied into it, so it must return this same type.
    /// </summary>
    protected override Freezable CreateInstanceCore()
    {
        return new StringBuilder();
    }
}
