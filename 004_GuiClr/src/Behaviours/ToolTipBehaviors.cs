using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Behaviours;

/// <summary>
/// Lets a plain string be bound as a tooltip that wraps and opens below its element.
/// </summary>
public static class ToolTipBehaviors {
	#region PROPERTIES

	public static readonly DependencyProperty TextProperty =
		 DependencyProperty.RegisterAttached(
				"Text",
				typeof(string),
				typeof(ToolTipBehaviors),
				new UIPropertyMetadata(null, OnToolTipTextPropertyChanged));



	//#################################################################################################
	/// <summary>
	/// Get text value 
	/// </summary>		
	public static string? GetText(DependencyObject obj) {
		return obj?.GetValue(TextProperty) as string;
	}

	//#################################################################################################
	/// <summary>
	/// Set new value of text 
	/// </summary>		
	public static void SetText(DependencyObject obj, string value) {
		obj?.SetValue(TextProperty, value);
	}

	/// <summary>
	/// Replaces the ToolTip of the element with one showing the new text
	/// </summary>
	private static void OnToolTipTextPropertyChanged(
			 DependencyObject obj,
			 DependencyPropertyChangedEventArgs args
	) {
		if (obj is FrameworkElement fe) {
			// A new ToolTip is built on every change, replacing any tooltip already set on the
			// element; a null text still sets a tooltip with empty content.
			fe.ToolTip = new ToolTip {
				Content = new TextBlock {
					Text = GetText(obj),
					TextWrapping = TextWrapping.Wrap
				},
				Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom,
				PlacementTarget = fe
			};
		}
	}
	#endregion PROPERTIES
}
