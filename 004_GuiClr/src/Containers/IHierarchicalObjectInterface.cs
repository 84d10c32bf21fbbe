namespace GuiClr.Containers;

/// <summary>
/// A node of an ordered tree: its parent (null for the root), its children in display order, and
/// whether it takes children at all.
/// </summary>
public interface IHierarchicalObject
{
    IHierarchicalObject? Parent { get; set; }
    IList<IHierarchicalObject> Children { get; }
    bool AllowChildren { get; }
}
