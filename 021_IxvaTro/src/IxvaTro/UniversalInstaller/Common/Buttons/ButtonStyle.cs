/*
 * Names the button looks that ButtonStyleConverter maps to "Button"-prefixed resources.
 */
namespace IxvaTro.UniversalInstaller.Common.Buttons;

public enum ButtonStyle
{
    None,
    Primary,
    Secondary,
    Action,
    Normal,
    Alert,
    PrimarySmall,
    SecondarySmall
}
