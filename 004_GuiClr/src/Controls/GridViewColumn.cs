/*
 * Adds a Resizable flag to the WPF column; while it is false, Width change notifications do not
 * reach the base class, though the Width value itself is still stored.
 */
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls;

public class GridViewColumn : System.Windows.Controls.GridViewColumn {
   public new static readonly DependencyProperty ResizableProperty = DependencyProperty.Register( nameof(Resizable), typeof( bool ), typeof( GridViewColumn ), new UIPropertyMetadata( true ) );

   public new bool Resizable {
      get => (bool)GetValue( ResizableProperty );
      set => SetValue( ResizableProperty, value );
   }

   protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
      // Only Width is matched, by name; every other property goes to the base class.
      if( e.Property.Name == "Width" ) {
         if( Resizable ) {
            base.OnPropertyChanged( e );
         }
      } else {
         base.OnPropertyChanged( e );
      }
   }
}
