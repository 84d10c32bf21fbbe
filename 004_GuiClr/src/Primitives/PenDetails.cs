/*
 * Holds the settings for one stroke, with Alpha and Thickness defaulting to 1; MultiPen builds and
 * freezes Pen from them when Pen is null.
 */
using System.Windows.Media;

namespace GuiClr.Primitives
{
    public class PenDetails
    {
        public PenDetails()
        {
            Alpha = 1;
            Thickness = 1;
        }

        public double Alpha { get; set; }
        public double Thickness { get; set; }
        public Pen Pen { get; set; }
    }
}
