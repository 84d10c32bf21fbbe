/*
 * Grid view column whose own Width property passes every assigned value on to the base column
 * width through a coercion callback. A NaN width means auto-size, and re-applying it is made to
 * trigger a fresh measure of the column content.
 */
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls
{
	//==============================================================================
	public class AutoResizingGridViewColumn : GridViewColumn
	{
		//--------------------------------------------------------------------------
		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register(
			"Width",
			typeof(double),
			typeof(AutoResizingGridViewColumn),
			new UIPropertyMetadata(
				double.NaN,
				null,
				OnPropertyCoerced_
			)
		);

		//--------------------------------------------------------------------------
		public double Width
		{
			get => (double)GetValue(WidthProperty);
			set => SetValue(WidthProperty, value);
		}
	
		//--------------------------------------------------------------------------
		public void RecalculateWidth()
		{
			RecalculateWidth( Width );
		}

		//--------------------------------------------------------------------------
		public void RecalculateWidth( double newWidth )
		{
			// Setting ActualWidth first means the following NaN assignment is a real change, which
			// makes the column re-measure its content; assigning NaN over NaN alone would change
			// nothing.
			if( double.IsNaN( newWidth ) )
			{
				base.Width = ActualWidth;
			}
			base.Width = newWidth;
		}

		//--------------------------------------------------------------------------
		private static object OnPropertyCoerced_( DependencyObject obj, object value )
		{
			// Coercion is used only to push the value to the base width as a side effect; the
			// value itself is returned unchanged.
			if( obj is AutoResizingGridViewColumn col )
			{
				col.RecalculateWidth( (double)value );
			}
			return value;
		}
	} // class AutoResizingGridViewColumn
    //==============================================================================
} // namespace GuiClr.Controls
