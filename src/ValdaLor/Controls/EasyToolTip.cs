/*
 * Owner-drawn tooltip that sizes and paints its own text. Before each popup it takes the shared
 * software font when Utils.DisplayData supplies one, otherwise keeping the fallback font, and
 * enlarges the measured text by 30%. The draw handler then centres the text and lays it out right
 * to left.
 */
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Code;

namespace ValdaLor.Controls
{
    public class EasyToolTip : ToolTip
    {
        private Font _font;

        public Font Font
        {
            get { return _font; }
            set { _font = value; }
        }
        public EasyToolTip()
        {
            OwnerDraw = true;
            this.Popup += new PopupEventHandler(ToolTipPopup);
            this.Draw += new DrawToolTipEventHandler(ToolTipDraw);
            BackColor = SystemColors.ControlLightLight;
            Font = new Font("9YSvy00vUaFjecGxhMOYd", 9f, FontStyle.Regular);
            if (Utils.DisplayData != null)
            {
                if (Utils.DisplayData.SoftwareFont != null)
                {
                    Font = Utils.DisplayData.SoftwareFont;
                }
            }
        }
        private void ToolTipPopup(object sender, PopupEventArgs e)
        {
            if (Utils.DisplayData != null)
            {
                if (Utils.DisplayData.SoftwareFont != null)
                {
                    Font = Utils.DisplayData.SoftwareFont;
                }
            }

            Size tltSize = TextRenderer.MeasureText(GetToolTip(e.AssociatedControl), Font);
            // Text measuring 100 by 20 gets a 130 by 26 tooltip; the int casts drop fractions.
            e.ToolTipSize = new Size(((int)(tltSize.Width * 1.3)), ((int)(tltSize.Height * 1.3)));
        }
        private void ToolTipDraw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            Rectangle rect = e.Bounds;
            //== to Make Text Middle Pos 
            Size tltSize = TextRenderer.MeasureText(e.ToolTipText, Font);
            // X is the right edge of the centred text, since right-to-left layout runs leftward
            // from the point: width 130 and text 100 give 115.
            PointF Locstr = new PointF(rect.Width - (rect.Width - tltSize.Width) / 2f, (rect.Height - tltSize.Height) / 2f);
            StringFormat gf = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            e.Graphics.DrawString(e.ToolTipText, Font, Brushes.Black, Locstr, gf);
        }
    }
}
