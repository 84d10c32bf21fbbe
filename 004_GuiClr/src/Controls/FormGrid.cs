/*
 * Lays out children as form rows: a label in a left column, a field in a right column and an
 * optional suffix after it, plus rows that take only one side or span the width. Adding or
 * removing children only sets a flag, and the next measure rebuilds the row list from the
 * children's RowType values. Column widths are computed by a Group, which by default holds only
 * this grid. Setting IsGrouped on an ancestor gives all FormGrids below it one shared Group, so
 * their label and field columns line up. Arrange places rows at the widths the Group stored, and
 * measures again first if the final width differs from the measured one.
 */
using Ardalis.GuardClauses;
using GuiClr.Utils;

namespace GuiClr.Controls;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

public class FormGrid : Panel {
   /// <summary>
   /// The default is Pair, so children with no RowType set are taken two at a time as label and
   /// field.
   /// </summary>
   public static readonly DependencyProperty RowTypeProperty = DependencyProperty.RegisterAttached( "RowType", typeof( FormRowType ), typeof( FormGrid ), new UIPropertyMetadata( FormRowType.Pair ) );
   public static readonly DependencyProperty IsGroupedProperty = DependencyProperty.RegisterAttached( "IsGrouped", typeof( bool ), typeof( FormGrid ), new PropertyMetadata( false, Group.OnIsGroupedChanged_ ) );
   /// <summary>
   /// Fraction of the width left after the suffix column that bounds the left column; 0.3 of 500
   /// gives a minimum of 150. Within a group the smallest minimum of all its grids is used.
   /// </summary>
   public static readonly DependencyProperty LeftColumnPercentMinimumProperty = DependencyProperty.Register( nameof(LeftColumnPercentMinimum), typeof( double ), typeof( FormGrid ), new FrameworkPropertyMetadata( 0.3, FrameworkPropertyMetadataOptions.AffectsMeasure ) );
   /// <summary>
   /// Upper bound for the left column, also used as its first trial width. A group uses the largest
   /// maximum of its grids.
   /// </summary>
   public static readonly DependencyProperty LeftColumnPercentMaximumProperty = DependencyProperty.Register( nameof(LeftColumnPercentMaximum), typeof( double ), typeof( FormGrid ), new FrameworkPropertyMetadata( 0.6, FrameworkPropertyMetadataOptions.AffectsMeasure ) );
   public static readonly DependencyProperty RowSpacingProperty = DependencyProperty.Register( nameof(RowSpacing), typeof( double ), typeof( FormGrid ), new FrameworkPropertyMetadata( k_rowSpacing, FrameworkPropertyMetadataOptions.AffectsMeasure ) );
   /// <summary>
   /// A group uses the largest ColumnSpacing of its grids, and arrange reads it from the group, not
   /// from this property.
   /// </summary>
   public static readonly DependencyProperty ColumnSpacingProperty = DependencyProperty.Register( nameof(ColumnSpacing), typeof( double ), typeof( FormGrid ), new FrameworkPropertyMetadata( k_columnSpacing, FrameworkPropertyMetadataOptions.AffectsMeasure ) );

   private const double k_rowSpacing = 5.0;
   private const double k_columnSpacing = 15.0;
   /// <summary>
   /// Gap between the right column and the suffix column; it is taken off the available width
   /// during measure and added to the suffix column's position during arrange.
   /// </summary>
   private const double k_suffixSpacing = 5.0;
   private const double k_minLeftColumnPct = 0.3;
   private const double k_maxLeftColumnPct = 0.6;

   /// <summary>
   /// Set only by adding or removing visual children. Changing RowType on an existing child does
   /// not set it, so the row list is not rebuilt for that change.
   /// </summary>
   private bool m_bChildrenChanged = false;

   /// <summary>
   /// Starts as a private group holding only this grid and is replaced when an inherited
   /// ParentGroup value arrives.
   /// </summary>
   private Group m_group;
   private readonly List<Row> m_rows = new();
   /// <summary>
   /// Width of the last measure result; arrange compares the final width with it and measures again
   /// when NumericOps reports they differ beyond 0.0001.
   /// </summary>
   private double m_lastWidth = double.NaN;

   public FormGrid() {
      m_group = new Group( this );
   }

   public static FormRowType GetRowType(DependencyObject obj) {
      Guard.Against.Null( obj );
      return (FormRowType)obj.GetValue( RowTypeProperty );
   }

   public static void SetRowType(DependencyObject obj, FormRowType value) {
      Guard.Against.Null( obj );
      obj.SetValue( RowTypeProperty, value );
   }

   public static Boolean GetIsGrouped(DependencyObject obj) {
      Guard.Against.Null( obj );
      return (Boolean)obj.GetValue( IsGroupedProperty );
   }

   public static void SetIsGrouped(DependencyObject obj, Boolean value) {
      Guard.Against.Null( obj );
      obj.SetValue( IsGroupedProperty, value );
   }

   public Double LeftColumnPercentMinimum {
      get => (Double)GetValue( LeftColumnPercentMinimumProperty );
      set => SetValue( LeftColumnPercentMinimumProperty, value );
   }

   public Double LeftColumnPercentMaximum {
      get => (Double)GetValue( LeftColumnPercentMaximumProperty );
      set => SetValue( LeftColumnPercentMaximumProperty, value );
   }

   public Double RowSpacing {
      get => (Double)GetValue( RowSpacingProperty );
      set => SetValue( RowSpacingProperty, value );
   }

   public Double ColumnSpacing {
      get => (Double)GetValue( ColumnSpacingProperty );
      set => SetValue( ColumnSpacingProperty, value );
   }

   /// <summary>
   /// Walks the children in order and packs them into rows. For children [label, textbox,
   /// button(Suffix), header(Full)] this gives a Pair row of label, textbox and button, then a Full
   /// row. The right child's own RowType is never read. A Pair child with nothing after it, and a
   /// Suffix child that does not follow a pair, get no row, so the panel never measures or arranges
   /// them.
   /// </summary>
   private void UpdateRows_() {
      m_rows.Clear();

      for( int i = 0; i < InternalChildren.Count; i++ ) {
         UIElement child = InternalChildren[i];
         FormRowType rowType = GetRowType( child );

         switch( rowType ) {
            case FormRowType.Pair: {
               if( i + 1 >= InternalChildren.Count )
                  break;

               // Lets a label wrap onto more lines when the left column is clamped narrower than
               // its text.
               if( child is TextBlock textBlock )
                  textBlock.TextWrapping = TextWrapping.Wrap;

               UIElement rightChild = InternalChildren[i + 1];
               UIElement? suffixChild = null;
               if( i + 2 < InternalChildren.Count ) {
                  FormRowType rowType3 = GetRowType( InternalChildren[i + 2] );
                  if( rowType3 == FormRowType.Suffix ) {
                     suffixChild = InternalChildren[i + 2];
                     // Skips the suffix; the increment after the row is added skips the right
                     // child.
                     i++;
                  }
               }

               m_rows.Add( new Row( rowType,
                     child,
                     rightChild,
                     suffixChild ) );
               i++;
               break;
            }
            case FormRowType.Single:
            case FormRowType.Left:
            case FormRowType.Full:
               m_rows.Add( new Row( rowType, child, null, null ) );
               break;
            case FormRowType.Right:
               m_rows.Add( new Row( rowType, null, child, null ) );
               break;
         }
      }
   }

   /// <summary>
   /// Reads the element's own VerticalAlignment; arrange uses it on the right child to choose top
   /// or centred placement.
   /// </summary>
   private static VerticalAlignment GetRowVerticalAlignment_(DependencyObject obj) {
      return (VerticalAlignment)obj.GetValue( VerticalAlignmentProperty );
   }

   protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved) {
      base.OnVisualChildrenChanged(visualAdded, visualRemoved);

      m_bChildrenChanged = true;
   }

   /// <summary>
   /// While a group measure is running, children of this and the other grids change desired size as
   /// Measure_ measures them, so invalidation is held back then. The base method is not called.
   /// </summary>
   protected override void OnChildDesiredSizeChanged(UIElement child) {
      if( !m_group.IsMeasuring && IsMeasureValid )
         InvalidateMeasure();
   }

   /// <summary>
   /// The row list has to be current before the Group measures, because Group.Remeasure reads
   /// m_rows from every grid in the group.
   /// </summary>
   private Size Remeasure_(Size availableSize) {
      if( m_bChildrenChanged ) {
         UpdateRows_();

         m_bChildrenChanged = false;
      }
      return m_group.Remeasure( this, availableSize );
   }

   protected override Size MeasureOverride(Size availableSize) {
      var measuredSize = Remeasure_( availableSize );
      m_lastWidth = measuredSize.Width;
      return measuredSize;
   }

   /// <summary>
   /// If the final width differs from the measured one, the group is measured again at the real
   /// width so the stored column widths fit it.
   /// </summary>
   protected override Size ArrangeOverride(Size finalSize) {
      if( !NumericOps.IsEqualWithinThreshold( finalSize.Width, m_lastWidth, 0.0001 ) ) {
         m_lastWidth = finalSize.Width;
         Remeasure_( finalSize );
      }

      double rowSpacing = RowSpacing;
      double columnSpacing = m_group.ColumnSpacing;

      double leftColumnWidth = m_group.LeftWidth;
      double rightColumnWidth = m_group.RightWidth;
      double suffixColumnWidth = m_group.SuffixWidth;

      double leftColumnPosX = 0.0;
      double rightColumnPosX = leftColumnWidth + columnSpacing;
      // With left width 120, spacing 15 and right width 200, the right column starts at 135 and
      // the suffix column at 135 + 200 + 5 = 340.
      double suffixColumnPosX = rightColumnPosX + rightColumnWidth + k_suffixSpacing;
      double y = 0.0;

      foreach( var row in m_rows ) {
         // Size.Empty has negative infinite height, so a missing element never wins the row-height
         // maximum below.
         var leftSize = row.Left == null ? Size.Empty : row.Left.DesiredSize;
         var rightSize = row.Right == null ? Size.Empty : row.Right.DesiredSize;
         var suffixSize = row.Suffix == null ? Size.Empty : row.Suffix.DesiredSize;

         // A row is as tall as its tallest element; shorter elements are centred in it or placed
         // at its top.
         double rowHeight = Math.Max( Math.Max( leftSize.Height, rightSize.Height ), suffixSize.Height );
         switch( row.Type ) {
            case FormRowType.Pair:
               var rcLeft = new Rect( leftColumnPosX, y, leftColumnWidth, rowHeight );
               // A TextBlock label left at Stretch gets only its own height and is centred,
               // instead of stretching over the whole row.
               if( row.Left is TextBlock { VerticalAlignment: VerticalAlignment.Stretch } ) {
                  rcLeft = new Rect(
                     leftColumnPosX,
                     y + (rowHeight - leftSize.Height) / 2.0,
                     leftColumnWidth,
                     leftSize.Height );
               }
               // Pair rows always have Left and Right set, because UpdateRows_ only builds a Pair
               // row when a right child exists.
               row.Left.Arrange( rcLeft );

               var valignRight = GetRowVerticalAlignment_( row.Right );
               // Top keeps the field at the row's top; every other alignment centres it in the row
               // height.
               if( valignRight == VerticalAlignment.Top ) {
                  row.Right.Arrange( new Rect( rightColumnPosX, y, rightColumnWidth, rightSize.Height ) );
               } else {
                  row.Right.Arrange( new Rect(
                      rightColumnPosX,
                      y + (rowHeight - rightSize.Height) / 2.0,
                      rightColumnWidth,
                      rightSize.Height ) );
               }

               if( row.Suffix != null ) {
                  row.Suffix.Arrange( new Rect(
                      suffixColumnPosX,
                      y + (rowHeight - suffixSize.Height) / 2.0,
                      suffixColumnWidth,
                      suffixSize.Height ) );
               }

               break;
            case FormRowType.Left:
               row.Left.Arrange( new Rect( leftColumnPosX, y, leftColumnWidth, leftSize.Height ) );
               break;
            case FormRowType.Right:
               row.Right.Arrange( new Rect( rightColumnPosX, y, rightColumnWidth, rightSize.Height ) );
               break;
            case FormRowType.Single:
               // Single spans the left column, the spacing and the right column, but not the
               // suffix column.
               row.Left.Arrange( new Rect( leftColumnPosX, y, rightColumnPosX + rightColumnWidth - leftColumnPosX, leftSize.Height ) );
               break;
            case FormRowType.Full:
               // Full takes its own desired width, which Measure_ computed with the suffix column
               // added to the allowed width.
               row.Left.Arrange( new Rect( leftColumnPosX, y, leftSize.Width, leftSize.Height ) );
               break;
         }

         // Rows of zero height add no spacing, matching how Measure_ counts height.
         if( rowHeight > 0.0 )
            y += rowHeight + rowSpacing;
      }

      // Removes the spacing after the last row: two 20-high rows with spacing 5 give y = 50 and
      // height 45. The width stays as given.
      finalSize.Height = y;
      if( finalSize.Height > rowSpacing )
         finalSize.Height -= rowSpacing;

      return finalSize;
   }

   /// <summary>
   /// Right rows leave Left null, and Single, Left and Full rows leave Right null; only Pair rows
   /// can have a Suffix.
   /// </summary>
   private struct Row {
      public Row(FormRowType type, UIElement? left, UIElement? right, UIElement? suffix)
         : this() {
         Type = type;
         Left = left;
         Right = right;
         Suffix = suffix;
      }

      public UIElement? Left { get; set; }

      public UIElement? Right { get; set; }

      public UIElement? Suffix { get; set; }

      public FormRowType Type { get; set; }
   }

   /// <summary>
   /// Result of one measuring pass: the widest label plus 1, the widest field, and the height of
   /// the grid being measured.
   /// </summary>
   private struct Metrics {
      public Double Left { get; set; }
      public Double Right { get; set; }
      public Double Height { get; set; }
   }

   /// <summary>
   /// Column state shared by every grid in it. Each grid reads LeftWidth, RightWidth, SuffixWidth
   /// and ColumnSpacing from it during arrange, after a Remeasure.
   /// </summary>
   private class Group : DependencyObject {
      private List<FormGrid> m_grids = new();

      private Double m_leftWidth = 0.0;
      private Double m_rightWidth = 0.0;
      private Double m_suffixWidth = 0.0;
      private Double m_columnSpacing = 15.0;
      private Double m_leftColumnPercentMinimum = 0.3;
      private Double m_leftColumnPercentMaximum = 0.6;
      /// <summary>
      /// Counts Remeasure calls still running; IsMeasuring is what stops OnChildDesiredSizeChanged
      /// from invalidating while the group measures children.
      /// </summary>
      private Int32 m_measureCount = 0;

      public Group() { }

      public Group(FormGrid owner) {
         m_grids.Add( owner );
      }

      public Double LeftWidth { get => m_leftWidth; }
      public Double RightWidth { get => m_rightWidth; }
      public Double SuffixWidth { get => m_suffixWidth; }
      public Double ColumnSpacing { get => m_columnSpacing; }
      public Boolean IsMeasuring { get => m_measureCount > 0; }

      /// <summary>
      /// Inherits, so each FormGrid below the element that set IsGrouped receives the same Group
      /// object and joins it through OnParentGroupChanged_.
      /// </summary>
      public static readonly DependencyPropertyKey ParentGroupPropertyKey =
          DependencyProperty.RegisterAttachedReadOnly( "ParentGroup", typeof( Group ), typeof( Group ),
              new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.Inherits, OnParentGroupChanged_ ) );

      /// <summary>
      /// Finds the left width by repeated measuring. For width 500, no suffix, spacing 15 and
      /// limits 0.3 to 0.6: the first pass uses 300 and 185. If the widest label is then 180,
      /// clamping to [150, 300] gives 180 and 305, which differ, so it measures again and stops
      /// once clamping returns the widths just used. With unbounded width it measures once and
      /// keeps the measured widths.
      /// </summary>
      public Size Remeasure(FormGrid gridToMeasure, Size availableSize) {
         m_measureCount++;

         if( m_grids.Count > 0 ) {
            m_columnSpacing = m_grids.Max( g => g.ColumnSpacing );
            m_leftColumnPercentMaximum = m_grids.Max( g => g.LeftColumnPercentMaximum );
            m_leftColumnPercentMinimum = m_grids.Min( g => g.LeftColumnPercentMinimum );
         }

         foreach( var grid in m_grids ) {
            foreach( var row in grid.m_rows ) {
               if( row.Suffix != null ) {
                  row.Suffix.Measure( new Size( Double.PositiveInfinity, Double.PositiveInfinity ) );
                  // The suffix width is kept between calls and is only raised, so it never shrinks
                  // when suffixes get narrower or are removed.
                  m_suffixWidth = Math.Max( m_suffixWidth, row.Suffix.DesiredSize.Width );
               }
            }
         }

         if( !Double.IsInfinity( availableSize.Width ) && !Double.IsNaN( availableSize.Width ) && m_suffixWidth > Double.Epsilon )
            availableSize.Width -= m_suffixWidth + k_suffixSpacing;

         // Keeps the width at least the column spacing, so the column widths computed below are
         // not negative.
         availableSize.Width = Math.Max( availableSize.Width, m_columnSpacing );

         double measuredLeftWidth = Double.PositiveInfinity;
         double measuredRightWidth = Double.PositiveInfinity;

         double minLeftColumnWidth = availableSize.Width * m_leftColumnPercentMinimum;
         double maxLeftColumnWidth = availableSize.Width * m_leftColumnPercentMaximum;

         if( !Double.IsInfinity( availableSize.Width ) && !Double.IsNaN( availableSize.Width ) ) {
            measuredLeftWidth = maxLeftColumnWidth;
            measuredRightWidth = Math.Max( availableSize.Width - measuredLeftWidth - m_columnSpacing, 0.0 );
         }

         Boolean done = false;
         Metrics metrics = new Metrics();

         while( !done ) {
            metrics = Measure_( gridToMeasure, measuredLeftWidth, measuredRightWidth );
            Double optimalLeftWidth = metrics.Left;
            Double optimalRightWidth = metrics.Right;

            done = true;

            if( !Double.IsInfinity( availableSize.Width ) && !Double.IsNaN( availableSize.Width ) ) {
               optimalLeftWidth = Math.Max( Math.Min( metrics.Left, maxLeftColumnWidth ), minLeftColumnWidth );
               optimalRightWidth = Math.Max( availableSize.Width - optimalLeftWidth - m_columnSpacing, 0.0 );
               // The widths must match exactly to stop, so the loop runs until clamping gives the
               // same values that were just measured.
               done = optimalLeftWidth == measuredLeftWidth && optimalRightWidth == measuredRightWidth;
            }

            measuredLeftWidth = optimalLeftWidth;
            measuredRightWidth = optimalRightWidth;
         }

         m_leftWidth = measuredLeftWidth;
         m_rightWidth = measuredRightWidth;

         Double height = metrics.Height;
         // The returned height is capped at the available height; the full height still drives
         // arrange.
         if( !Double.IsInfinity( availableSize.Height ) )
            height = Math.Min( height, availableSize.Height );

         Double suffixWidth = m_suffixWidth > Double.Epsilon ? m_suffixWidth + k_suffixSpacing : 0.0;

         m_measureCount--;

         // The returned width is left, spacing and right, plus the suffix column and its gap when
         // any suffix exists.
         return new Size(
             measuredLeftWidth + measuredRightWidth + m_columnSpacing + suffixWidth,
             height );
      }

      /// <summary>
      /// Each element that sets IsGrouped to true gets a new Group, so separate grouped subtrees
      /// stay independent.
      /// </summary>
      internal static void OnIsGroupedChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
         if( (bool)e.NewValue ) {
            obj.SetValue( ParentGroupPropertyKey, new Group() );
         } else {
            obj.ClearValue( ParentGroupPropertyKey );
         }
      }

      /// <summary>
      /// Moves the grid from its old group to the new one. When the value is cleared it falls back
      /// to a new private group.
      /// </summary>
      private static void OnParentGroupChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
         FormGrid? grid = obj as FormGrid;
         Group? group = e.NewValue as Group;
         if( grid == null )
            return;

         if( grid.m_group != null )
            grid.m_group.m_grids.Remove( grid );

         if( group != null ) group.m_grids.Add( grid );

         grid.m_group = group ?? new Group( grid );
      }

      /// <summary>
      /// Measures every row of every grid in the group at the trial widths, so widths reflect all
      /// of them, but Height is counted only for gridToMeasure. Right starts at a finite
      /// rightWidth, so it is never less than the width given.
      /// </summary>
      private Metrics Measure_(FormGrid gridToMeasure, double leftWidth, double rightWidth) {
         Metrics metrics = new Metrics();

         var columnSpacing = m_columnSpacing;

         if( !double.IsInfinity( rightWidth ) ) {
            metrics.Right = rightWidth;
         }

         foreach( var grid in m_grids ) {
            var rowSpacing = grid.RowSpacing;
            var totalHeight = 0.0;

            foreach( var row in grid.m_rows ) {
               var maxHeight = 0.0;

               if( row.Left != null ) {
                  var allowedWidth = leftWidth;
                  if( row.Type == FormRowType.Single )
                     allowedWidth = leftWidth + rightWidth + columnSpacing;
                  if( row.Type == FormRowType.Full ) {
                     allowedWidth = leftWidth + rightWidth + columnSpacing;
                     // Full rows also get the suffix column and its gap, when a suffix exists.
                     if( m_suffixWidth > Double.Epsilon )
                        allowedWidth += 5.0 + m_suffixWidth;
                  }
                  row.Left.Measure(
                      new Size(
                          allowedWidth,
                          double.PositiveInfinity ) );

                  // Only Left and Pair labels drive the left column; Single and Full content does
                  // not widen it.
                  if( row.Type == FormRowType.Left || row.Type == FormRowType.Pair )
                     metrics.Left = Math.Max( metrics.Left, row.Left.DesiredSize.Width + 1.0 );
                  maxHeight = Math.Max( maxHeight, row.Left.DesiredSize.Height );
               }

               if( row.Right != null ) {
                  row.Right.Measure(
                      new Size(
                          rightWidth,
                          double.PositiveInfinity ) );

                  metrics.Right = Math.Max( metrics.Right, row.Right.DesiredSize.Width );
                  maxHeight = Math.Max( maxHeight, row.Right.DesiredSize.Height );
               }

               if( row.Suffix != null )
                  maxHeight = Math.Max( maxHeight, row.Suffix.DesiredSize.Height );

               if( maxHeight > 0.0 )
                  totalHeight += maxHeight + rowSpacing;
            }

            if( grid == gridToMeasure )
               metrics.Height = Math.Max( totalHeight - gridToMeasure.RowSpacing, 0.0 );
         }

         return metrics;
      }
   }
}
