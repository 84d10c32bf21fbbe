/*
 * Lazily creates cursors and typefaces for enum values and keeps them in static dictionaries, so
 * repeat requests for a value return the same object. Each Get method checks its dictionary, calls
 * the private loader on a miss and stores whatever comes back.
 */
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;

namespace GuiClr.Res;

public static class ResourceCache
{
    public static Cursor GetCursor(Cursors cursor)
    {
        if (!ms_cursors.TryGetValue(cursor, out var result))
        {
            // The result is stored even when it is null, so each value is loaded at most once.
            result = LoadCursor_(cursor);
            ms_cursors[cursor] = result;
        }

        return result;
    }

    public static Typeface GetTypeface(Typefaces typeface)
    {
        if (!ms_typefaces.TryGetValue(typeface, out var result))
        {
            result = LoadTypeface_(typeface);
            ms_typefaces[typeface] = result;
        }

        return result;
    }

    private static Cursor LoadCursor_(Cursors cursor)
    {
        // Each mapped value names a cursor resource in ResourceLoader; any other value gives null.
        switch (cursor)
        {
            case Cursors.Hand:
                return ResourceLoader.GetCursor("ImagePanCursor");
            case Cursors.HandGrip:
                return ResourceLoader.GetCursor("ImagePanGrabCursor");
            case Cursors.ZoomIn:
                return ResourceLoader.GetCursor("ImageZoomInCursor");
            case Cursors.ZoomOut:
                return ResourceLoader.GetCursor("ImageZoomOutCursor");
            case Cursors.PointerMinus:
                return ResourceLoader.GetCursor("PointerPolygonRemovePoint");
            default:
                return null;
        }
    }

    private static Typeface LoadTypeface_(Typefaces typeface)
    {
        // SmallBoldDialog uses the system message font family in bold, Monospace uses Courier New,
        // and any other value gives null, which GetTypeface caches like any other result.
        return typeface switch
        {
            Typefaces.SmallBoldDialog => new Typeface(SystemFonts.MessageFontFamily, FontStyles.Normal,
                FontWeights.Bold, FontStretches.Normal),
            Typefaces.Monospace => new Typeface(new FontFamily("Courier New"), FontStyles.Normal, FontWeights.Normal,
                FontStretches.Normal),
            _ => null
        };
    }

    /// <summary>
    /// Keyed by enum value, so these dictionaries never hold more entries than the enums have
    /// values.
    /// </summary>
    private static Dictionary<Cursors, Cursor> ms_cursors = new Dictionary<Cursors, Cursor>();
    private static Dictionary<Typefaces, Typeface> ms_typefaces = new Dictionary<Typefaces, Typeface>();
}
