namespace GuiClr.Containers;

/// <summary>
/// A hierarchical object that can be hidden; hidden objects are skipped when walking the
/// hierarchy in visible order.
/// </summary>
public interface IVisibleObject
{
    bool IsVisible { get; }
}
