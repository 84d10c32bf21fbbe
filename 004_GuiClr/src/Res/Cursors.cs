namespace GuiClr.Res;

/// <summary>Custom cursors served by ResourceCache.GetCursor.</summary>
public enum Cursors
{
    Hand,
    HandGrip,
    ZoomIn,
    ZoomOut,
    PointerMinus,
}

/// <summary>Typefaces served by ResourceCache.GetTypeface.</summary>
public enum Typefaces
{
    SmallBoldDialog,
    Monospace,
}
