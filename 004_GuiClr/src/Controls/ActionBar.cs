/*
 * Templated control with no logic of its own, exposing a caption text, an arbitrary buttons panel
 * object and a close-selection command as dependency properties so templates and bindings can
 * supply and read them.
 */
using System.Windows;
using System.Windows.Controls;

using GuiClr.Utils;

namespace GuiClr.Controls
{
	//==============================================================================
	public class ActionBar : Control
	{
		//--------------------------------------------------------------------------
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
				"Text",
				typeof( string ),
				typeof( ActionBar ),
				new UIPropertyMetadata( string.Empty ) );

		/// <summary>
		/// Typed as object so any content, such as a panel of buttons, can be assigned.
		/// </summary>
		public static readonly DependencyProperty ButtonsPanelProperty = DependencyProperty.Register(
				"ButtonsPanel",
				typeof( object ),
				typeof( ActionBar ),
				new UIPropertyMetadata( null ) );

		/// <summary>
		/// Defaults to null; consumers binding to it must allow for no command being set.
		/// </summary>
		public static readonly DependencyProperty CloseSelectionCommandProperty = DependencyProperty.Register(
				"CloseSelectionCommand",
				typeof( Command ),
				typeof( ActionBar ),
				new UIPropertyMetadata( null ) );
		//--------------------------------------------------------------------------
		public string Text
		{
			get => (string)GetValue( TextProperty );
			set => SetValue( TextProperty, value );
		}
		//--------------------------------------------------------------------------
		public object ButtonsPanel
		{
			get => GetValue( ButtonsPanelProperty );
			set => SetValue( ButtonsPanelProperty, value );
		}
		//--------------------------------------------------------------------------
		public Command CloseSelectionCommand
		{
			get => (Command)GetValue( CloseSelectionCommandProperty );
			set => SetValue( CloseSelectionCommandProperty, value );
		}
	} // class ActionBar
    //==============================================================================
} // namespace GuiClr.Controls
