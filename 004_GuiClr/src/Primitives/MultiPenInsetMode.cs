namespace GuiClr.Primitives;

/// <summary>Whether each MultiPen layer is drawn inside (inset, the default) or outside the previous one.</summary>
public enum MultiPenInsetMode
{
    inset,
    outset,
}
