using System.ComponentModel;
using System.Windows;

namespace GuiClr.Controls;

/// <summary>
/// Raises ValueChanged (sender: this notifier) when any of the watched dependency properties of
/// PropertySource changes. Dispose stops watching.
/// </summary>
public sealed class PropertyChangeNotifier : IDisposable
{
    public PropertyChangeNotifier(DependencyObject propertySource)
    {
        ArgumentNullException.ThrowIfNull(propertySource);
        PropertySource = propertySource;
    }

    public PropertyChangeNotifier(DependencyObject propertySource, DependencyProperty property)
        : this(propertySource)
    {
        AddProperty(property);
    }

    public DependencyObject? PropertySource { get; private set; }

    public event EventHandler? ValueChanged;

    public void AddProperty(DependencyProperty property)
    {
        ArgumentNullException.ThrowIfNull(property);
        if (PropertySource is null || m_descriptors.ContainsKey(property)) { return; }
        var descriptor = DependencyPropertyDescriptor.FromProperty(property, PropertySource.GetType());
        if (descriptor is null) { return; }
        descriptor.AddValueChanged(PropertySource, OnValueChanged_);
        m_descriptors[property] = descriptor;
    }

    public void Dispose()
    {
        if (PropertySource is null) { return; }
        foreach (var descriptor in m_descriptors.Values)
        {
            descriptor.RemoveValueChanged(PropertySource, OnValueChanged_);
        }
        m_descriptors.Clear();
        PropertySource = null;
    }

    private void OnValueChanged_(object? sender, EventArgs e)
    {
        ValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private readonly Dictionary<DependencyProperty, DependencyPropertyDescriptor> m_descriptors = new();
}
