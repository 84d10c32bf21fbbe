namespace GuiClr.Controls;

/// <summary>Where a callout's tail sits; None when the target is inside the callout.</summary>
public enum CalloutTailSide
{
    None,
    Top,
    TopLeft,
    TopRight,
    Bottom,
    BottomLeft,
    BottomRight,
    Left,
    Right,
}

/// <summary>
/// How a FormGrid child takes part in a row: Pair is a label followed by its value (and an
/// optional Suffix child), Left/Right fill one column, Single spans the value column, Full spans both.
/// </summary>
public enum FormRowType
{
    Pair,
    Single,
    Left,
    Right,
    Full,
    Suffix,
}

/// <summary>Placement of an EdgeDockPanel child along the panel.</summary>
public enum EdgeAlignment
{
    near,
    center,
    far,
}

/// <summary>Side of the content a ResizablePanel docks to.</summary>
public enum ResizablePanelDocking
{
    Left,
    Top,
    Right,
    Bottom,
}

/// <summary>Custom placements for PopupBehaviours.Placement; None shows nothing.</summary>
public enum PopupPlacement
{
    None,
    TopCenter,
    BottomCenter,
    RightClockWise,
}
