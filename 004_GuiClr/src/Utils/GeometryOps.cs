using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Ardalis.GuardClauses;
using GuiClr.WpfBase;
using Point = System.Windows.Point;
using Rectangle = System.Drawing.Rectangle;
using Rect = System.Windows.Rect;
using Size = System.Windows.Size;

namespace GuiClr.Utils
{
    /// <summary>
    /// The usual geometry operations.
    /// </summary>
    public static class GeometryOps
    {
        static readonly int ms_dpiX;
        static readonly int ms_dpiY;

        /// <summary>
        /// Both DPI values are read once from non-public SystemParameters properties, so the scale
        /// factors stay fixed for the life of the process and do not follow a later monitor or DPI
        /// change.
        /// </summary>
        static GeometryOps()
        {
            PropertyInfo propDpiX = typeof(SystemParameters).GetProperty("DpiX",
                BindingFlags.NonPublic | BindingFlags.Static);

            // The Y value comes from the property named "Dpi", not "DpiY".
            PropertyInfo propDpiY = typeof(SystemParameters).GetProperty("Dpi",
                BindingFlags.NonPublic | BindingFlags.Static);
            ms_dpiX = (int)propDpiX.GetValue(null, null);
            ms_dpiY = (int)propDpiY.GetValue(null, null);
        }

        /// <summary>
        /// Scale from 96 dpi to the 'native' dpi in X dimension
        /// </summary>
        /// <param name="x">The value in X scaled by 96</param>
        /// <returns>The value in X scaled to native DPI</returns>
        public static int ScaleX(this int x)
        {
            // Integer arithmetic multiplies before dividing, so the result truncates once at the
            // end. For example, at 144 dpi, 10 gives 10 * 144 / 96 = 15.
            return (x * ms_dpiX / 96);
        }

        /// <summary>
        /// De-scale from native dpi to 96 dpi in X dimension
        /// </summary>
        /// <param name="x">the value in X scaled to native DPI</param>
        /// <returns>The value in X scaled by 96</returns>
        public static int DeScaleX(int x)
        {
            // Truncates toward zero. At 120 dpi, 10 gives 960 / 120 = 8, and ScaleX(8) gives 10,
            // so a round trip can lose a pixel.
            return (x * 96 / ms_dpiX);
        }

        /// <summary>
        /// Scale from 96 dpi to the 'native' dpi in Y dimension
        /// </summary>
        /// <param name="y">The value in Y scaled by 96</param>
        /// <returns>The value in Y scaled to native DPI</returns>
        public static int ScaleY(this int y)
        {
            return (y * ms_dpiY / 96);
        }

        /// <summary>
        /// De-scale from native dpi to 96 dpi in Y dimension
        /// </summary>
        /// <param name="y">the value in Y scaled to native DPI</param>
        /// <returns>The value in Y scaled by 96</returns>
        public static int DeScaleY(int y)
        {
            return (y * 96 / ms_dpiY);
        }

        /// <summary>
        /// Scale from 96 dpi to the 'native' dpi in X dimension
        /// </summary>
        /// <param name="x">The value in X scaled by 96</param>
        /// <returns>The value in X scaled to native DPI</returns>
        public static double ScaleX(double x)
        {
            return (x * ms_dpiX / 96d);
        }

        /// <summary>
        /// De-scale from native dpi to 96 dpi in X dimension
        /// </summary>
        /// <param name="x">the value in X scaled to native DPI</param>
        /// <returns>The value in X scaled by 96</returns>
        public static double DeScaleX(double x)
        {
            return (x * 96d / ms_dpiX);
        }

        /// <summary>
        /// Scale from 96 dpi to the 'native' dpi in Y dimension
        /// </summary>
        /// <param name="y">The value in Y scaled by 96</param>
        /// <returns>The value in Y scaled to native DPI</returns>
        public static double ScaleY(double y)
        {
            return (y * ms_dpiY / 96d);
        }

        /// <summary>
        /// De-scale from native dpi to 96 dpi in Y dimension
        /// </summary>
        /// <param name="y">the value in Y scaled to native DPI</param>
        /// <returns>The value in Y scaled by 96</returns>
        public static double DeScaleY(double y)
        {
            return (y * 96d / ms_dpiY);
        }

        /// <summary>
        /// Get the screen DPI in the X dimension
        /// </summary>
        public static int DpiX
        {
            get { return ms_dpiX; }
        }

        /// <summary>
        /// Get the screen DPI in the Y dimension
        /// </summary>
        public static int DpiY
        {
            get { return ms_dpiY; }
        }

        /// <summary>
        /// Return a copy of geometry scaled to the current dpi scaling.
        /// </summary>
        /// <param name="pt">Source geometry</param>
        /// <returns>Scaled copy of source</returns>
        public static Point Scale(this Point pt)
        {
            return new Point(ScaleX(pt.X), ScaleY(pt.Y));
        }

        /// <summary>
        /// Return a copy of geometry de-scaled from the current dpi scaling.
        /// </summary>
        /// <param name="pt">Source geometry</param>
        /// <returns>De-scaled copy of source</returns>
        public static Point DeScale(this Point pt)
        {
            return new Point(DeScaleX(pt.X), DeScaleY(pt.Y));
        }

        /// <summary>
        /// Return a copy of geometry scaled to the current dpi scaling.
        /// </summary>
        /// <param name="rect">Source geometry</param>
        /// <returns>Scaled copy of source</returns>
        public static Rect Scale(this Rect rect)
        {
            // Scaling both corners keeps the rect anchored at its scaled origin. Width and height
            // are scaled along with the corners.
            return new Rect(rect.TopLeft.Scale(), rect.BottomRight.Scale());
        }

        /// <summary>
        /// Return a copy of geometry de-scaled from the current dpi scaling.
        /// </summary>
        /// <param name="rect">Source geometry</param>
        /// <returns>De-scaled copy of source</returns>
        public static Rect DeScale(this Rect rect)
        {
            return new Rect(rect.TopLeft.DeScale(), rect.BottomRight.DeScale());
        }

        /// <summary>
        /// Add two points
        /// </summary>
        public static Point Add(this Point lhs, Point rhs)
        {
            return new Point(lhs.X + rhs.X, lhs.Y + rhs.Y);
        }

        /// <summary>
        /// Subtract two points
        /// </summary>
        public static Point Subtract(this Point lhs, Point rhs)
        {
            return new Point(lhs.X - rhs.X, lhs.Y - rhs.Y);
        }

        /// <summary>
        /// Convert a point in absolute coordinates to relative.
        /// </summary>
        /// <param name="point">Absolute point</param>
        /// <param name="rect">Rectangle that defines point absolute space.</param>
        public static Point Normalize(this Point point, Rect rect)
        {
            // A zero-width or zero-height rect gives Infinity or NaN here, because double division
            // does not throw.
            return new Point((point.X - rect.Left) / rect.Width, (point.Y - rect.Top) / rect.Height);
        }

        /// <summary>
        /// Convert a Rect in absolute co-ordinates to normalized co-ordinates
        /// </summary>
        /// <param name="rect">Rect in absolute co-ordinates to be normalized</param>
        /// <param name="refRect">Reference rect to determine new space for rect parameter</param>
        /// <returns>Rect that has been normalized to refRect</returns>
        public static Rect Normalize(this Rect rect, Rect refRect)
        {
            // Double division never throws, so a zero-size refRect yields Infinity or NaN
            // components, or an ArgumentException from Rect for a negative infinite size, which is
            // caught.
            try
            {
                return new Rect(
                    (rect.Left - refRect.Left) / refRect.Width,
                    (rect.Top - refRect.Top) / refRect.Height,
                    rect.Width / refRect.Width,
                    rect.Height / refRect.Height
                );
            }
            catch
            {
                return Rect.Empty;
            }
        }

        /// <summary>
        /// Convert a Rect in absolute co-ordinates to normalized co-ordinates
        /// </summary>
        /// <param name="rect">Rect in absolute co-ordinates to be normalized</param>
        /// <param name="size">Reference rect size to determine new space for rect parameter</param>
        /// <returns>Rect that has been normalized to refRect</returns>
        public static Rect Normalize(this Rect rect, Size size)
        {
            try {
                return new Rect(
                    rect.Left / size.Width,
                    rect.Top / size.Height,
                    rect.Width / size.Width,
                    rect.Height / size.Height
                );
            } catch {
                return Rect.Empty;
            }
        }

        public static Rect Normalize(this Int32Rect rect, Int32Rect refRect)
        {
            // The operands are cast to double, so a zero refRect width gives Infinity rather than
            // a DivideByZeroException. Any exception from the Rect constructor is caught.
            try {
                return new Rect(
                    (double)(rect.X - refRect.X) / (double)refRect.Width,
                    (double)(rect.Y - refRect.Y) / (double)refRect.Height,
                    (double)rect.Width / (double)refRect.Width,
                    (double)rect.Height / (double)refRect.Height
                );
            } catch {
                return Rect.Empty;
            }
        }

        /// <summary>
        /// Convert a point in relative coordinates to absolute.
        /// </summary>
        /// <param name="point">Absolute point</param>
        /// <param name="rect">Rectangle that defines point absolute space.</param>
        public static Point Denormalize(this Point point, Rect rect)
        {
            return new Point(rect.Left + (point.X) * rect.Width, rect.Top + (point.Y) * rect.Height);
        }

        /// <summary>
        /// Convert a Rect in normalized co-ordinates to absolute co-ordinates
        /// </summary>
        /// <param name="rect">Rect in normalized co-ordinates to be de-normalized</param>
        /// <param name="refRect">Reference rect to determine new space for rect parameter</param>
        /// <returns>Rect that has been de-normalized from refRect</returns>
        public static Rect Denormalize(this Rect rect, Rect refRect)
        {
            return new Rect(
                refRect.Left + rect.Left * refRect.Width,
                refRect.Top + rect.Top * refRect.Height,
                rect.Width * refRect.Width,
                rect.Height * refRect.Height
            );
        }

        /// <summary>
        /// Convert a Rect in normalized co-ordinates to absolute co-ordinates
        /// </summary>
        /// <param name="rect">Rect in normalized co-ordinates to be de-normalized</param>
        /// <param name="size">Reference sizeto determine new space for rect parameter</param>
        /// <returns>Rect that has been de-normalized from refRect</returns>
        public static Rect Denormalize(this Rect rect, Size size)
        {
            return new Rect(
                rect.Left * size.Width,
                rect.Top * size.Height,
                rect.Width * size.Width,
                rect.Height * size.Height
            );
        }

        /// <summary>
        /// Each component is truncated with an int cast rather than rounded. For example, 0.5 * 15
        /// = 7.5 becomes 7.
        /// </summary>
        public static Int32Rect Denormalize(this Rect rect, Int32Rect refRect)
        {
            return new Int32Rect(
                (int)(refRect.X + rect.Left * refRect.Width),
                (int)(refRect.Y + rect.Top * refRect.Height),
                (int)(rect.Width * refRect.Width),
                (int)(rect.Height * refRect.Height)
            );
        }

        /// <summary>
        /// Shifts rect without resizing so it lies inside bounds. If rect is wider than bounds, the
        /// left push and the right pull add together and it ends part-way between them.
        /// </summary>
        public static Rect MoveIntoBounds(this Rect rect, Rect bounds)
        {
            // The first term is positive only when rect sticks out past the left edge. The second
            // term is negative only when rect sticks out past the right edge.
            var dir_x =
                (bounds.Left - rect.Left).LimitTo(0d, double.MaxValue) +
                (bounds.Right - rect.Right).LimitTo(double.MinValue, 0d);
            var dir_y =
                (bounds.Top - rect.Top).LimitTo(0d, double.MaxValue) +
                (bounds.Bottom - rect.Bottom).LimitTo(double.MinValue, 0d);

            var newRect = new Rect(rect.Location + new Vector(dir_x, dir_y), rect.Size);
            return newRect;
        }

        /// <summary>
        /// Keeps rect's size and places it at the centre of bounds. A rect larger than bounds gets
        /// a negative offset and overhangs on both sides.
        /// </summary>
        public static Rect CenterWithin(this Rect rect, Rect bounds)
        {
            var dx = bounds.Width / 2d - rect.Width / 2d;
            var dy = bounds.Height / 2d - rect.Height / 2d;
            var newRect = new Rect(bounds.Location + new Vector(dx, dy), rect.Size);
            return newRect;
        }

        /// <summary>
        /// Returns the axis-aligned bounding box of the rotated rect, so any angle that is not a
        /// multiple of 90 gives a larger area.
        /// </summary>
        public static Rect RotateAroundPoint(this Rect rect, int degree, double ctrX, double ctrY)
        {
            var tx = new RotateTransform(degree, ctrX, ctrY);
            var result = tx.TransformBounds(rect);
            return result;
        }

        public static Rect Translate(this Rect rect, double dx, double dy)
        {
            var tx = new TranslateTransform(dx, dy);
            var result = tx.TransformBounds(rect);
            return result;
        }

        /// <summary>
        /// Each side is clamped by RectFromTLRB, so shrinking past the centre gives zero width or
        /// height instead of throwing.
        /// </summary>
        public static Rect ShrinkBy(this Rect source, double size)
        {
            return ShrinkBy(source, new Thickness(size));
        }

        /// <summary>
        /// Shrink by a nonzero border. 
        /// </summary>
        public static Rect ShrinkBy(this Rect source, Thickness border)
        {
            return RectFromTLRB(
                source.Left + border.Left,
                source.Top + border.Top,
                source.Right - border.Right,
                source.Bottom - border.Bottom);
        }

        /// <summary>
        /// Expand the rect equally on all sides
        /// </summary>
        public static Rect ExpandBy(this Rect source, double size)
        {
            return ExpandBy(source, new Thickness(size));
        }

        /// <summary>
        /// Expand a rect by the specified amount on the sides indicated on the Thickness; e.g. add border around.
        /// </summary>
        public static Rect ExpandBy(this Rect source, Thickness border)
        {
            return RectFromTLRB(
                source.Left - border.Left,
                source.Top - border.Top,
                source.Right + border.Right,
                source.Bottom + border.Bottom);
        }

        /// <summary>
        /// Expand a rect along horiz & vert axes by the specified amounts
        /// </summary>
        public static Rect ExpandBy(this Rect source, double dx, double dy)
        {
            return ExpandBy(source, new Thickness(dx, dy, dx, dy));
        }

        /// <summary>
        /// Expand the dimensions of the rect to a minimal size such that dimensions are no smaller that minimumSize
        /// </summary>
        public static Rect SetMinimumSize(this Rect source, Size minimumSize)
        {
            // Sides that already meet the minimum get a zero delta. The growth is split evenly on
            // both sides, so the centre stays put.
            var dHeight = Math.Max(0, minimumSize.Height - source.Height);
            var dWidth = Math.Max(0, minimumSize.Width - source.Width);
            return source.ExpandBy(dWidth / 2, dHeight / 2);
        }

        /// <summary>
        /// Adjust a ROI so that it conforms to the requestedSize aspect ratio.
        /// If image dimensions and requested size are identical, return a copy of this.
        /// The changes must remain within the confines of the image bounds.
        /// The size of any change is simply centered.
        /// </summary>
        public static Rect AspectRatioCorrectRoi(this Rect normalizedSource, Rect sourceDisplay,
            Size requestedSize)
        {
            // Returning early avoids dividing by a zero height or aspect ratio further down.
            if (normalizedSource.IsEmptyOrZeroArea() || requestedSize.IsEmpty) return normalizedSource;
            var imageRoi = normalizedSource.Denormalize(sourceDisplay);
            var imageAspectRatio = imageRoi.Width / imageRoi.Height;
            var requestedAspectRatio = requestedSize.Width / requestedSize.Height;
            // double.Epsilon is the smallest positive double, so this early return fires only when
            // the ratios are exactly equal.
            if (Math.Abs(imageAspectRatio - requestedAspectRatio) < double.Epsilon) return normalizedSource;
            var newRoi = imageRoi;

            // Expand horizontally if icon is wider
            if (requestedAspectRatio > imageAspectRatio) {
                // The width is capped at the display width. When the cap applies, the height is
                // then reduced to match the ratio.
                var newWidth = Math.Min(newRoi.Height * requestedAspectRatio, sourceDisplay.Width);
                var dWidth = (newWidth - newRoi.Width) / 2;
                newRoi = new(newRoi.Left - dWidth, newRoi.Top, newWidth, newRoi.Height);

                // expand vertically if needed
                var derivedHeight = newRoi.Width / requestedAspectRatio;

                // The sign of dHeight decides whether the height grows or shrinks; a shrink here
                // keeps the ROI centred vertically.
                if (Math.Abs(derivedHeight - newRoi.Height) > double.Epsilon) {
                    var dHeight = (derivedHeight - newRoi.Height) / 2;
                    newRoi = new(newRoi.Left, newRoi.Top - dHeight, newRoi.Width, derivedHeight);
                }
            }
            else // expand vertically if icon is taller
            {
                // The height is capped at the display height. When the cap applies, the width is
                // then reduced to match the ratio.
                var newHeight = Math.Min(newRoi.Width / requestedAspectRatio, sourceDisplay.Height);
                var dHeight = (newHeight - newRoi.Height) / 2;
                newRoi = new(newRoi.Left, newRoi.Top - dHeight, newRoi.Width, newHeight);

                // Then expand horizontally if needed
                var derivedWidth = newRoi.Height * requestedAspectRatio;

                // The variable is named dHeight but holds half the horizontal width change. The
                // width is re-centred with it.
                if (Math.Abs(derivedWidth - newRoi.Width) > double.Epsilon) {
                    // adjust width to the derived width
                    dHeight = (derivedWidth - newRoi.Width) / 2;
                    newRoi = new(newRoi.Left - dHeight, newRoi.Top, derivedWidth, newRoi.Height);
                }
            }

            // ensure new rect within correct frame: within bounds of source image
            newRoi = newRoi.MoveIntoBounds(sourceDisplay);
            // The result goes back to sourceDisplay's normalized space, matching the input's
            // space.
            newRoi = newRoi.Normalize(sourceDisplay);

            return newRoi;
        }

        /// <summary>
        /// Return a rect based on four points defining left, top, right bottom. In WPF rect, width & height are derived from two points.
        /// If width & height are calcualted to be less than zero, set both to zero.
        /// </summary>
        public static Rect RectFromTLRB(double left, double top, double right, double bottom)
        {
            // A negative span is clamped to zero, so Rect's constructor never receives a negative
            // size, which it would reject.
            return new(left, top, (right - left).LimitTo(0, double.MaxValue), (bottom - top).LimitTo(0, double.MaxValue));
        }

        public static Rect CreateUnion(this IList<Rect> rectangles)
        {
            Guard.Against.Null(rectangles, nameof(rectangles));

            // An empty list yields default(Rect), which is a zero-size rect at the origin and not
            // Rect.Empty.
            var result = rectangles.FirstOrDefault();
            // Union is called on a struct copy in the loop variable `result`. The first element is
            // unioned with itself, which has no effect.
            foreach (var rectangle in rectangles) result.Union(rectangle);
            return result;
        }

        /// <summary>
        /// Takes a Rect that is possibly rectangular (meaning that its height and width are unequal)
        /// and returns a Rect that is square (its height and width are equal).
        /// </summary>
        /// <param name="sourceRect">A possibly-rectangular rectangle.</param>
        /// <returns>A square rectangle.</returns>
        public static Rect ToSquare(this Rect sourceRect)
        {
            var square = sourceRect;
            // If they're equal, it's already square.
            if (sourceRect.Width == sourceRect.Height) return sourceRect;

            // We're going to have to make some changes
            if (sourceRect.Width > sourceRect.Height) {
                // The width is greater than the height
                var yDelta = sourceRect.Width - sourceRect.Height;

                // SetTop keeps the bottom fixed, so the top moves up by half the delta and the
                // height grows. SetBottom then extends the bottom by the other half.
                square = square.SetTop(sourceRect.Top - yDelta / 2);
                square = square.SetBottom(sourceRect.Bottom + yDelta / 2);
            }
            else if (sourceRect.Height > sourceRect.Width) {
                // The height is greater than the width
                var xDelta = sourceRect.Height - sourceRect.Width;
                square = square.SetLeft(sourceRect.Left - xDelta / 2);
                square = square.SetRight(sourceRect.Right + xDelta / 2);
            }

            return square;
        }

        /// <summary>
        /// Determines whether two Rectangles are roughly equal.
        /// </summary>
        public static bool IsRoughlyEqualTo(this Rect rect1, Rect rect2,
            double allowedVariation = double.Epsilon)
        {
            // Rect.Empty has infinite coordinates, so subtracting two of them gives NaN and every
            // comparison below would be false; this check handles that case first.
            if (rect1.IsEmpty && rect2.IsEmpty) return true;
            var xEqual = Math.Abs(rect1.X - rect2.X) < allowedVariation;
            var yEqual = Math.Abs(rect1.Y - rect2.Y) < allowedVariation;
            // Width and height get twice the tolerance because each is the difference of two edges
            // that may each be off by the tolerance.
            var widthEqual = Math.Abs(rect1.Width - rect2.Width) < allowedVariation * 2;
            var heightEqual = Math.Abs(rect1.Height - rect2.Height) < allowedVariation * 2;
            return xEqual & yEqual & widthEqual & heightEqual;
        }

        public static bool IsRoughlyEqualTo(this Point left, Point right,
            double allowedVariation = double.Epsilon)
        {
            return Math.Abs(left.X - right.X) < allowedVariation && Math.Abs(left.Y - right.Y) < allowedVariation;
        }

        public static bool IsEmptyOrZeroArea(this Rect rect)
        {
            // Comparing against double.Epsilon treats only exact zero as zero area. Rect never
            // holds a negative size, so Abs only matters for zero.
            return rect.IsEmpty ||
                   Math.Abs(rect.Width) <= double.Epsilon || Math.Abs(rect.Height) <= double.Epsilon;
        }

        public static double Area(this Rect rect)
        {
            return rect.Width * rect.Height;
        }

        public static Point Normalize(this Point point, Size size)
        {
            return new(point.X / size.Width, point.Y / size.Height);
        }

        public static Point Clip(this Point point, double min, double max)
        {
            // Both axes are clamped to the same [min, max] range. If min is greater than max,
            // every coordinate becomes max.
            return new(Math.Min(Math.Max(point.X, min), max), Math.Min(Math.Max(point.Y, min), max));
        }

        public static Point ClipToUnit(this Point point)
        {
            return point.Clip(0, 1);
        }

        public static Rect Clip(this Rect rect, double min, double max)
        {
            // The rect is rebuilt from its clamped corners, so a rect entirely outside the range
            // collapses to zero width or height on that edge.
            return new(rect.TopLeft.Clip(min, max), rect.BottomRight.Clip(min, max));
        }

        public static Rect ClipToUnit(this Rect rect)
        {
            return rect.Clip(0, 1);
        }

        /// <summary>
        /// The parameter order is height limits first, then width limits, each as max then min.
        /// </summary>
        public static Point ClipToBounds(this Point point, double heightMax, double heightMin, double widthMax,
            double widthMin)
        {
            var xpoint = point.X;
            var ypoint = point.Y;

            if (point.X > widthMax || point.X < widthMin) xpoint = point.X < widthMin ? widthMin : widthMax;

            if (point.Y > heightMax || point.Y < heightMin) ypoint = point.Y < heightMin ? heightMin : heightMax;

            return new(xpoint, ypoint);
        }

        /// <summary>
        /// Given a Rect, return the center point.
        /// </summary>
        public static Point CenterPoint(this Rect rect)
        {
            return new(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
        }

        /// <summary>
        /// Flip the size. E.g. (10,20).FlipSideways -> (20, 10) 
        /// </summary>
        public static Size FlipSideways(this Size size)
        {
            return new(size.Height, size.Width);
        }

        #region - System.Drawing -> System.Windows conversions -

        public static Rect ToRect(this Rectangle rect)
        {
            // Rect.Empty and an all-zero Rectangle are treated as matching empty values in both
            // directions.
            if (rect.IsEmpty) return Rect.Empty;
            return new(rect.Left, rect.Top, rect.Width, rect.Height);
        }

        public static Rectangle ToRectangle(this Rect rect)
        {
            if (rect.IsEmpty) return Rectangle.Empty;
            // Each component is truncated toward zero, so fractional positions and sizes are lost.
            return new((int)rect.Left, (int)rect.Top, (int)rect.Width, (int)rect.Height);
        }

        public static Rect ToRect(this RectangleF rect)
        {
            if (rect.IsEmpty) return Rect.Empty;
            return new(rect.Left, rect.Top, rect.Width, rect.Height);
        }

        public static RectangleF ToRectangleF(this Rect rect)
        {
            if (rect.IsEmpty) return RectangleF.Empty;
            return new((float)rect.Left, (float)rect.Top, (float)rect.Width, (float)rect.Height);
        }

        public static Point ToPoint(this System.Drawing.Point point)
        {
            return new(point.X, point.Y);
        }

        public static System.Drawing.Point ToDrwPoint(this Point point)
        {
            return new((int)point.X, (int)point.Y);
        }

        public static Point ToPoint(this PointF point)
        {
            return new(point.X, point.Y);
        }

        public static PointF ToPointF(this Point point)
        {
            return new((float)point.X, (float)point.Y);
        }

        public static Size ToSize(this System.Drawing.Size size)
        {
            return new(size.Width, size.Height);
        }

        public static System.Drawing.Size ToSize(this Size size)
        {
            return new((int)size.Width, (int)size.Height);
        }

        public static Size ToSize(this SizeF size)
        {
            return new(size.Width, size.Height);
        }

        public static SizeF ToPointF(this Size size)
        {
            return new((float)size.Width, (float)size.Height);
        }

        #endregion

        #region - Get & Set Abs edges of Rect, Int32Rect -

        /// <summary>
        /// Set the left value of a rect. Does not effect the right. May alter width.
        /// Will not allow negative width; sets width to zero if necessary.
        /// </summary>
        public static Rect SetLeft(this Rect rect, double value)
        {
            var right = rect.Right;
            rect.X = value;
            // The right edge is captured before X moves. If value passes the old right edge, the
            // width becomes zero and the right edge follows value.
            rect.Width = Math.Max(right - value, 0);
            return rect;
        }

        /// <summary>
        /// Set top value of rect. Does not effect the bottom. May alter height.
        /// Will not allow negative height; sets height to zero if necessary.
        /// </summary>
        public static Rect SetTop(this Rect rect, double value)
        {
            var bottom = rect.Bottom;
            rect.Y = value;
            rect.Height = Math.Max(bottom - value, 0);
            return rect;
        }

        /// <summary>
        /// Sets right value of rect, does not adjust left. May change width of rect.
        /// Does not allow negative width; sets width to zero if need be.
        /// </summary>
        public static Rect SetRight(this Rect rect, double value)
        {
            // If value is left of X, X moves to value and the width becomes zero, so the result
            // never has a negative width.
            rect.X = Math.Min(rect.X, value);
            rect.Width = value - rect.X;
            return rect;
        }

        /// <summary>
        /// Sets bottom value of rect, does not adjust top. May change height of rect.
        /// Does not allow negative height; sets width to zero if need be.
        /// </summary>
        public static Rect SetBottom(this Rect rect, double value)
        {
            rect.Y = Math.Min(rect.Y, value);
            rect.Height = value - rect.Y;
            return rect;
        }

        public static int GetLeft(this Int32Rect rect)
        {
            return rect.X;
        }

        /// <summary>
        /// Set the left value of a rect. Does not effect the right. May alter width.
        /// </summary>
        public static Int32Rect SetLeft(this Int32Rect rect, int value)
        {
            var right = rect.GetRight();
            rect.X = value;
            rect.Width = Math.Max(right - value, 0);
            return rect;
        }

        public static int GetTop(this Int32Rect rect)
        {
            return rect.Y;
        }

        public static Int32Rect SetTop(this Int32Rect rect, int value)
        {
            var bottom = rect.GetBottom();
            rect.Y = value;
            rect.Height = Math.Max(bottom - value, 0);
            return rect;
        }

        public static int GetRight(this Int32Rect rect)
        {
            return rect.X + rect.Width;
        }

        public static Int32Rect SetRight(this Int32Rect rect, int value)
        {
            // Same rule as the Rect overload: if value is left of X, X moves to value and the
            // width becomes zero.
            rect.X = Math.Min(rect.X, value);
            rect.Width = value - rect.X;
            return rect;
        }

        public static int GetBottom(this Int32Rect rect)
        {
            return rect.Y + rect.Height;
        }

        public static Int32Rect SetBottom(this Int32Rect rect, int value)
        {
            rect.Y = Math.Min(rect.Y, value);
            rect.Height = value - rect.Y;
            return rect;
        }

        #endregion

        /// <summary>
        /// Expects coordinates normalized to the unit square, because each flipped edge is computed
        /// as 1 minus the far edge. Rotate90 and Rotate270 swap width and height. Any other
        /// rotation returns rect unchanged.
        /// </summary>
        public static Rect ToUnrotatedSpace(this Rect rect, Rotation rotation)
        {
            var ptTopLeft = rect;
            double y;
            double x;
            switch (rotation)
            {
                case Rotation.Rotate90:
                    // Example for Rotate90: (0.1, 0.2, 0.3, 0.4) gives x = 1 - 0.2 - 0.4 = 0.4 and
                    // y = 0.1, with the size swapped to 0.4 x 0.3.
                    y = 1 - rect.Y - rect.Height;
                    x = rect.X;
                    ptTopLeft = new(y, x, rect.Height, rect.Width);
                    break;
                case Rotation.Rotate180:
                    y = 1 - rect.X - rect.Width;
                    x = 1 - rect.Y - rect.Height;
                    ptTopLeft = new(y, x, rect.Width, rect.Height);
                    break;
                case Rotation.Rotate270:
                    y = rect.Y;
                    x = 1 - rect.X - rect.Width;
                    ptTopLeft = new(y, x, rect.Height, rect.Width);
                    break;
            }

            return ptTopLeft;
        }

        /// <summary>
        /// Returns a rectangle whose dimensions are constrained to be within (not outside of) some defined rectangle.
        /// The container rectangle must define greater XY values than the rectangle to be cropped;
        /// i.e. you can't have a rectangle that is -10.0, -10.0 to 5.0, 5.0 be cropped to 0.0, 0.0 to 6.0, 6.0.
        /// </summary>
        public static Rect ClipRectWithinContainer(this Rect rect, Rect container)
        {
            // The arguments are passed in the order ClipToBounds expects: bottom and top for Y,
            // then right and left for X. Rect(tl, br) normalizes the corners if they end up
            // reversed.
            var tl = rect.TopLeft.ClipToBounds(container.Bottom, container.Top, container.Right, container.Left);
            var br = rect.BottomRight.ClipToBounds(container.Bottom, container.Top, container.Right, container.Left);
            var result = new Rect(tl, br);
            return result;
        }

        public static float DegreesToRadians(this float degrees)
        {
            return degrees * (float)Math.PI / 180f;
        }
    }
}
