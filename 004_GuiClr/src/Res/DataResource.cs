using System;
using Ardalis.GuardClauses;
using System.Windows;
using System.Windows.Markup;

namespace GuiClr.Res;

/// <summary>
/// Supports simple data/string substitutions into a xaml document at runtime using move data binding facilities.
/// This data is wrapped into a Freezable derived class so that it can be added to the 
/// Resource dictionary of a UHost (static or item).
/// The purpose is to allow data resources to bound into properties that do not take data binding directly (e.g. Header, Text).
/// DataResources can be used from markup through the "DataResourceBinding" markup extension and are returned as an object.
/// </summary>
public class DataResource : Freezable
{
    public static readonly DependencyProperty BindingTargetProperty = DependencyProperty.Register(nameof(BindingTarget),
        typeof(object), typeof(DataResource), new UIPropertyMetadata(null));

    public DataResource()
    {
    }

    public object BindingTarget
    {
        get { return GetValue(BindingTargetProperty); }
        set { SetValue(BindingTargetProperty, value); }
    }

    protected override Freezable CreateInstanceCore()
    {
        return (Freezable)Activator.CreateInstance(GetType());
    }

    protected sealed override void CloneCore(Freezable sourceFreezable)
    {
        base.CloneCore(sourceFreezable);
    }
}

/// <summary>
/// This is a Markup extension invoked by markup in a xaml document that has a handle on a property.
/// Upon invocation, it investigates the property invoking it to determine if a) the attached property (target 
/// of the markup extension) is expecting a certain data type and b)  the property invoking it (i.e. the target
/// of the DataInjectionReference is intended  to be the source of a binding. If b==true or if it cannot ascertain
/// the required data type, it then returns an object whose data has not been set. Otherwise, it sets the source
/// notification of a DataResourceBindingExtension that has been bound to the DataResource this markup
/// extension is bound to. The effect is that with the first invocation of the markup extension at application
/// or window initialization, an object of the proper  data type is returned, and then on subsequent changes
/// of the resource, an event is raised that notifies the UI containing consumers that are bound to it that 
/// they need to update.
/// </summary>
public class DataResourceBindingExtension : MarkupExtension
{
    public DataResource DataResource
    {
        get { return m_dataResouce; }
        set
        {
            if (m_dataResouce != value)
            {
                if (m_dataResouce != null)
                {
                    m_dataResouce.Changed -= OnDataResourceChanged_;
                }

                m_dataResouce = value;

                if (m_dataResouce != null)
                {
                    m_dataResouce.Changed += OnDataResourceChanged_;
                }
            }
        }
    }

    public DataResourceBindingExtension()
    {
    }

    /// <summary>
    /// On first evaluation with no data yet, returns a default of the target property's type (or
    /// its current value) so XAML can initialize; afterwards it returns BindingTarget.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        _ = Ardalis.GuardClauses.Guard.Against.Null(serviceProvider);
        // Remembers the target so later Changed events can write to it directly.
        var pvt = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));

        m_targetObject = pvt.TargetObject;
        m_targetProperty = pvt.TargetProperty;

        if (DataResource.BindingTarget == null && m_targetProperty != null)
        {
            if (m_targetProperty is System.Reflection.PropertyInfo pi)
            {
                try
                {
                    // Only types with a public parameterless constructor succeed; otherwise it
                    // falls through to the following checks.
                    return Activator.CreateInstance(pi.PropertyType);
                }
                catch (System.MissingMethodException)
                {
                }
            }

            if (m_targetProperty is DependencyProperty dp)
            {
                // assume we are getting intialized, i.e. pass through
                if (m_targetObject is not DependencyObject dependencyObject)
                {
                    return this;
                }

                return dependencyObject.GetValue(dp);
            }
        }

        return DataResource.BindingTarget;
    }

    /// <summary>
    /// Pushes the resource's new value into the captured target, converting to the property's type
    /// where possible.
    /// </summary>
    private void OnDataResourceChanged_(object sender, EventArgs e)
    {
        var dataResource = (DataResource)sender;

        // which flavor is this
        if (m_targetProperty is DependencyProperty dp)
        {
            var dependencyObject = (DependencyObject)m_targetObject;

            var newValue = Convert_(dataResource.BindingTarget, dp.PropertyType);
            dependencyObject.SetValue(dp, newValue);
            return;
        }

        if (m_targetProperty is System.Reflection.PropertyInfo pi)
        {
            var newValue = Convert_(dataResource.BindingTarget, pi.PropertyType);
            pi.SetValue(m_targetObject, newValue);
        }
    }

    /// <summary>
    /// Returns the value unconverted when ChangeType cannot cast it, so the setter sees the
    /// original object.
    /// </summary>
    private static object Convert_(object obj, Type toType)
    {
        try
        {
            return Convert.ChangeType(obj, toType);
        }
        catch (InvalidCastException)
        {
            return obj;
        }
    }

    private object m_targetObject;
    private object m_targetProperty;
    private DataResource m_dataResouce;
}
