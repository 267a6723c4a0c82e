/*
 * Lets the user set a check's date, amount, payee and extra amount, previews them drawn over the
 * check image and prints them rotated onto an A4 page. Layout settings are shared through the
 * database: ReadDB loads fonts, options and the page offsets on load, and most option changes call
 * SaveDB and then Display. Display only invalidates the picture box; the Invalidated handler does
 * the preview drawing, while PrintDocument_PrintPage repeats the same content with rotated
 * coordinates. A timer sets Loaded once, so redraws raised while controls are still being filled
 * are ignored.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using System.Data.OleDb;

using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;


namespace TalveBex.PrintCheck
{
    public partial class CheckPrintForm : LocalForm
    {
        /// <summary>
        /// Defaults only; ReadDB replaces all three fonts from the stored format string before
        /// anything is drawn.
        /// </summary>
        Font Fc1 = new Font("B Traffic", 18, FontStyle.Bold);
        Font Fc2 = new Font("B Traffic", 11, FontStyle.Bold);
        Font Fc3 = new Font("B Traffic", 7, FontStyle.Bold);

        /// <summary>
        /// Print offsets read from Format.SanaLoc and added to every print coordinate, moving the
        /// whole layout on the page.
        /// </summary>
        public static float WPrint = 0;
        public static float HPrint = 0;

        /// <summary>
        /// Set from PicturePrint.CreateGraphics on each preview redraw, so the preview is painted
        /// straight onto the control.
        /// </summary>
        Graphics g;

        /// <summary>
        /// Document id; 0 means no document row is loaded and the fields keep their defaults.
        /// </summary>
        int ID = 0;
        /// <summary>
        /// Mirrors cbNum.SelectedIndex (0 to 3) and picks how the amount is written in words.
        /// </summary>
        int Kind = 0;
        /// <summary>
        /// True while the preview is being drawn; Display checks it so a redraw is not started
        /// inside another.
        /// </summary>
        bool Changing = false;
        /// <summary>
        /// Stays false until the first timer tick, so Display does nothing during loading.
        /// </summary>
        bool Loaded = false;

        /// <summary>
        /// Text drawn in each unused digit slot; kept in step with cbBillPrefix.
        /// </summary>
        string BillPrefix = "";

        /// <summary>
        /// One-shot timer started in Load that enables and triggers the first preview.
        /// </summary>
        Timer t = new Timer();
        
        DocTypes DocType = DocTypes.BuyCheck;

        /// <summary>
        /// The Invalidated hook is added after InitializeComponent so the preview drawing runs
        /// whenever Display invalidates the picture box.
        /// </summary>
        public CheckPrintForm(int id, DocTypes docType)
        {
            InitializeComponent();

            ID = id;
            DocType = docType;
            PicturePrint.Invalidated += new InvalidateEventHandler(picturePctPrint_Invalidated);
        }

        /// <summary>
        /// Order matters: today's date is a default, ReadDB restores stored options, then a stored
        /// document may overwrite the fields, and only then the timer allows drawing.
        /// </summary>
        private void CheckPrintForm_Load(object sender, EventArgs e)
        {
            EnterDate.Value = DateTime.Today;

            if (Utils.DisplayData.EnterDateLanguage == 1)
                EnterDate.UsePersianFormat = false;

            ReadDB();

            // Reads one document row; Rd2.Read() is called without checking its result, so the id
            // is expected to exist.
            if (ID != 0)
            {
                Utils.OpenConnection();

                string x = "Select DocDate,Price,Detail,EmptyMoney from DocExtension where DocID=" + ID.ToString();
                // Sell checks keep the same columns in SellDocExtension, so only the table name is
                // swapped in the query.
                if (DocType == DocTypes.SellCheck)
                {
                    x = x.Replace("DocExtension", "SellDocExtension");
                }

                OleDbDataReader Rd2 = new OleDbCommand(x, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                Rd2.Read();
                DateTime dt = (DateTime)Rd2[0];
                string pr = Rd2[1].ToString();
                string d2 = (Rd2[2].ToString());
                // When Detail is empty the payee box falls back to the EmptyMoney column, which
                // also fills the extra amount box.
                if (d2 == "") d2 = (Rd2[3].ToString());
                string d3 = (Rd2[3].ToString());
                Rd2.Close();

                TalveBex.Common.SqlHelper.Connection.Close();

                EnterDate.Value = dt;
                txtDetail.Text = d2;
                txtPrice.Text = pr;
                txtEmptyMoney.Text = d3;
            }

            // After 300 ms t_Tick sets Loaded and draws once; setting the fields above raises
            // change events that reach Display while Loaded is still false.
            t.Interval = 300;
            t.Tick += new EventHandler(t_Tick);
            t.Start();
        }

        /// <summary>
        /// Stops itself after one tick, so later redraws only come from control events.
        /// </summary>
        void t_Tick(object sender, EventArgs e)
        {
            Loaded = true;
            Display();
            t.Stop();
        }

        /// <summary>
        /// Redraws the preview overlay: date digits, amount digits with filler, amount in words,
        /// payee and the extra amount, each placed in fixed pixel rectangles.
        /// </summary>
        void picturePctPrint_Invalidated(object sender, InvalidateEventArgs e)
        {
            Changing = true;
            // Update lets the control finish painting its image first, so the text below is drawn
            // over a fresh check picture.
            PicturePrint.Update();

            g = PicturePrint.CreateGraphics();

            RectangleF f = new RectangleF();
            if (ckSana.Checked)
            {
                if (EnterDate.Value.HasValue)
                {
                    string st = Taghvim.Reverse(Taghvim.MiladiToShamsi(EnterDate.Value.Value));
                    string st2 = Taghvim.MiladiShamsiSal(EnterDate.Value.Value);

                    for (int i = 0; i < st.Length; i++)
                    {
                        // Each character of the reversed date gets an 18.8-wide slot, moving right
                        // from x = 510.
                        f = new RectangleF(510 + 18.8f * i, 45, 18.8f, 23);
                        DrawStrings(st[i].ToString(), Fc1, f, Brushes.Black, g);
                    }

                    // The year text is right-aligned so it ends at x = 628 (450 + 178).
                    f = new RectangleF(450, 72, 178, 30);
                    DrawStringsRight2(st2, Fc3, f, Brushes.Black, g);
                }
            }

            // Reversing the string gives the digits starting from the last (least significant)
            // one. The last digit lands in the rightmost slot and each earlier digit moves one
            // slot left. For example, 1234 places '4' at 315.5 and '1' at 258.8.
            string st_p = Taghvim.Reverse(txtPrice.GetValue().ToString("0"));
            f = new RectangleF();

            for (int i = 0; i < st_p.Length; i++)
            {
                f = new RectangleF(315.5f - 18.9f * i, 248, 18.9f, 30);
                DrawStrings(st_p[i].ToString(), Fc1, f, Brushes.Black, g);
            }

            //Empty
            for (int i = st_p.Length; i < 15; i++)
            {
                // Slots after the last digit up to 15 in total get BillPrefix; for 1234 slots 4 to
                // 14 (11 slots) are filled, and a 15-digit amount gets none.
                f = new RectangleF(315.5f - 18.9f * i, 248, 18.9f, 30);
                DrawStrings(BillPrefix, Fc1, f, Brushes.Black, g);
            }

            //Dat
            string st_d = "";
            // Any Kind outside 0 to 3 leaves st_d empty, so no words are drawn.
            if (Kind == 0)
            {
                st_d = Taghvim.NumberToWords(txtPrice.GetValue()) + " ??????????";
            }
            else if (Kind == 1)
            {
                // Kind 1 and the second half of kinds 2 and 3 use a tenth of the entered value;
                // 1,250,000 gives 125,000.
                st_d = Taghvim.NumberToWords(txtPrice.GetValue() / 10) + " ??????";
            }
            else if (Kind == 2)
            {
                st_d = Taghvim.NumberToWords(txtPrice.GetValue()) + " ??????????";
                st_d += Taghvim.NumberToWords(txtPrice.GetValue() / 10) + " ?????";
            }
            else if (Kind == 3)
            {
                st_d = Taghvim.NumberToWords(txtPrice.GetValue() / 10) + " ?????";
                st_d += Taghvim.NumberToWords(txtPrice.GetValue()) + " ??????????";
            }

            // Wraps the words in fixed text before and after when ckAddVajh is checked.
            if (ckAddVajh.Checked)
            {
                st_d = " ??? " + st_d + " ";
            }

            f = new RectangleF(125, 120, 470, 40);
            DrawStringsRight2(st_d, Fc2, f, Brushes.Black, g);

            //Detail
            string st_de = Taghvim.Reverse(txtDetail.Text);

            if (ckAddVajh.Checked)
            {
                st_de = "??? " + st_de + " ???";
            }

            f = new RectangleF(470, 165, 245, 45);
            DrawStringsRight2(st_de, Fc2, f, Brushes.Black, g);

            // A checked ckRecieveEmpty draws a dash in that box and ignores the txtEmptyMoney
            // text.
            if (ckRecieveEmpty.Checked)
            {
                f = new RectangleF(152, 165, 165, 45);
                DrawStrings("-", Fc2, f, Brushes.Black, g);
            }
            else {
                f = new RectangleF(152, 165, 165, 45);
                DrawStrings(Taghvim.Reverse(txtEmptyMoney.Text), Fc2, f, Brushes.Black, g);
            }

            Changing = false;
        }

        /// <summary>
        /// Company.Formats holds eight '#'-separated fields in the order SaveDB writes them: three
        /// fonts, the cbNum index, three check box states as "True"/"False", and the fill
        /// character; Format.SanaLoc holds the two print offsets.
        /// </summary>
        public void ReadDB()
        {
            Utils.OpenConnection();

            OleDbDataReader Rd = new OleDbCommand("Select Formats from Company", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            Rd.Read();
            string[] st = { "#" };
            // StringSplitOptions.None keeps empty fields, so indexes stay fixed even if the fill
            // character is empty; fewer than eight fields makes the indexing below throw.
            string[] txt = Rd[0].ToString().Split(st, StringSplitOptions.None);
            Rd.Close();

            Rd = new OleDbCommand("Select SanaLoc from Format", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            Rd.Read();
            string[] txt2 = Rd[0].ToString().Split(st, StringSplitOptions.None);
            Rd.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            Fc1 = Fonts.ConvertStringToFont(txt[0]);
            Fc2 = Fonts.ConvertStringToFont(txt[1]);
            Fc3 = Fonts.ConvertStringToFont(txt[2]);

            // Setting SelectedIndex and the Checked values below raises their change handlers,
            // which call SaveDB and Display; Display returns early here because Loaded is still
            // false.
            Kind = cbNum.SelectedIndex = int.Parse(txt[3]);

            // bool.Parse accepts the "True"/"False" text written by bool.ToString in SaveDB.
            ckSana.Checked = bool.Parse(txt[4]);
            ckRecieveEmpty.Checked = bool.Parse(txt[5]);
            ckAddVajh.Checked = bool.Parse(txt[6]);

            BillPrefix = cbBillPrefix.Text = txt[7];

            btDetailF.Text = txt[0];
            btPriceF.Text = txt[1];
            btSanaF.Text = txt[2];

            // Parsed with the current culture; a parse failure throws.
            WPrint = float.Parse(txt2[0]);
            HPrint = float.Parse(txt2[1]);
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Prints one page on A4 with zero margins using the printer chosen in the dialog.
        /// </summary>
        private void btDesign_Click(object sender, EventArgs e)
        {
            // First throws InvalidOperationException if the default printer lists no A4 size.
            PaperSize ps = new PrinterSettings().PaperSizes.Cast<PaperSize>().First(size => size.Kind == PaperKind.A4);
            PrintDialogPrint.Document = new PrintDocument();

            if (PrintDialogPrint.ShowDialog() == DialogResult.OK)
            {
                PrintDialogPrint.Document.DefaultPageSettings.PaperSize = ps;
                // Zero margins keep the coordinates in PrintDocument_PrintPage measured from the
                // paper edge plus WPrint/HPrint.
                PrintDialogPrint.Document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                PrintDialogPrint.Document.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);

                PrintDialogPrint.Document.Print();
            }
        }

        #region Methods

        /// <summary>
        /// Draws text rotated by Rotation degrees with its origin at (cx, cy); the saved graphics
        /// state is restored so the caller's transform is unchanged.
        /// </summary>
        private void DrawVeticalString(Graphics g, float Rotation, string text, float cx, float cy, Font font, Brush brush)
        {
            GraphicsState state = g.Save();

            g.ResetTransform();
            g.RotateTransform(Rotation);
            // Appending the translation after the rotation turns the text about its own origin
            // first and then moves it to (cx, cy).
            g.TranslateTransform(cx, cy, MatrixOrder.Append);

            g.DrawString(text, font, brush, 0, 0);

            g.Restore(state);
        }

        /// <summary>
        /// With a 90-degree turn the text runs downward and its height extends left of x, so x
        /// centres it across the rectangle and y makes it end at the bottom; for left 418, width
        /// 30, bottom 485 and text 300 wide, 20 high: x = 443, text spans y 185 to 485.
        /// </summary>
        private void DrawStringsRight(string Text, Font F, RectangleF fp, Brush Brush, Graphics g)
        {
            SizeF sh = g.MeasureString(Text, F);
            float x = fp.Left + (fp.Width + sh.Height) / 2;
            float y = fp.Bottom - sh.Width;

            DrawVeticalString(g, 90, Text, x, y, F, Brush);
        }

        /// <summary>
        /// Same horizontal placement as DrawStringsRight, but the text's length is centred along
        /// the rectangle's height.
        /// </summary>
        private void DrawStringsCenter(string Text, Font F, RectangleF fp, Brush Brush, Graphics g)
        {
            SizeF sh = g.MeasureString(Text, F);
            float x = fp.Left + (fp.Width + sh.Height) / 2;
            float y = fp.Top + (fp.Height - sh.Width) / 2;

            //Center Text
            DrawVeticalString(g, 90, Text, x, y, F, Brush);
        }

        /// <summary>
        /// Centres unrotated text in the rectangle; for an 18.9-wide slot and a glyph 12 wide, x =
        /// left + 3.45.
        /// </summary>
        private void DrawStrings(string Text, Font F, RectangleF fp, Brush Brush, Graphics g)
        {
            SizeF sh = g.MeasureString(Text, F);
            float x = fp.Left + (fp.Width - sh.Width) / 2;
            float y = fp.Top + (fp.Height - sh.Height) / 2;

            g.DrawString(Text, F, Brush, x, y);
        }

        /// <summary>
        /// Right-aligns unrotated text on the rectangle's right edge and centres it vertically;
        /// text wider than the rectangle starts left of it.
        /// </summary>
        private void DrawStringsRight2(string Text, Font F, RectangleF fp, Brush Brush, Graphics g)
        {
            SizeF sh = g.MeasureString(Text, F);
            float x = fp.Right - sh.Width;
            float y = fp.Top + (fp.Height - sh.Height) / 2;

            g.DrawString(Text, F, Brush, x, y);
        }

        /// <summary>
        /// Prints the preview's content turned 90 degrees, so items laid out left to right in the
        /// preview run downward on paper; HasMorePages is not set, so one page is printed.
        /// </summary>
        void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            RectangleF f = new RectangleF();
            if (ckSana.Checked)
            {
                if (EnterDate.Value.HasValue)
                {
                    string st = Taghvim.Reverse(Taghvim.MiladiToShamsi(EnterDate.Value.Value));
                    string st2 = Taghvim.MiladiShamsiSal(EnterDate.Value.Value);

                    for (int i = 0; i < st.Length; i++)
                    {
                        // Date characters stack downward from y = HPrint + 425 in 16.5-high slots.
                        f = new RectangleF(WPrint + 495, HPrint + 425 + 16.5f * i, 20, 16.5f);
                        DrawStringsCenter(st[i].ToString(), Fc1, f, Brushes.Black, e.Graphics);
                    }

                    f = new RectangleF(WPrint + 466, HPrint+ 364, 24, 164);
                    DrawStringsRight(st2, Fc3, f, Brushes.Black, e.Graphics);
                }
            }

            string st_p = Taghvim.Reverse(txtPrice.GetValue().ToString("0"));
            f = new RectangleF();
            for (int i = 0; i < st_p.Length; i++)
            {
                // Digits move upward from y = HPrint + 253: the last digit sits at 253 and the
                // fourth-from-last at 253 - 3 * 16.7 = 202.9.
                f = new RectangleF(WPrint + 309, HPrint + 253 - 16.7f * i, 25, 16.7f);
                DrawStringsCenter(st_p[i].ToString(), Fc1, f, Brushes.Black, e.Graphics);
            }
            //Empty
            for (int i = st_p.Length; i < 15; i++)
            {
                // Filler slots continue upward to 15 slots, matching the preview.
                f = new RectangleF(WPrint + 309, HPrint + 253 - 16.7f * i, 25, 16.7f);
                DrawStringsCenter(BillPrefix, Fc1, f, Brushes.Black, e.Graphics);
            }

            //Dat
            string st_d = "";
            if (Kind == 0)
            {
                st_d = Taghvim.NumberToWords(txtPrice.GetValue()) + " ??????????";
            }
            else if (Kind == 1)
            {
                st_d = Taghvim.NumberToWords(txtPrice.GetValue() / 10) + " ??????";
            }
            else if (Kind == 2)
            {
                st_d = Taghvim.NumberToWords(txtPrice.GetValue()) + " ??????????";
                st_d += Taghvim.NumberToWords(txtPrice.GetValue() / 10) + " ?????";
            }
            else if (Kind == 3)
            {
                st_d = Taghvim.NumberToWords(txtPrice.GetValue() / 10) + " ?????";
                st_d += Taghvim.NumberToWords(txtPrice.GetValue()) + " ??????????";
            }
            if (ckAddVajh.Checked)
            {
                st_d = " ??? " + st_d + " ";
            }
            // A 430-long column starting at HPrint + 55; the words end at its bottom edge.
            f = new RectangleF(WPrint + 418, HPrint + 55, 30, 430);
            DrawStringsRight(st_d, Fc2, f, Brushes.Black, e.Graphics);

            //Detail
            string st_de = Taghvim.Reverse(txtDetail.Text);
            if (ckAddVajh.Checked)
            {
                st_de = " ??? " + st_de + "??? ";
            }
            f = new RectangleF(WPrint + 374, HPrint + 362, 35, 235);
            DrawStringsRight(st_de, Fc2, f, Brushes.Black, e.Graphics);

            if (ckRecieveEmpty.Checked)
            {
                f = new RectangleF(WPrint + 374, HPrint + 173, 35, 45);
                DrawStringsCenter("-", Fc2, f, Brushes.Black, e.Graphics);
            }
            else {
                f = new RectangleF(WPrint + 374, HPrint + 173, 35, 45);
                DrawStringsCenter(Taghvim.Reverse(txtEmptyMoney.Text), Fc2, f, Brushes.Black, e.Graphics);
            }

        }
        #endregion

        /// <summary>
        /// Invalidate(true) raises PicturePrint.Invalidated, which runs the preview drawing.
        /// </summary>
        private void Display()
        {
            if (!Loaded || Changing) return;

            PicturePrint.Invalidate(true);
        }

        /// <summary>
        /// Edits Fc1 and shows its text on btDetailF, matching the field ReadDB puts there.
        /// </summary>
        private void BtLblF_Click(object sender, EventArgs e)
        {
            FontDialog1.Font = Fc1;
            if (FontDialog1.ShowDialog() == DialogResult.OK)
            {
                TypeConverter Converter = new FontConverter();
                string Temp = Converter.ConvertToString(FontDialog1.Font);
                btDetailF.Text = Temp;

                Fc1 = FontDialog1.Font;
            }

            // SaveDB and Display run even when the dialog is cancelled, storing the unchanged
            // fonts again.
            SaveDB();
            Display();
        }

        private void btPriceF_Click(object sender, EventArgs e)
        {
            FontDialog1.Font = Fc2;
            if (FontDialog1.ShowDialog() == DialogResult.OK)
            {
                TypeConverter Converter = new FontConverter();
                string Temp = Converter.ConvertToString(FontDialog1.Font);
                btPriceF.Text = Temp;

                Fc2 = FontDialog1.Font;
            }

            SaveDB();
            Display();
        }

        private void btSanaF_Click(object sender, EventArgs e)
        {
            FontDialog1.Font = Fc3;
            if (FontDialog1.ShowDialog() == DialogResult.OK)
            {
                TypeConverter Converter = new FontConverter();
                string Temp = Converter.ConvertToString(FontDialog1.Font);
                btSanaF.Text = Temp;

                Fc3 = FontDialog1.Font;
            }

            SaveDB();
            Display();
        }

        /// <summary>
        /// Text edits only redraw; they are not saved, because only layout options are stored.
        /// </summary>
        private void ckBoxSana_CheckedChanged(object sender, EventArgs e)
        {
            Display();
        }

        /// <summary>
        /// Shared by the three option check boxes: stores the new state, then redraws.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            SaveDB();
            Display();
        }

        /// <summary>
        /// Builds the same eight '#'-separated fields ReadDB expects; fonts use the invariant
        /// culture; the print offsets in Format are not written.
        /// </summary>
        public void SaveDB()
        {
            Utils.OpenConnection();
            FontConverter FConvert = new FontConverter();

            string txt = "";
            txt = txt + FConvert.ConvertToString(null, CultureInfo.InvariantCulture, Fc1) + "#";
            txt = txt + FConvert.ConvertToString(null, CultureInfo.InvariantCulture, Fc2) + "#";
            txt = txt + FConvert.ConvertToString(null, CultureInfo.InvariantCulture, Fc3) + "#";
            txt = txt + cbNum.SelectedIndex.ToString() + "#";
            txt = txt + ckSana.Checked.ToString() + "#";
            txt = txt + ckRecieveEmpty.Checked.ToString() + "#";
            txt = txt + ckAddVajh.Checked.ToString() + "#";
            txt += cbBillPrefix.Text;

            // The Update has no WHERE clause, so every Company row gets this format string.
            OleDbCommand cmd = new OleDbCommand("Update Company Set Formats=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@Formats", txt);
            cmd.ExecuteNonQuery();

            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Keeps Kind in step with the combo before saving, so the words change on the next redraw.
        /// </summary>
        private void cbNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            Kind = cbNum.SelectedIndex;
            SaveDB();
            Display();
        }

        /// <summary>
        /// Runs on SelectedIndexChanged of cbBillPrefix; the new fill character is stored and
        /// drawn.
        /// </summary>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            BillPrefix = cbBillPrefix.Text;
            SaveDB();
            Display();
        }

        private void cb1_CheckedChanged(object sender, EventArgs e)
        {
            Display();
        }

        /// <summary>
        /// After the help dialog closes, settings are read again so the form shows whatever the
        /// database now holds.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            new HelpPrintForm().ShowDialog();
            ReadDB();
        }

        private void cb2_CheckedChanged(object sender, EventArgs e)
        {
            Display();
        }

        private void cb3_CheckedChanged(object sender, EventArgs e)
        {
            Display();
        }


    }
}
