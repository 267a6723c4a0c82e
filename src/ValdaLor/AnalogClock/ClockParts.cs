using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;

namespace ValdaLor.AnalogClock
{
    /// <summary>
    /// Face fills a part with its colour; Pen draws only its outline.
    /// </summary>
    public enum PaintObject { Face, Pen }

    public enum MarkerStyle { Rectangle, RectRing }

    /// <summary>
    /// Normal shows a symbol's text as written; Numeric shows it as a number, so "07" shows as 7.
    /// </summary>
    public enum SymbolStyle { Normal, Numeric }

    public enum SmoothMode { None, AntiAlias }

    public enum BorderStyles { None, Single }

    /// <summary>
    /// How a part is painted: filled (Face) or outlined with a pen of PenWidth (Pen).
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PaintAttributes
    {
        public PaintAttributes(PaintObject paintObject, float penWidth)
        {
            PaintObject = paintObject;
            PenWidth = penWidth;
        }

        public PaintObject PaintObject { get; set; }

        public float PenWidth { get; set; }
    }

    /// <summary>
    /// A tick on the dial. Angle is in degrees clockwise from twelve o'clock. Sizes are fractions
    /// of the dial radius: the outer end of the tick lies at RelativePosition, its width is
    /// RelativeWidth and its length RelativeLength times that width. Radius is the dial radius
    /// the marker was designed for.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Marker
    {
        public Marker(string name, float angle, Color color, MarkerStyle style, bool visible, float radius, float relativePosition, float relativeWidth, float relativeLength, PaintAttributes paintAttributes, SmoothMode smoothMode, object tag)
        {
            Name = name;
            Angle = angle;
            Color = color;
            Style = style;
            Visible = visible;
            Radius = radius;
            RelativePosition = relativePosition;
            RelativeWidth = relativeWidth;
            RelativeLength = relativeLength;
            PaintAttributes = paintAttributes;
            SmoothMode = smoothMode;
            Tag = tag;
        }

        public string Name { get; set; }
        public float Angle { get; set; }
        public Color Color { get; set; }
        public MarkerStyle Style { get; set; }
        public bool Visible { get; set; }
        public float Radius { get; set; }
        public float RelativePosition { get; set; }
        public float RelativeWidth { get; set; }
        public float RelativeLength { get; set; }
        public PaintAttributes PaintAttributes { get; set; }
        public SmoothMode SmoothMode { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// A text on the dial (the hour numbers). Angle is in degrees clockwise from twelve o'clock;
    /// the text is centred at RelativePosition of the dial radius and moved by Offset pixels.
    /// With ScaleFont the font grows and shrinks with the dial, Radius being the dial radius the
    /// font was chosen for.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Symbol
    {
        public Symbol(string name, float angle, string text, Font font, Color color, Point offset, int index, bool visible, bool scaleFont, SymbolStyle style, float radius, float relativePosition, TextRenderingHint textRenderingHint, object tag)
        {
            Name = name;
            Angle = angle;
            Text = text;
            Font = font;
            Color = color;
            Offset = offset;
            Index = index;
            Visible = visible;
            ScaleFont = scaleFont;
            Style = style;
            Radius = radius;
            RelativePosition = relativePosition;
            TextRenderingHint = textRenderingHint;
            Tag = tag;
        }

        public string Name { get; set; }
        public float Angle { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public Point Offset { get; set; }
        public int Index { get; set; }
        public bool Visible { get; set; }
        public bool ScaleFont { get; set; }
        public SymbolStyle Style { get; set; }
        public float Radius { get; set; }
        public float RelativePosition { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// The text as drawn for the symbol's style.
        /// </summary>
        public string DisplayText
        {
            get
            {
                int number;
                if (Style == SymbolStyle.Numeric && int.TryParse(Text, out number))
                {
                    return number.ToString();
                }
                return Text ?? "";
            }
        }
    }

    /// <summary>
    /// A clock hand: its length is RelativeRadius of the dial radius.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Hand
    {
        public Hand(Color color, float width, float relativeRadius)
        {
            Color = color;
            Width = width;
            RelativeRadius = relativeRadius;
            PaintAttributes = new PaintAttributes(PaintObject.Face, 1F);
        }

        public Color Color { get; set; }
        public float Width { get; set; }
        public float RelativeRadius { get; set; }
        public PaintAttributes PaintAttributes { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// The dot over the hands' common end; its radius is RelativeRadius of the dial radius.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CenterPoint
    {
        public CenterPoint(Color color, float relativeRadius)
        {
            Color = color;
            RelativeRadius = relativeRadius;
            PaintAttributes = new PaintAttributes(PaintObject.Face, 1F);
        }

        public Color Color { get; set; }
        public float RelativeRadius { get; set; }
        public PaintAttributes PaintAttributes { get; set; }
        public object Tag { get; set; }
    }
}
