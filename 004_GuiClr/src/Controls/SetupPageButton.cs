using System.Windows.Controls;

namespace GuiClr.Controls
{
  /// <summary>
  /// A button that is part of the setup page, taking care of all the overrides and everything to default
  /// to this theme.
  /// </summary>
  public class SetupPageButton : Button
  {
    static SetupPageButton()
    {
      // Makes the theme look up a style keyed to SetupPageButton instead of the Button style.
      DefaultStyleKeyProperty.OverrideMetadata(typeof(SetupPageButton), new System.Windows.FrameworkPropertyMetadata(typeof(SetupPageButton)));
    }
  }
}
