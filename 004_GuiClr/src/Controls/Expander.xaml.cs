/*
 * Expander.xaml adds the expanded state and the two header images to the XAML part of this control
 * as dependency properties. The default images are loaded once, when the type's static fields are
 * set up, so every instance that does not set its own image shares those same ImageSource objects.
 */
using GuiClr.Res;

namespace GuiClr.Controls;

using System.Windows;
using System.Windows.Media;

/// <summary>
/// Interaction logic for Expander.xaml
/// </summary>
public partial class Expander {
   public static readonly DependencyProperty IsExpandedProperty
      = DependencyProperty.Register("IsExpanded", typeof( bool ), typeof( Expander ), new UIPropertyMetadata( false ) );

   public static readonly DependencyProperty CollapsedImageProperty
      = DependencyProperty.Register( "CollapsedImage", typeof( ImageSource ), typeof( Expander ),
         new UIPropertyMetadata( ResourceLoader.GetImageSource( "ExpanderClosed" ) ) );

   public static readonly DependencyProperty ExpandedImageProperty
      = DependencyProperty.Register( "ExpandedImage", typeof( ImageSource ), typeof( Expander ),
         new UIPropertyMetadata( ResourceLoader.GetImageSource( "ExpanderOpen" ) ) );

   public Expander() {
      InitializeComponent();
   }

   /// <summary>
   /// Bindings and styles write through SetValue directly, so the equality guard in the setter only
   /// affects callers that use this property in code.
   /// </summary>
   public bool IsExpanded {
      get => (bool)GetValue( IsExpandedProperty );
      set {
         if( value != IsExpanded ) {
            SetValue( IsExpandedProperty, value );
         }
      }
   }

   public ImageSource CollapsedImage {
      get => (ImageSource)GetValue( CollapsedImageProperty );
      set => SetValue( CollapsedImageProperty, value );
   }

   public ImageSource ExpandedImage {
      get => (ImageSource)GetValue( ExpandedImageProperty );
      set => SetValue( ExpandedImageProperty, value );
   }
}
