/*
 * Lists two selection modes; Single comes first, so it is the default.
 */
namespace GuiClr.WpfBase.Enums;

public enum SelectionMode
{
    Single,
    Multiple
}
