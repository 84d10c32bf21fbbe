/*
 * Represents a four-cornered shape as corners A to D in order, with value-style equality and
 * operations that each return a new Quad. Equality accepts the same corner cycle starting at any
 * corner, and the hash ignores order to match. AspectRatioCorrectRoi chains the other helpers: it
 * denormalizes a region into a display rect, grows it with ExpandBy, shifts it with MoveIntoBounds
 * and normalizes it back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Ardalis.GuardClauses;
using GuiClr.Utils;
using GuiClr.WpfBase;

namespace GuiClr.Geometry;

public class Quad
{
    /// <summary>
    /// Builds an axis-aligned rectangle from opposite corners, listed in walking order, e.g. a =
    /// (0,0) and b = (4,2) give (0,0), (4,0), (4,2), (0,2).
    /// </summary>
    public Quad(Point a, Point b)
        : this(a, new Point(b.X, a.Y), b, new Point(a.X, b.Y))
    {
    }

    public Quad(Rect rect)
        : this(rect.TopLeft, rect.BottomRight)
    {
    }

    public Quad(Point a, Point b, Point c, Point d)
    {
        A = a;
        B = b;
        C = c;
        D = d;
    }

    public virtual Point A { get; }
    public virtual Point B { get; }
    public virtual Point C { get; }
    public virtual Point D { get; }

    /// <summary>
    /// Hashes the corners without regard to their order, so two quads that Equals accepts as
    /// rotations of each other hash the same.
    /// </summary>
    public override int GetHashCode()
    {
        return A.GetHashCode() ^ B.GetHashCode() ^ C.GetHashCode() ^ D.GetHashCode();
    }

    public override bool Equals(object other)
    {
        if (ReferenceEquals(this, other))
            return true;
        // Only cyclic rotations are tried, not the reversed order, so the same four corners listed
        // in the opposite direction do not compare equal.
        return other is Quad quad && Equals_(quad, static (left, right) => left.Equals(right));
    }

    /// <summary>
    /// The default tolerance, double.Epsilon, is the smallest positive double, so by default almost
    /// no variation is allowed.
    /// </summary>
    public bool IsRoughlyEqualTo(Quad other, double allowedVariation = double.Epsilon)
    {
        if (ReferenceEquals(this, other))
            return true;
        return other != null && Equals_(other, (left, right) => GeometryOps.IsRoughlyEqualTo(left, right, allowedVariation));
    }

    /// <summary>
    /// Pairs this quad's corners with each of the four rotations of other's corners and succeeds on
    /// the first rotation where pointCheck holds for all four pairs. For example, if other lists
    /// this quad's corners as B, C, D, A, the fourth rotation matches.
    /// </summary>
    private bool Equals_(Quad other, System.Func<Point, Point, bool> pointCheck)
    {
        var myPoints = new List<Point>
        {
            A,
            B,
            C,
            D
        };

        var zipPointPairs = (IEnumerable<Point> otherPoints) =>
            { return myPoints.Zip(otherPoints, (myPoint, otherPoint) => new { myPoint, otherPoint }); };

        var doPointsRoughlyEqual = (IEnumerable<Point> otherPoints) =>
            { return zipPointPairs(otherPoints).All(pair => pointCheck(pair.myPoint, pair.otherPoint)); };

        return
            doPointsRoughlyEqual(new List<Point> { other.A, other.B, other.C, other.D }) ||
            doPointsRoughlyEqual(new List<Point> { other.B, other.C, other.D, other.A }) ||
            doPointsRoughlyEqual(new List<Point> { other.C, other.D, other.A, other.B }) ||
            doPointsRoughlyEqual(new List<Point> { other.D, other.A, other.B, other.C });
    }

    /// <summary>
    /// Takes a region normalized to sourceDisplay and grows it until its bounding box has the
    /// width-to-height ratio of requestedSize, without exceeding the display, then returns it
    /// normalized again. It returns this unchanged for a zero-area region, an empty or zero-height
    /// size, or ratios that already match.
    /// </summary>
    public virtual Quad AspectRatioCorrectRoi(Rect sourceDisplay, Size requestedSize)
    {
        if (GeometryOps.IsEmptyOrZeroArea(ToBoundingRect()) || requestedSize.IsEmpty || requestedSize.Height == 0.0)
        {
            return this;
        }

        var denominated = Denormalize(sourceDisplay);
        var denominatedRect = denominated.ToBoundingRect();
        var upstreamAspectRatio = denominatedRect.Width / denominatedRect.Height;
        var requestedAspectRatio = requestedSize.Width / requestedSize.Height;
        if (System.Math.Abs(upstreamAspectRatio - requestedAspectRatio) < double.Epsilon)
        {
            return this;
        }

        var sourceSizedRoi = denominated;

        // Wider request: width is widened first and capped at the display width; if the cap
        // applies, the height step shrinks the height, since ExpandBy accepts negative amounts.
        // Example: display 1000×500, region 900×300 (ratio 3), requested ratio 4. Width =
        // min(1200, 1000) = 1000, so each side grows by 50. Height = 1000/4 = 250, so top and
        // bottom each move in by 25.
        if (requestedAspectRatio > upstreamAspectRatio)
        {
            var r = sourceSizedRoi.ToBoundingRect();
            var width = System.Math.Min(r.Height * requestedAspectRatio, sourceDisplay.Width);
            sourceSizedRoi = sourceSizedRoi.ExpandBy((width - r.Width) / 2.0, 0.0);

            r = sourceSizedRoi.ToBoundingRect();
            var height = r.Width / requestedAspectRatio;
            if (System.Math.Abs(height - r.Height) > double.Epsilon)
            {
                sourceSizedRoi = sourceSizedRoi.ExpandBy(0.0, (height - r.Height) / 2.0);
            }
        }
        else
        {
            // The mirror case for a taller request: height is changed first, capped at the display
            // height, then width is adjusted to match.
            var r = sourceSizedRoi.ToBoundingRect();
            var height = System.Math.Min(r.Width / requestedAspectRatio, sourceDisplay.Height);
            sourceSizedRoi = sourceSizedRoi.ExpandBy(0.0, (height - r.Height) / 2.0);

            r = sourceSizedRoi.ToBoundingRect();
            var width = r.Height * requestedAspectRatio;
            if (System.Math.Abs(width - r.Width) > double.Epsilon)
            {
                sourceSizedRoi = sourceSizedRoi.ExpandBy((width - r.Width) / 2.0, 0.0);
            }
        }

        // Growth is centred, so it can cross the display edges; MoveIntoBounds shifts the region
        // back before it is normalized.
        return sourceSizedRoi.MoveIntoBounds(sourceDisplay).Normalize(sourceDisplay);
    }

    public Quad Clip(double min, double max)
    {
        return new(A.Clip(min, max), B.Clip(min, max), C.Clip(min, max), D.Clip(min, max));
    }

    public virtual Quad Clip(Rect rect)
    {
        return new(
            A.ClipToBounds(rect.Bottom, rect.Top, rect.Right, rect.Left),
            B.ClipToBounds(rect.Bottom, rect.Top, rect.Right, rect.Left),
            C.ClipToBounds(rect.Bottom, rect.Top, rect.Right, rect.Left),
            D.ClipToBounds(rect.Bottom, rect.Top, rect.Right, rect.Left));
    }

    public Quad ClipToUnit()
    {
        return Clip(0.0, 1.0);
    }

    public virtual Quad Denormalize(Rect rect)
    {
        return new(A.Denormalize(rect), B.Denormalize(rect), C.Denormalize(rect), D.Denormalize(rect));
    }

    /// <summary>
    /// Moves each coordinate away from the corners' average by the given amount, or toward it when
    /// the amount is negative, so a rectangle's width grows by 2·dx; e.g. x = 0 and 4 with dx = 1
    /// become −1 and 5. Coordinates lying exactly on the average stay put.
    /// </summary>
    public Quad ExpandBy(double dx, double dy)
    {
        static double stretchCoordinate(double coordinate, double center, double change)
        {
            if (coordinate.Equals(center))
            {
                return coordinate; // if it's at the center point, don't move it
            }

            return coordinate < center
                ? coordinate - change
                : coordinate + change;
        }

        // find the center
        var centroid = new Point((A.X + B.X + C.X + D.X) / 4, (A.Y + B.Y + C.Y + D.Y) / 4);

        Point stretchPoint(Point point)
        {
            return new(stretchCoordinate(point.X, centroid.X, dx), stretchCoordinate(point.Y, centroid.Y, dy));
        }

        return new(stretchPoint(A), stretchPoint(B), stretchPoint(C), stretchPoint(D));
    }

    /// <summary>
    /// Translates without resizing: the left/top difference counts only when positive and the
    /// right/bottom difference only when negative. Example on x with bounds 0..100 and a quad
    /// 90..120: terms 0 and −20, so it moves to 70..100. A quad at −10..110 gets +10 and −10 and
    /// stays where it is.
    /// </summary>
    public Quad MoveIntoBounds(Rect bounds)
    {
        var curBounds = ToBoundingRect();
        var diff = new Vector(
            ((bounds.Left - curBounds.Left).LimitTo(0, double.MaxValue)) +
            ((bounds.Right - curBounds.Right).LimitTo(double.MinValue, 0)),
            ((bounds.Top - curBounds.Top).LimitTo(0, double.MaxValue)) +
            ((bounds.Bottom - curBounds.Bottom).LimitTo(double.MinValue, 0)));

        return new(A + diff, B + diff, C + diff, D + diff);
    }

    public Quad Normalize(Rect referenceRect)
    {
        return new Quad(
            GeometryOps.Normalize(A, referenceRect),
            GeometryOps.Normalize(B, referenceRect),
            GeometryOps.Normalize(C, referenceRect),
            GeometryOps.Normalize(D, referenceRect));
    }

    public virtual Quad Transform(ITransform transform)
    {
        // Guard throws ArgumentNullException for a null transform.
        _ = Guard.Against.Null(transform);
        return new Quad(transform.Transform(A), transform.Transform(B), transform.Transform(C),
            transform.Transform(D));
    }

    public virtual Rect ToBoundingRect()
    {
        var left = NumericOps.Min(A.X, B.X, C.X, D.X);
        var top = NumericOps.Min(A.Y, B.Y, C.Y, D.Y);
        var right = NumericOps.Max(A.X, B.X, C.X, D.X);
        var bottom = NumericOps.Max(A.Y, B.Y, C.Y, D.Y);

        return new Rect(new Point(left, top), new Point(right, bottom));
    }
}
