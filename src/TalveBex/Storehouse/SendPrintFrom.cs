/*
 * A Windows Forms window that builds an HTML slip for one p_YD record and shows it in an embedded
 * browser for printing, print preview, page setup or PDF export. The form never loads data by
 * itself: InitData rebuilds the whole page, and it runs whenever the paper-size box or the check
 * box changes. Load sets the paper-size index from DisplayData.PaperSize, and that change fires
 * the first InitData. InitData joins company header text from DisplayData with the recipient
 * fields read from the database row.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;

namespace TalveBex.Storehouse
{
    public class SendPrintFrom : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Record key passed to the constructor; InitData puts it into its SELECT, and nothing else
        /// changes it.
        /// </summary>
        private int iid;
        private System.ComponentModel.IContainer components = null;
        private ToolStripButton cfToolStripButton2;
        private WebBrowser cfWebBrowser;
        private ToolStripButton cfToolStripButton1;
        private ToolStripButton cfToolStripButton3;
        private ToolStrip cfToolStrip;
        private ToolStripSeparator cfToolStripSeparator1;
        private ToolStripComboBox cfPaperSize;
        private ToolStripButton cfToolStripButton4;
        private ToolStripSeparator cfToolStripSeparator2;
        private ValdaLor.Controls.ToolStripCheckBox cfCheckBox1;

        /// <summary>
        /// Only stores the id; the page is empty until a paper size is selected.
        /// </summary>
        public SendPrintFrom(int id)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            iid = id;
        }
        /// <summary>
        /// Index 1 means A5 and index 0 means A4, matching the item order in InitializeComponent.
        /// Moving the index off its initial -1 fires cfPaperSize_SelectedIndexChanged, which fills
        /// the page. For any PaperSize other than 1 or 2, the browser stays blank until the user
        /// picks a size. The key handler is attached to the browser because keystrokes go there
        /// while it has focus.
        /// </summary>
        void SendPrintFrom_Load(object sender, EventArgs e)
        {
            if (DisplayData.PaperSize == 1) cfPaperSize.SelectedIndex = 1;
            else if (DisplayData.PaperSize == 2) cfPaperSize.SelectedIndex = 0;

            cfWebBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(SendPrintFrom_PreviewKeyDown);
        }
        /// <summary>
        /// Escape is checked first and closes the form; Ctrl+T calls the PDF button handler so both
        /// paths share its empty-page check.
        /// </summary>
        void SendPrintFrom_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); return; }

            if (e.Control && e.KeyCode == Keys.P) { cfWebBrowser.ShowPrintDialog(); return; }

            if (e.Control && e.KeyCode == Keys.Q) { cfWebBrowser.ShowPrintPreviewDialog(); return; }

            if (e.Control && e.KeyCode == Keys.T) { cfToolStripButton4_Click(sender, e); }
        }

        void cfToolStripButton1_Click(object sender, EventArgs e) { cfWebBrowser.ShowPrintDialog(); }
        void cfToolStripButton2_Click(object sender, EventArgs e) { cfWebBrowser.ShowPrintPreviewDialog(); }
        void cfToolStripButton3_Click(object sender, EventArgs e) { cfWebBrowser.ShowPageSetupDialog(); }
        void cfPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitData();
        }
        void cfToolStripButton4_Click(object sender, EventArgs e)
        {
            // DocumentText is still "" when InitData has never run, so this shows an error box
            // instead of exporting a blank page.
            if (cfWebBrowser.DocumentText == "") { MessageBoxFa.Show("数据为空！", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error); return; }
            Utils.ExportPdf(cfWebBrowser);
        }
        /// <summary>
        /// Index 1 (A5) uses Fonts[8], Fonts[9] and LogoSizeA5. Any other index, including A4,
        /// keeps Fonts[3], Fonts[4] and LogoSizeA4. XE collects the company header and XF the
        /// recipient block, and each optional line is added only when its field is non-empty.
        /// </summary>
        void InitData()
        {
            string logo_size = DisplayData.LogoSizeA4;
            Font T2FontSize = DisplayData.Fonts[3];
            Font T3FontSize = DisplayData.Fonts[4];
            if (cfPaperSize.SelectedIndex == 1)
            {
                T2FontSize = DisplayData.Fonts[8];
                T3FontSize = DisplayData.Fonts[9];
                logo_size = DisplayData.LogoSizeA5;
            }
            string XE = "";
            XE += "<div align=\"center\" style=\"font-size: 1.3em; font-weight: bold;\">" + DisplayData.NameText + "</div>";
            if (DisplayData.AddressText != "")
                XE += "<div align=\"center\" style=\"font-size: 0.9em;color:#474747;\">公司地址:" + DisplayData.AddressText + "</div>";
            if (DisplayData.PostalCodeText != "")
                XE += "<div align=\"center\" style=\"font-size: 0.9em;color:#474747;\">邮政编号:" + DisplayData.PostalCodeText + "</div>";
            if (DisplayData.TelText != "")
                XE += "<div align=\"center\" style=\"font-size: 0.9em;color:#474747;\">电话:" + DisplayData.TelText;

            string XF = "";
            // The shared connection stays open only until the reader finishes; if no row matches,
            // XF stays empty and the recipient heading prints alone.
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM p_YD WHERE IID=" + iid.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                // When F2 is set it goes in front, so F1 "A" and F2 "B" give "B A". S2 joins F3
                // and F4 with a phone label when both exist and otherwise takes whichever one is
                // present.
                string S1 = reader["F1"].ToString();
                if (reader["F2"].ToString() != "")
                    S1 = reader["F2"].ToString() + " " + S1;
                string S2 = "";
                if (reader["F3"].ToString() != "" && reader["F4"].ToString() != "")
                    S2 = reader["F3"].ToString() + " 电话:" + reader["F4"].ToString();
                else if (reader["F3"].ToString() != "")
                    S2 = reader["F3"].ToString();
                else if (reader["F4"].ToString() != "")
                    S2 = reader["F4"].ToString();

                XF += "<div align=\"right\" style=\"color:#474747;\">收货单位:" + S1 + "&nbsp;&nbsp;&nbsp;&nbsp;</div>";
                if (reader["F5"].ToString() != "")
                    XF += "<div align=\"right\" style=\"color:#474747;\">联系人:" + reader["F5"].ToString() + "&nbsp;&nbsp;&nbsp;&nbsp;</div>";
                if (reader["F6"].ToString() != "")
                    XF += "<div align=\"right\" style=\"color:#474747;\">地址:" + reader["F6"].ToString() + "&nbsp;&nbsp;&nbsp;&nbsp;</div>";
                if (S2 != "")
                    XF += "<div align=\"right\" style=\"color:#474747;\">联系方式:" + S2;
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The logo is referenced by a local file URL, so it renders only where
            // ValdaLor.Forms.UiHelper.LogoPath exists on this machine.
            string T1 = "<img width=\"" + logo_size + "\" src=\"file:///" + ValdaLor.Forms.UiHelper.LogoPath + "\" alt=\"sales\" style='margin-bottom:5px;'/>";
            // The notice box XA and the logo T1 appear only while cfCheckBox1 is checked.
            string XA = "<div style=\"padding:5px 0px; margin:5px 10px; background:#fffacd; border:1px solid #b8860b;-moz-border-radius:5px; font-weight:bold;color:#000\">温馨提示:退货凭证一式两联，第一联退货单位留存</div>";
            StringBuilder htm = new StringBuilder();
            htm.Append("<table width=\"100%\"  border=\"0\" cellpadding=\"0\" cellspacing=\"0\"  id='tag' bordercolor=\"#000000\" bgColor=\"#FFFFFF\">");
            htm.Append("<tr valign=\"middle\"><td align=\"center\">");
            htm.Append("<div align=\"center\" style=\"margin-bottom:5px;\">" + HtmlPrinting.HtmlPrintBase.FontText(T2FontSize, "商品验收单") + "</div>");
            if (cfCheckBox1.Checked) htm.Append(XA);
            htm.Append(HtmlPrinting.HtmlPrintBase.FontText(T3FontSize, jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(XE)));
            if (cfCheckBox1.Checked) htm.Append(T1);
            htm.Append("</td></tr>");
            htm.Append("<tr valign=\"middle\"><td align=\"right\" style=\"margin:0px auto; border-top:1px solid #000;\"><div>" + HtmlPrinting.HtmlPrintBase.FontText(T2FontSize, "收货信息") + "</div>");
            htm.Append(HtmlPrinting.HtmlPrintBase.FontText(T3FontSize, jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(XF)));
            htm.Append("</td></tr>");
            htm.Append("</table>");
            // Assigning DocumentText replaces the whole page, so every rebuild starts from
            // scratch.
            cfWebBrowser.DocumentText = htm.ToString();
        }
        /// <summary>
        /// Rebuilds the page so the notice and logo appear or disappear at once.
        /// </summary>
        void cfCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            InitData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar order and the A4/A5 item order set here are the indices that Load and
        /// InitData rely on. The check box starts unchecked, so the first page has no notice or
        /// logo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendPrintFrom));
            this.cfWebBrowser = new System.Windows.Forms.WebBrowser();
            this.cfToolStrip = new System.Windows.Forms.ToolStrip();
            this.cfToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cfToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.cfToolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.cfToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cfPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.cfToolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.cfToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cfCheckBox1 = new ValdaLor.Controls.ToolStripCheckBox();
            this.cfToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // cfWebBrowser
            // 
            this.cfWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfWebBrowser.Location = new System.Drawing.Point(0, 25);
            this.cfWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.cfWebBrowser.Name = "cfWebBrowser";
            this.cfWebBrowser.Size = new System.Drawing.Size(584, 386);
            this.cfWebBrowser.TabIndex = 6;
            // 
            // cfToolStrip
            // 
            this.cfToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cfToolStripButton1,
            this.cfToolStripButton2,
            this.cfToolStripButton3,
            this.cfToolStripSeparator1,
            this.cfPaperSize,
            this.cfToolStripButton4,
            this.cfToolStripSeparator2,
            this.cfCheckBox1});
            this.cfToolStrip.Location = new System.Drawing.Point(0, 0);
            this.cfToolStrip.Name = "cfToolStrip";
            this.cfToolStrip.Size = new System.Drawing.Size(584, 25);
            this.cfToolStrip.TabIndex = 5;
            this.cfToolStrip.Text = "cfToolStrip";
            // 
            // cfToolStripButton1
            // 
            this.cfToolStripButton1.Image = global::TalveBex.Properties.Resources.Print_16;
            this.cfToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cfToolStripButton1.Name = "cfToolStripButton1";
            this.cfToolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.cfToolStripButton1.Text = "打印";
            this.cfToolStripButton1.ToolTipText = "打印 (Ctrl+P)";
            this.cfToolStripButton1.Click += new System.EventHandler(this.cfToolStripButton1_Click);
            // 
            // cfToolStripButton2
            // 
            this.cfToolStripButton2.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.cfToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cfToolStripButton2.Name = "cfToolStripButton2";
            this.cfToolStripButton2.Size = new System.Drawing.Size(87, 22);
            this.cfToolStripButton2.Text = "打印预览";
            this.cfToolStripButton2.ToolTipText = "打印预览 (Ctrl+Q)";
            this.cfToolStripButton2.Click += new System.EventHandler(this.cfToolStripButton2_Click);
            // 
            // cfToolStripButton3
            // 
            this.cfToolStripButton3.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.cfToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cfToolStripButton3.Name = "cfToolStripButton3";
            this.cfToolStripButton3.Size = new System.Drawing.Size(101, 22);
            this.cfToolStripButton3.Text = "页面设置";
            this.cfToolStripButton3.Click += new System.EventHandler(this.cfToolStripButton3_Click);
            // 
            // cfToolStripSeparator1
            // 
            this.cfToolStripSeparator1.Name = "cfToolStripSeparator1";
            this.cfToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cfPaperSize
            // 
            this.cfPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cfPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cfPaperSize.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfPaperSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cfPaperSize.Name = "cfPaperSize";
            this.cfPaperSize.Size = new System.Drawing.Size(100, 25);
            this.cfPaperSize.SelectedIndexChanged += new System.EventHandler(this.cfPaperSize_SelectedIndexChanged);
            // 
            // cfToolStripButton4
            // 
            this.cfToolStripButton4.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.cfToolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cfToolStripButton4.Name = "cfToolStripButton4";
            this.cfToolStripButton4.Size = new System.Drawing.Size(92, 22);
            this.cfToolStripButton4.Text = "导出PDF";
            this.cfToolStripButton4.ToolTipText = "导出PDF (Ctrl+T)";
            this.cfToolStripButton4.Click += new System.EventHandler(this.cfToolStripButton4_Click);
            // 
            // cfToolStripSeparator2
            // 
            this.cfToolStripSeparator2.Name = "cfToolStripSeparator2";
            this.cfToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cfCheckBox1
            // 
            this.cfCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.cfCheckBox1.Checked = false;
            this.cfCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cfCheckBox1.Font = new System.Drawing.Font("", 9F);
            this.cfCheckBox1.Name = "cfCheckBox1";
            this.cfCheckBox1.Size = new System.Drawing.Size(45, 22);
            this.cfCheckBox1.Text = "提示";
            this.cfCheckBox1.CheckedChanged += new System.EventHandler(this.cfCheckBox1_CheckedChanged);
            // 
            // SendPrintFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.cfWebBrowser);
            this.Controls.Add(this.cfToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SendPrintFrom";
            this.Text = "打印";
            this.Load += new System.EventHandler(this.SendPrintFrom_Load);
            this.cfToolStrip.ResumeLayout(false);
            this.cfToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
