/*
 * Lists the skin choices; Unknown comes first, so it is the default.
 */
namespace GuiClr.WpfBase.Enums;

public enum Skin
{
    Unknown,
    Light,
    Dark
}
