/*
 * Loads icons, bitmaps, scripts and vector drawings from the assembly's embedded resources,
 * letting files in a "resources" folder under the working directory take precedence for bitmaps
 * and SVGs. Each embedded lookup first calls Initialize and returns null if it fails. Drawings are
 * cached by name in one dictionary that GetDrawingGroup and GetSvgSource_ share.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Media;
using System.Windows.Input;
using Microsoft.Win32.SafeHandles;
using SharpVectors.Renderers.Wpf;
using SharpVectors.Converters;
using System.Windows.Media.Imaging;
using System;
using GuiClr.Utils;

namespace GuiClr.Res;

public static class ResourceLoader
{
    public static bool Initialize()
    {
        // Once the manager exists, later calls return at once and the caches are never recreated.
        if (ms_resourceManager != null)
        {
            return true;
        }

        ms_imageSources = new Dictionary<string, ImageSource>();
        ms_drawingGroupSources = new Dictionary<string, DrawingGroup>();

        try
        {
            var assembly = typeof(ResourceLoader).Assembly;

            // The resource manager strips off some stuff, as noted by  
            // the MSDN article for a similar class
            // http://msdn2.microsoft.com/en-us/library/system.resources.resourcemanager.aspx
            var resources = assembly.GetManifestResourceNames();
            // Setup depends on the assembly holding exactly one manifest resource; with none or
            // several it reports false.
            if (resources.Length != 1)
            {
                return false;
            }

            var resourceName = resources[0];
            // ResourceManager expects the base name without its last extension, e.g.
            // "Foo.Bar.resources" becomes "Foo.Bar".
            var lastPeriod = resourceName.LastIndexOf('.');
            if (lastPeriod >= 0)
            {
                resourceName = resourceName.Remove(lastPeriod);
            }

            ms_resourceManager = new ResourceManager(resourceName, assembly);
        }
        catch (System.Exception)
        {
        }

        // Any exception during setup is swallowed, leaving the manager null, so this returns false
        // and callers return null.
        return ms_resourceManager != null;
    }

    public static Icon GetIcon(string name)
    {
        if (!Initialize())
        {
            return null;
        }

        // The cast throws InvalidCastException if the named entry is not an Icon.
        return (Icon)ms_resourceManager.GetObject(name);
    }

    public static Bitmap GetBitmap(string name)
    {
        if (!Initialize())
        {
            return null;
        }

        // Entries may be stored as Bitmap or as Icon; icons are converted, and any other type
        // gives null.
        var obj = ms_resourceManager.GetObject(name);
        var bitmap = obj as Bitmap;
        if (bitmap == null)
        {
            var icon = obj as Icon;
            if (icon != null)
            {
                bitmap = icon.ToBitmap();
            }
        }
        return bitmap;
    }

    public static Bitmap GetScaledBitmap(string name)
    {
        var bitmap = GetBitmap(name);
        if (bitmap == null)
        {
            return null;
        }

        // When the scaled size matches the source, the bitmap from GetBitmap is returned as it is.
        var dx = GeometryOps.ScaleX(bitmap.Width);
        var dy = GeometryOps.ScaleY(bitmap.Height);
        if (bitmap.Width == dx && bitmap.Height == dy)
        {
            return bitmap;
        }

        // pad the image by a pixel on each side before rendering it in the enlarged size
        var doubler = new Bitmap(bitmap.Width + 2, bitmap.Height + 2);
        using (var g = Graphics.FromImage(doubler))
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.DrawImage(bitmap, 1, 1, bitmap.Width, bitmap.Height);
        }

        var output = new Bitmap(dx, dy);
        using (var g = Graphics.FromImage(output))
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The padded copy is drawn at (1,1) at size dx−2 by dy−2 with bicubic filtering; e.g.
            // for a 24×24 target it fills 22×22.
            g.DrawImage(doubler, 1, 1, dx - 2, dy - 2);
        }

        // The caller owns the returned bitmap; the source and the padded copy are released here.
        doubler.Dispose();
        bitmap.Dispose();
        return output;
    }

    public static Bitmap GetCustomizableBitmap(string name)
    {
        GetCustomizableBitmap(name, out Bitmap b, out bool dontCare);
        return b;
    }

    /// <summary>
    /// A file resources/&lt;name&gt;.png under the current directory takes precedence and sets
    /// bCustomized. If the file is missing, unreadable or not a bitmap, the embedded resource from
    /// GetBitmap is used.
    /// </summary>
    public static void GetCustomizableBitmap(string name, out Bitmap bitmap, out bool bCustomized)
    {
        var filename = Path.Combine(Path.Combine(Environment.CurrentDirectory, k_resourceDirectory), name + k_bitmapExtension);
        try
        {
            if (File.Exists(filename))
            {
                var image = System.Drawing.Image.FromFile(filename);
                bitmap = image as Bitmap;
                if (bitmap != null)
                {
                    bCustomized = true;
                    return;
                }
            }
        }
        catch
        {
        }

        bCustomized = false;
        bitmap = GetBitmap(name);
    }

    public static Cursor GetCursor(string name)
    {
        return null;
    }

    /// <summary>
    /// Takes ownership of the bitmap: whatever happens, it is disposed and its GDI handle is
    /// deleted. A failed conversion returns null.
    /// </summary>
    public static ImageSource ToImageSource(Bitmap bitmap)
    {
        if (bitmap == null)
        {
            return null;
        }

        // GetHbitmap creates a separate GDI object that the garbage collector does not free, which
        // is why the finally block calls DeleteObject.
        nint hbitmap = bitmap.GetHbitmap();
        BitmapSource retval = null;
        try
        {
            retval = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                hbitmap,
                IntPtr.Zero,
                System.Windows.Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());
        }
        catch
        {
        }
        finally
        {
            GuiClr.Win32.Gdi32.DeleteObject(hbitmap);
            bitmap.Dispose();
        }

        return retval;
    }

    public static ImageSource GetImageSource(string name)
    {
        return null;
    }

    /// <summary>
    /// Looks the name up in the running application's resources, so it returns null when no WPF
    /// Application exists.
    /// </summary>
    public static DrawingGroup GetDrawingGroup(string name)
    {
        if (System.Windows.Application.Current == null)
        {
            return null;
        }

        if (!Initialize())
        {
            return null;
        }

        // look in the cache
        if (ms_drawingGroupSources.TryGetValue(name, out DrawingGroup result))
        {
            return result;
        }

        // A miss is cached as null, so a resource added later under that name is not picked up by
        // this method.
        result = (DrawingGroup)System.Windows.Application.Current.TryFindResource(name);
        ms_drawingGroupSources[name] = result;
        return result;
    }

    public static string GetScript(string name)
    {
        if (!Initialize())
        {
            return null;
        }

        var script = (string)ms_resourceManager.GetObject(name);
        // Tabs, line feeds and carriage returns are removed rather than replaced with spaces, so
        // "a\n\tb" becomes "ab".
        var tidyScript = Regex.Replace(script, @"\t|\n|\r", "");

        return tidyScript;
    }

    /// <summary>
    /// Reads an SVG drawing, preferring resources/&lt;name&gt;.svg on disk to embedded bytes of the
    /// same name. It caches the result, including null after any failure, under the same keys
    /// GetDrawingGroup uses.
    /// </summary>
    private static DrawingGroup GetSvgSource_(string name)
    {
        if (!Initialize())
        {
            return null;
        }

        // look in the cache
        if (ms_drawingGroupSources.TryGetValue(name, out DrawingGroup result))
        {
            return result;
        }

        // if it's not in there, then let's see what we can do
        var filename = Path.Combine(Path.Combine(Environment.CurrentDirectory, k_resourceDirectory), name + k_svgExtension);
        try
        {
            var reader = new FileSvgReader(new WpfDrawingSettings(), false);  // false for events
            if (File.Exists(filename))
            {
                result = reader.Read(filename);
            }
            else
            {
                // The embedded entry must be a raw byte array; any other type leaves the result
                // null.
                var bytes = ms_resourceManager.GetObject(name) as byte[];
                if (bytes != null)
                {
                    using (var stream = new MemoryStream(bytes))
                    {
                        result = reader.Read(stream);
                    }
                }
            }
        }
        catch (System.Exception)
        {
        }

        ms_drawingGroupSources[name] = result;
        return result;
    }

    /// <summary>
    /// Owns a GDI object handle and deletes it when the handle is released or finalized.
    /// </summary>
    internal class GdiSafeHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        private IntPtr m_gdiObj;

        public GdiSafeHandle(IntPtr gdiObj) : base(true)
        {
            m_gdiObj = gdiObj;
            SetHandle(m_gdiObj);
        }

        protected override bool ReleaseHandle()
        {
            return GuiClr.Win32.Gdi32.DeleteObject(m_gdiObj);
        }
    }

    private static Dictionary<string, ImageSource> ms_imageSources;
    /// <summary>
    /// Shared by GetDrawingGroup and GetSvgSource_, so a name cached by one is returned by the
    /// other.
    /// </summary>
    private static Dictionary<string, DrawingGroup> ms_drawingGroupSources;
    private static ResourceManager ms_resourceManager;
    /// <summary>
    /// Folder, relative to the current directory, that is checked for .png and .svg files before
    /// the embedded resources.
    /// </summary>
    private const string k_resourceDirectory = @"resources";
    private const string k_bitmapExtension = ".png";
    private const string k_svgExtension = ".svg";
}
