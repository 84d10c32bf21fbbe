namespace GuiClr.Controls {
   using System;
   using System.Windows;
   using System.Windows.Controls;

   /// <summary>
   /// Lays children out in lines like a wrap panel, then spreads each line's leftover space evenly
   /// among that line's items so every line fills the full extent.
   /// </summary>
   public class EqualSpreadWrapPanel : Panel {

      public static readonly DependencyProperty ItemWidthProperty = DependencyProperty.Register(
         nameof(ItemWidth), typeof( double ), typeof( EqualSpreadWrapPanel ),
         new FrameworkPropertyMetadata( double.NaN, FrameworkPropertyMetadataOptions.AffectsMeasure ),
         IsWidthHeightValid_ );

      public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register(
         nameof(ItemHeight), typeof( double ), typeof( EqualSpreadWrapPanel ),
         new FrameworkPropertyMetadata( double.NaN, FrameworkPropertyMetadataOptions.AffectsMeasure ),
         IsWidthHeightValid_ );

      /// <summary>
      /// Changes reach m_orientation through OnOrientationChanged_, and the Orientation getter
      /// reads that field rather than GetValue.
      /// </summary>
      public static readonly DependencyProperty OrientationProperty = StackPanel.OrientationProperty.AddOwner( typeof( EqualSpreadWrapPanel ),
         new FrameworkPropertyMetadata( Orientation.Horizontal, FrameworkPropertyMetadataOptions.AffectsArrange, OnOrientationChanged_ ) );

      /// <summary>
      /// Cached copy of OrientationProperty, seeded in the constructor and kept in step by
      /// OnOrientationChanged_.
      /// </summary>
      private Orientation m_orientation;

      [System.ComponentModel.TypeConverter(typeof(LengthConverter))]
      public double ItemWidth {
         get => (double)GetValue( ItemWidthProperty );
         set => SetValue( ItemWidthProperty, value );
      }

      [System.ComponentModel.TypeConverter(typeof(LengthConverter))]
      public double ItemHeight {
         get => (double)GetValue( ItemHeightProperty );
         set => SetValue( ItemHeightProperty, value );
      }

      public Orientation Orientation {
         get => m_orientation;
         set => SetValue( OrientationProperty, value );
      }

      public EqualSpreadWrapPanel() {
         m_orientation = (Orientation)GetValue( OrientationProperty );
      }

      /// <summary>
      /// Accepts NaN, meaning each child's desired size is used, or a finite length of zero or
      /// more; a negative value or positive infinity fails validation, so SetValue throws.
      /// </summary>
      private static bool IsWidthHeightValid_(object value) {
         Double dimension = (double)value;
         return Double.IsNaN( dimension ) || ((dimension >= 0.0d) && !double.IsPositiveInfinity( dimension ));
      }

      private static void OnOrientationChanged_(DependencyObject d, DependencyPropertyChangedEventArgs e) {
         EqualSpreadWrapPanel panel = (EqualSpreadWrapPanel)d;
         panel.m_orientation = (Orientation)e.NewValue;
         panel.InvalidateArrange();
      }

      protected override Size MeasureOverride(Size constraint) {
         UvSize uvLineSize = new UvSize( Orientation );
         UvSize uvMaximalSize = new UvSize( Orientation );
         UvSize uvConstraint = new UvSize( Orientation, constraint.Width, constraint.Height );
         double itemWidth = ItemWidth;
         double itemHeight = ItemHeight;
         bool itemWidthSet = !Double.IsNaN( itemWidth );
         bool itemHeightSet = !Double.IsNaN( itemHeight );

         // A set ItemWidth or ItemHeight fixes every child's slot; an unset one gives children the
         // panel's whole constraint on that axis.
         Size childConstraint = new Size(
            (itemWidthSet  ? itemWidth  : constraint.Width),
            (itemHeightSet ? itemHeight : constraint.Height) );
         UIElementCollection children = InternalChildren;

         for( int i = 0, count = children.Count; i < count; i++ ) {
            UIElement? child = children[i];
            if( child == null )
               continue;

            //Flow passes its own constraint to children
            child.Measure( childConstraint );

            //this is the size of the child in UV space
            UvSize uvChildSize = new UvSize(
               m_orientation,
               (itemWidthSet  ? itemWidth  : child.DesiredSize.Width),
               (itemHeightSet ? itemHeight : child.DesiredSize.Height) );
            // U runs along a line and V across lines. A child starts a new line when it would
            // overflow, e.g. constraint 100, line so far 70, child 40: 110 > 100.
            if( uvLineSize.U + uvChildSize.U > uvConstraint.U ) //need to switch to another line
            {
               uvMaximalSize.U = Math.Max( uvLineSize.U, uvMaximalSize.U );
               uvMaximalSize.V += uvLineSize.V;
               uvLineSize = uvChildSize;

               // A child longer than the whole line gets a line to itself; its size is added at
               // once and the accumulator is emptied for the next child.
               if( uvChildSize.U > uvConstraint.U ) //the element is wider then the constraint - give it a separate line							
               {
                  //switch to next line which only contain one element
                  uvMaximalSize.U = Math.Max( uvChildSize.U, uvMaximalSize.U );
                  uvMaximalSize.V += uvChildSize.V;
                  uvLineSize = new UvSize( Orientation );
               }
            } else //continue to accumulate a line
            {
               uvLineSize.U += uvChildSize.U;
               uvLineSize.V = Math.Max( uvChildSize.V, uvLineSize.V );
            }
         }

         //the last line size, if any should be added
         uvMaximalSize.U = Math.Max( uvLineSize.U, uvMaximalSize.U );
         uvMaximalSize.V += uvLineSize.V;

         //go from UV space to W/H space
         return new Size( uvMaximalSize.Width, uvMaximalSize.Height );
      }

      protected override Size ArrangeOverride(Size finalSize) {
         int firstInLine = 0;
         double itemWidth = ItemWidth;
         double itemHeight = ItemHeight;
         double accumulatedV = 0;
         // Fixed slot length along the line, NaN when unset; it is only read when useItemU is
         // true.
         double itemU = ((Orientation == Orientation.Horizontal) ? itemWidth : itemHeight);
         UvSize uvLineSize = new UvSize( m_orientation );
         UvSize uvFinalSize = new UvSize( m_orientation, finalSize.Width, finalSize.Height );
         bool itemWidthSet = !Double.IsNaN( itemWidth );
         bool itemHeightSet = !Double.IsNaN( itemHeight );
         bool useItemU = ((Orientation == Orientation.Horizontal) ? itemWidthSet : itemHeightSet);
         UIElementCollection children = InternalChildren;

         for( int i = 0, count = children.Count; i < count; i++ ) {
            UIElement? child = children[i];
            if( child == null )
               continue;

            UvSize uvSize = new UvSize( Orientation,
               (itemWidthSet  ? itemWidth  : child.DesiredSize.Width),
               (itemHeightSet ? itemHeight : child.DesiredSize.Height) );

            // The line-breaking rule must match MeasureOverride, or children land on different
            // lines than the ones measure sized.
            if( uvLineSize.U + uvSize.U > uvFinalSize.U ) //need to switch to another line
            {
               ArrangeLine_( accumulatedV, uvLineSize.V, firstInLine, i, useItemU, itemU, uvFinalSize );

               accumulatedV += uvLineSize.V;
               uvLineSize = uvSize;

               // The oversize child is arranged alone as a one-item line, and firstInLine is then
               // set past it.
               if( uvSize.U > uvFinalSize.U ) //the element is wider then the constraint - give it a separate line							
               {
                  //switch to next line which only contain one element
                  ArrangeLine_( accumulatedV, uvSize.V, i, (i = i + 1), useItemU, itemU, uvFinalSize );

                  accumulatedV += uvSize.V;
                  uvLineSize = new UvSize( Orientation );
               }
               firstInLine = i;
            } else //continue to accumulate a line
            {
               uvLineSize.U += uvSize.U;
               uvLineSize.V = Math.Max( uvSize.V, uvLineSize.V );
            }
         }

         //arrange the last line, if any
         if( firstInLine < children.Count ) {
            ArrangeLine_( accumulatedV, uvLineSize.V, firstInLine, children.Count, useItemU, itemU, uvFinalSize );
         }

         return finalSize;
      }

      /// <summary>
      /// Arranges children [start, end) on one line at offset v with thickness lineV. With fixed
      /// slots the gap is the slot pitch: extent 350, itemU 100 gives 3 slots, pitch 116.67.
      /// </summary>
      private void ArrangeLine_(Double v, Double lineV, int start, int end, Boolean useItemU, double itemU, UvSize lineExtent) {
         UIElementCollection children = InternalChildren;
         double gap;

         // Calculate size of gap apportioned to each child in line, i.e. the amount of space left over when the
         // total size of the children is subtracted from the total size of the line, divided by the number of
         // children. This quantity may be negative if the children's DesiredSize is larger than the line size.
         if( useItemU ) {
            // ItemWidth or ItemHeight have been set, so the line is split into equal slots.
            gap = lineExtent.U / (int)(lineExtent.U / itemU);
         } else {
            // There are no specific widths and heights, so have to calculate.
            double totalSizeOfAllChildren = 0.0;
            for( int i = start; i < end; i++ ) {
               UIElement? child = children[i];
               if( child != null ) {
                  UvSize sz = new UvSize( Orientation, child.DesiredSize.Width, child.DesiredSize.Height );
                  totalSizeOfAllChildren += sz.U;
               }
            }
            // Example: extent 300, children 60 + 80 + 100 = 240, three children, gap 20, so each
            // child has 10 on either side.
            gap = (lineExtent.U - totalSizeOfAllChildren) / (end - start);
         }

         // Arrange all the children on this line, with a gap between each one.
         double accumulatedU = useItemU ? (gap - itemU) / 2.0 : (gap / 2.0);

         // Fixed slots start at (gap - itemU) / 2, which centres each item in its pitch: (116.67 -
         // 100) / 2 = 8.33. Free sizes start at gap / 2.
         for( int i = start; i < end; i++ ) {
            UIElement? child = children[i];
            if( child != null ) {
               UvSize sz = new UvSize( Orientation, child.DesiredSize.Width, child.DesiredSize.Height );

               // Compute u offset of child element and size of its "layout slot".
               double u = useItemU ? gap : (sz.U + gap);
               // Fixed slots advance by the pitch and are arranged at itemU; free sizes advance by
               // their own length plus the gap.
               double itemUTemp = useItemU ? itemU : sz.U;
               // Actually set the u and v offsets and lineheight for the child.
               if( Orientation == Orientation.Horizontal ) {
                  child.Arrange( new Rect( accumulatedU, v, itemUTemp, lineV ) );
               } else {
                  child.Arrange( new Rect( v, accumulatedU, lineV, itemUTemp ) );
               }
               // Update the u offset to just past the layout slot of latest child.
               accumulatedU += u;
            }
         }
      }

      /// <summary>
      /// Maps width and height onto line axes: Horizontal makes U the width and V the height,
      /// Vertical swaps them.
      /// </summary>
      private struct UvSize {
         internal double U, V;
         private readonly Orientation m_orientation;
         internal double Width {
            get => ((m_orientation == Orientation.Horizontal) ? U : V);
            set {
               if( m_orientation == Orientation.Horizontal ) {
                  U = value;
               } else {
                  V = value;
               }
            }
         }
         internal double Height {
            get => ((m_orientation == Orientation.Horizontal) ? V : U);
            private set {
               if( m_orientation == Orientation.Horizontal ) {
                  V = value;
               } else {
                  U = value;
               }
            }
         }

         internal UvSize(Orientation orientation, double width, double height) {
            // Both fields are assigned before the Width and Height setters run, because a struct
            // constructor must assign every field before it calls its own members.
            U = V = 0.0d;
            m_orientation = orientation;
            Width = width;
            Height = height;
         }

         internal UvSize(Orientation orientation) {
            U = V = 0.0d;
            m_orientation = orientation;
         }
      }
   }
}
