namespace GuiClr.Behaviours;

/// <summary>
/// Which brushes ColorStepping derives from the base colour.
/// </summary>
[Flags]
public enum ShaderMode
{
    None = 0,
    Border = 1,
    Background = 2,
    Both = Border | Background,
    /// <summary>The background is the shade alone, over no base colour.</summary>
    BackgroundBaseIsTransparent = 4,
}
