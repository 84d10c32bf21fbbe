/*
 * Markup extension that turns a localization key written in XAML into its text through
 * Localization.GetString. Its constructors collect up to seven extra arguments into one list in
 * the order given, spreading an array passed as the first argument into its elements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Markup;
using EagleClr;

namespace GuiClr.Res;

/// <summary>
/// This is a Markup extension invoked by markup in a xaml document that has a handle on a property and wants 
/// a string to be pulled from the repository by it's key
/// </summary>
[MarkupExtensionReturnType(typeof(string))]
public class String : MarkupExtension
{
    public String(string key)
    {
        m_key = key;
    }

    public String(string key, object param)
    {
        m_key = key;
        // An array is unpacked, so String(key, [x, y], z) collects x, y, z in that order.
        if (param is Array arr)
        {
            foreach (var var in arr)
            {
                m_params.Add(var);
            }
        }
        else
        {
            m_params.Add(param);
        }
    }

    /// <summary>
    /// Each longer overload chains to the next shorter one and then appends its last argument,
    /// which keeps the list in argument order.
    /// </summary>
    public String(string key, object param1, object param2)
        : this(key, param1)
    {
        m_params.Add(param2);
    }
    public String(string key, object param1, object param2, object param3)
        : this(key, param1, param2)
    {
        m_params.Add(param3);
    }
    public String(string key, object param1, object param2, object param3, object param4)
        : this(key, param1, param2, param3)
    {
        m_params.Add(param4);
    }
    public String(string key, object param1, object param2, object param3, object param4, object param5)
        : this(key, param1, param2, param3, param4)
    {
        m_params.Add(param5);
    }
    public String(string key, object param1, object param2, object param3, object param4, object param5, object param6)
        : this(key, param1, param2, param3, param4, param5)
    {
        m_params.Add(param6);
    }
    public String(string key, object param1, object param2, object param3, object param4, object param5, object param6, object param7)
        : this(key, param1, param2, param3, param4, param5, param6)
    {
        m_params.Add(param7);
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // With no arguments, the localized text for the key is returned as a string.
        if (m_params.Count == 0)
        {
            return Localization.GetString(m_key).ToString();
        }

        throw new InvalidOperationException("Not implemented");
    }

    private string m_key;
    private List<object> m_params = new List<object>();
}
