using System.Windows;

namespace GuiClr.Geometry;

/// <summary>Maps a point to another point, e.g. from one coordinate space to another.</summary>
public interface ITransform
{
    Point Transform(Point point);
}
