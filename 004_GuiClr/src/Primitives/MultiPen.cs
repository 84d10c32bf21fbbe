using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Markup;
using Ardalis.GuardClauses;

namespace GuiClr.Primitives;

/// <summary>
/// Invididual multiple stroke.
/// </summary>
[ContentProperty("Pens")]
    public class MultiPen : Freezable
    {
        MultiPenInsetMode m_insetMode;
        bool m_bInitialized;
        List<PenDetails> m_pens = new List<PenDetails>();
        Color m_colour = Colors.Transparent;

        /// <summary>
        /// Create blank
        /// </summary>
        public MultiPen()
        {
        }

        /// <summary>
        /// Get the properties of all the pens
        /// </summary>
        public List<PenDetails> Pens
        {
            get { return m_pens; }
        }

        /// <summary>
        /// Primary color from which all alpha variants will be calculated
        /// </summary>
        public Color Color
        {
            get { return m_colour; }
            set { m_colour = value; }
        }

        /// <summary>
        /// Determines whether background is shrunk as pens are processed. Default is inset; outset causes layers to expand.
        /// </summary>
        public MultiPenInsetMode InsetMode
        {
            get { return m_insetMode; }
            set { m_insetMode = value; }
        }

        /// <summary>
        /// Draw the rect to a context using actual pens.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bounds"></param>
        public void Draw(DrawingContext context, Rect bounds)
        {
            Guard.Against.Null(context);
            // Pens are built only once. Later changes to Color or to PenDetails, and pens added
            // after the first Draw, do not take effect unless their Pen is still null and this is
            // called again.
            Initialize_(); // need color, bounds
            foreach (var penDetail in m_pens)
            {
                // Inflating by a negative amount past zero turns bounds into Rect.Empty, which
                // stops the remaining layers.
                if (bounds.IsEmpty) return; // nothing to do.
                context.DrawRectangle(null, penDetail.Pen, bounds);

                // Subsequent border will be smaller/larger by the pen thickness
                switch (m_insetMode)
                {
                    // Each layer is moved by its full thickness. Since WPF centres strokes on the
                    // rectangle edge, neighbouring layers overlap by half a thickness on each
                    // side.
                    case MultiPenInsetMode.inset:
                        bounds.Inflate(-penDetail.Thickness, -penDetail.Thickness);
                        break;
                    case MultiPenInsetMode.outset:
                        bounds.Inflate(penDetail.Thickness, penDetail.Thickness);
                        break;
                }
            }
        }

        /// <summary>
        /// Create actual pens with alpha and color
        /// </summary>
        void Initialize_()
        {
            if (m_bInitialized) return;
            foreach (var pen in m_pens)
            {
                if (pen.Pen == null)
                {
                    pen.Pen = new Pen(
                        new SolidColorBrush(Color.FromArgb((byte)(pen.Alpha * 255), m_colour.R, m_colour.G, m_colour.B)),
                        pen.Thickness);
                    // Frozen pens can be shared and used across threads, and they cannot be
                    // changed after this point.
                    pen.Pen.Freeze();
                }
            }

            m_bInitialized = true;
        }

        /// <summary>
        /// Freezable contract.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new MultiPen();
        }
    }
