/*
 * Turns an image into a WPF Cursor by rasterising it to a bitmap, encoding that bitmap as PNG and
 * wrapping the PNG in an in-memory .cur file with a single directory entry that carries the
 * hotspot. The public overload does the rasterising, and the private one builds the cursor bytes
 * and constructs the Cursor from them.
 */
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GuiClr.Utils;
public static class CursorOps {
    /// <summary>
    /// These are public, mutable defaults: a 30 by 30 cursor with its hotspot at the centre.
    /// </summary>
    public static int CursorHeight = 30;
    public static int CursorWidth = 30;
    public static int CursorHotspotX = 15;
    public static int CursorHotspotY = 15;
    private static Cursor CreateCursor(BitmapSource bitmapSource, int hotspotX, int hotspotY) {
        using var bw = new MemoryStream();
        // PNGを書き込む
        var encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
        encoder.Save(bw);
        var image_array = bw.ToArray();
        int image_array_length = image_array.GetLength(0);
        // *.curリソースを準備する
        using var cw = new MemoryStream();
        // ファイルの先頭にヘッダを書き込む
        cw.Write(BitConverter.GetBytes((short)0), 0, 2);   // Reserved
        cw.Write(BitConverter.GetBytes((short)2), 0, 2);   // Type, 2 is CUR
        cw.Write(BitConverter.GetBytes((short)1), 0, 2);   // Count
                                                           // 本来は、個々のカーソルごとにBitmapSourceを用意して、各パラメータをここに書き込むのだが
                                                           // このサンプルでは、1つしかカーソルを持っていないのでここではBitmapSourceのパラメータから
                                                           // 推測できる値を書いてしまう
        cw.WriteByte((byte)32);   // Width
        cw.WriteByte((byte)32);   // Height
        cw.WriteByte((byte)0);   // ColorCount
        cw.WriteByte((byte)0);   // Reserved
        // Hotspot coordinates are stored as 16-bit values in pixels of the encoded bitmap.
        cw.Write(BitConverter.GetBytes((short)hotspotX), 0, 2);    // HotspotX
        cw.Write(BitConverter.GetBytes((short)hotspotY), 0, 2);    // HotspotY
        cw.Write(BitConverter.GetBytes(image_array_length), 0, 4);   // ImgSize
        // 22 is the 6-byte header plus the single 16-byte directory entry, so the PNG data starts
        // right after them.
        cw.Write(BitConverter.GetBytes(22), 0, 4);   // ImgOffset, ImgOffsetはこの後書き込む万能カーソルデータPNG
                                                          // 用意したPNGのバイナリデータを書き込む
        cw.Write(image_array, 0, image_array_length);
        // Rewinding lets the cursor data be read from the header instead of from the end of the
        // written stream.
        cw.Seek(0, SeekOrigin.Begin);
        return new Cursor(cw);
    }
    public static Cursor CreateCursor(ImageSource imageSource
        , int hotspotX
        , int hotspotY
        , int cusorWidth
        , int cursorHeight) {
        // ImageSourceをビットマップ化する
        var drawing_visual = new DrawingVisual();
        using (var dc = drawing_visual.RenderOpen()) {
            dc.DrawImage(imageSource, new Rect(0, 0, cusorWidth, cursorHeight));
            dc.Close();
        }
        // At 96 DPI one device-independent unit is one pixel, so the bitmap is exactly cusorWidth
        // by cursorHeight pixels, with premultiplied alpha.
        var render_bmp = new RenderTargetBitmap(cusorWidth, cursorHeight, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
        render_bmp.Render(drawing_visual);
        return CreateCursor((BitmapSource)render_bmp, hotspotX, hotspotY);
    }
}
