/*
 * Paints the page's own header text and image according to Style, reading fonts and the header
 * image from the parent EasyWizard when the page sits directly on one and falling back to the
 * page's Font and no image otherwise. Each property setter stores its value and invalidates, so
 * the next OnPaint redraws from the current fields. A Standard page gets a white band with title,
 * indented description and a right-hand (or left-hand in right-to-left) image; Welcome and Finish
 * pages draw a natural-size image beside a larger title and the description below it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// One page of an EasyWizard. A Standard page draws a header band with the wizard's
    /// HeaderImage, its Title and its Description; Welcome and Finish pages draw the title only in
    /// the wizard's WelcomeTitleFont; a Custom page draws nothing of its own. The controls of the
    /// page are placed below the header by the designer.
    /// </summary>
    public class EasyWizardPage : Panel
    {
        /// <summary>
        /// Height of the header band of a Standard page.
        /// </summary>
        public const int HeaderHeight = 64;

        private string _title = "";
        private string _description = "";
        private Color _titleForeColor = SystemColors.ControlText;
        private Color _descriptionForeColor = SystemColors.ControlText;
        private WizardPageStyle _style = WizardPageStyle.Standard;

        public EasyWizardPage()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public string Title
        {
            get { return _title; }
            // A null title is stored as an empty string, so measuring and drawing in OnPaint never
            // receive null.
            set { _title = value ?? ""; Invalidate(); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value ?? ""; Invalidate(); }
        }

        public Color TitleForeColor
        {
            get { return _titleForeColor; }
            set { _titleForeColor = value; Invalidate(); }
        }

        public Color DescriptionForeColor
        {
            get { return _descriptionForeColor; }
            set { _descriptionForeColor = value; Invalidate(); }
        }

        /// <summary>
        /// A Custom style has no case in OnPaint, so such a page paints only its background and
        /// child controls.
        /// </summary>
        [DefaultValue(WizardPageStyle.Standard)]
        public WizardPageStyle Style
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        private EasyWizard Wizard
        {
            // Null when the page is not a direct child of an EasyWizard, for example while it is
            // being designed on its own.
            get { return Parent as EasyWizard; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            EasyWizard wizard = Wizard;
            Font titleFont = wizard != null ? wizard.HeaderTitleFont : Font;
            Font descriptionFont = wizard != null ? wizard.HeaderFont : Font;
            Image image = wizard != null ? wizard.HeaderImage : null;
            bool rtl = RightToLeft == RightToLeft.Yes;
            // The same flags serve every text block: wrapped lines, an ellipsis when text
            // overflows, and right alignment with right-to-left reading order when the page's
            // RightToLeft is Yes.
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            Graphics g = e.Graphics;

            switch (_style)
            {
                case WizardPageStyle.Standard:
                    // The band spans the full width; the dark line and the light line below it
                    // form an etched edge in the band's last two pixel rows.
                    Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
                    g.FillRectangle(SystemBrushes.Window, header);
                    g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 2, Width, HeaderHeight - 2);
                    g.DrawLine(SystemPens.ControlLightLight, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
                    int imageWidth = 0;
                    if (image != null)
                    {
                        // The image is scaled down to the band height when it is taller.
                        int size = Math.Min(HeaderHeight - 8, Math.Max(image.Width, image.Height));
                        // Example: a 48x48 image gives size 48 and reserves 56 px; in
                        // left-to-right layout it is drawn at x = Width - 52, y = (62 - 48) / 2 =
                        // 7, always as a square of that side.
                        imageWidth = size + 8;
                        Rectangle imageRect = new Rectangle(rtl ? 4 : Width - size - 4, (HeaderHeight - 2 - size) / 2, size, size);
                        g.DrawImage(image, imageRect);
                    }
                    // The text area leaves 8 px at the outer edge and the reserved image width
                    // plus 8 px on the image side, clamped to zero width on a very narrow page.
                    Rectangle text = new Rectangle(rtl ? imageWidth + 8 : 8, 4, Math.Max(0, Width - imageWidth - 16), HeaderHeight - 8);
                    Size titleSize = TextRenderer.MeasureText(g, _title, titleFont, text.Size, flags);
                    // The title gets only the height it measures, capped at the text area, so the
                    // description starts right under it.
                    Rectangle titleRect = new Rectangle(text.X, text.Y, text.Width, Math.Min(titleSize.Height, text.Height));
                    TextRenderer.DrawText(g, _title, titleFont, titleRect, _titleForeColor, flags);
                    // The description is indented 12 px in left-to-right layout and gets whatever
                    // height of the band the title left, possibly zero.
                    Rectangle descriptionRect = new Rectangle(text.X + (rtl ? 0 : 12), titleRect.Bottom, Math.Max(0, text.Width - 12), Math.Max(0, text.Bottom - titleRect.Bottom));
                    TextRenderer.DrawText(g, _description, descriptionFont, descriptionRect, _descriptionForeColor, flags);
                    break;

                case WizardPageStyle.Welcome:
                case WizardPageStyle.Finish:
                    Font welcomeFont = wizard != null ? wizard.WelcomeTitleFont : Font;
                    int left = 8;
                    if (image != null)
                    {
                        // Unlike the Standard band, the image here keeps its own size and sits at
                        // the top corner on the reading-start side.
                        Rectangle imageRect = new Rectangle(rtl ? Width - image.Width - 8 : 8, 8, image.Width, image.Height);
                        g.DrawImage(image, imageRect);
                        left = image.Width + 16;
                    }
                    Rectangle welcomeRect = new Rectangle(rtl ? 8 : left, 8, Math.Max(0, Width - left - 8), Height - 16);
                    Size welcomeSize = TextRenderer.MeasureText(g, _title, welcomeFont, welcomeRect.Size, flags);
                    TextRenderer.DrawText(g, _title, welcomeFont, welcomeRect, _titleForeColor, flags);
                    // The description starts 8 px below the measured title height and uses the
                    // rest of the page height, clamped at zero.
                    Rectangle welcomeDescription = new Rectangle(welcomeRect.X, welcomeRect.Y + welcomeSize.Height + 8, welcomeRect.Width, Math.Max(0, welcomeRect.Height - welcomeSize.Height - 8));
                    TextRenderer.DrawText(g, _description, descriptionFont, welcomeDescription, _descriptionForeColor, flags);
                    break;
            }
        }
    }
}
