/*
 * Resource key for one per-Type template: two keys are equal, and hash alike, exactly when they
 * wrap the same Type, and this assembly is reported as their home.
 */
using System;
using System.Reflection;
using System.Windows;

namespace GuiClr.Res;

public class ContextMenuTemplateKey : ResourceKey
{    
    public ContextMenuTemplateKey(Type type)
    {
        m_type = type;
    }

    public override bool Equals(object obj)
    {
        return obj is ContextMenuTemplateKey && ((ContextMenuTemplateKey)obj).m_type.Equals(m_type);
    }

    public override int GetHashCode()
    {
        return m_type.GetHashCode();
    }

    public override Assembly Assembly => typeof(ContextMenuTemplateKey).Assembly;

    private Type m_type;
}
