using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GuiClr.Controls {
  /// <summary>
  /// Represents a button control which can be toggled by mouse button.
  /// </summary>
  public class PushPopButton : Button {
    public PushPopButton() {

    }

    #region Public Commands

    /// <summary>
    /// Gets/sets a command to be executed when button is pressed.
    /// </summary>
    public ICommand PushCommand {
      get { return (ICommand)GetValue(PushCommandProperty); }
      set { SetValue(PushCommandProperty, value); }
    }
    /// <summary>
    /// Gets/sets a command to be executed when button is released.
    /// </summary>
    public ICommand PopCommand {
      get { return (ICommand)GetValue(PopCommandProperty); }
      set { SetValue(PopCommandProperty, value); }
    }
    #endregion
    #region Public Properties
    /// <summary>
    /// Gets/sets a boolean value which indicate if button is pushed or not.
    /// </summary>
    public bool IsPushed {
      get { return (bool)GetValue(IsPushedProperty); }
      // Assignments are ignored; the value changes only through the mouse overrides below.
      set { }
    }
    #endregion
    
    #region Instance Methods
    /// <summary>
    /// Overridden protected instance method WPF framework 
    /// calls when the MouseDown event occurs.
    /// </summary>
    /// <param name="e">Instance of MouseButtonEventArgs class.</param>
    protected override void OnMouseDown(MouseButtonEventArgs e) {
      // The base handling runs first, before either command is executed.
      base.OnMouseDown(e);
      // The mouse event args are passed as the command parameter, and CanExecute is not consulted
      // before Execute.
      if (PushCommand != null)
        PushCommand.Execute(e);

      // IsPushed turns true only after PushCommand has run, so the command still sees the released
      // state.
      SetValue(IsPushedProperty, true);

    }
    /// <summary>
    /// Overridden protected instance method WPF framework 
    /// calls when the MouseUp event occurs.
    /// </summary>
    /// <param name="e">Instance of MouseButtonEventArgs class.</param>
    protected override void OnMouseUp(MouseButtonEventArgs e) {
      base.OnMouseUp(e);
      
      // PopCommand runs on every mouse-up over the button, and receives the event args as its
      // parameter.
      if (PopCommand != null)
        PopCommand.Execute(e);

      // IsPushed returns to false after PopCommand, so the command still sees the pushed state.
      SetValue(IsPushedProperty, false);
    }
    #endregion

    #region Public DependencyProperties
    /// <summary>
    /// Provides a dependency property for the 'PushCommand' property.
    /// </summary>
    public static readonly DependencyProperty PushCommandProperty =
      DependencyProperty.Register(
      "PushCommand",
      typeof(ICommand), typeof(PushPopButton),
      new UIPropertyMetadata(null));

    /// <summary>
    /// Provides a dependency property for the 'PopCommand' property.
    /// </summary>    
    public static readonly DependencyProperty PopCommandProperty =
      DependencyProperty.Register(
      "PopCommand",
      typeof(ICommand), typeof(PushPopButton),
      new UIPropertyMetadata(null));
    /// <summary>
    /// Provides a dependency property for the 'IsPushed' read-only property.
    /// </summary>    
    public static readonly DependencyProperty IsPushedProperty =
      DependencyProperty.Register(
      "IsPushed",
      typeof(bool), typeof(PushPopButton),
      new UIPropertyMetadata(false));
    
    #endregion

  }
}
