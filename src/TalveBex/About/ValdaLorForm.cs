/*
 * Builds a fixed dialog of caption and value labels, a logo, link labels and two bottom panels,
 * all of whose text, names and fonts come from rZjvg2FBcFa. The constructor lays out the controls
 * and then calls Init. Load recolors the inherited header label. Clicking a link or the footer
 * passes a string from rZjvg2FBcFa to Process.Start, and pressing Escape closes the form.
 */
using TalveBex.Properties;
using ValdaLor.Forms;
using ValdaLor.Classes;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.About
{
    public class ValdaLorForm : LocalProForm
    {
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Label lblFooterText;
        private System.Windows.Forms.Label lblFooterLeft;
        private System.Windows.Forms.Panel pnlCopyright;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblValue8;
        private System.Windows.Forms.Label lblValue7;
        private System.Windows.Forms.Label lblValue6;
        private System.Windows.Forms.LinkLabel lnkValue5;
        private System.Windows.Forms.LinkLabel lnkValue2;
        private System.Windows.Forms.Label lblValue1;
        private System.Windows.Forms.Label lblCaption5;
        private System.Windows.Forms.Label lblCaption2;
        private System.Windows.Forms.Label lblCaption8;
        private System.Windows.Forms.Label lblCaption7;
        private System.Windows.Forms.Label lblCaption6;
        private System.Windows.Forms.Label lblCaption1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblCaption4;
        private System.Windows.Forms.LinkLabel lnkValue4;
        private System.Windows.Forms.Label lblCaption3;
        private System.Windows.Forms.LinkLabel lnkValue3;
        private IContainer components;

        public ValdaLorForm()
        {
            // Controls must exist before Init runs, because Init may touch inherited controls that
            // InitializeComponent has just resized.
            InitializeComponent();
            Init();
        }

        private void ValdaLorForm_Load(object sender, EventArgs e)
        {
            // Replaces the designer color set in InitializeComponent, so the header color shown at
            // runtime comes from Constants.
            lblFormName.BackColor = Constants.SoftwareColors.LightBlue;
        }

        private void lnkValue2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any exception from resolving the string or starting the process is discarded, so a
            // failed launch does nothing visible and never escapes the click handler.
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634099357));
            }
            catch
            {

            }
        }

        private void lnkValue5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1824708262));
            }
            catch
            {

            }
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so the form sees Escape before a
        /// focused link label does and closes from any control.
        /// </summary>
        private void ValdaLorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// This handler is also attached to lblFooterText, so clicking the footer text acts the
        /// same as clicking the panel.
        /// </summary>
        private void pnlFooter_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1312398776 ^ -1311187966));
            }
            catch
            {

            }
        }

        private void lnkValue4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1683911081));
            }
            catch
            {

            }
        }

        private void lnkValue3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1071201116));
            }
            catch
            {

            }
        }

        private void lblFooterLeft_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058078762));
            }
            catch
            {

            }
        }

        private void OtherLink_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632157605));
            }
            catch
            {

            }
        }

        private void OtherLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1099524981 ^ -1100469663));
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, and only if it was ever
            // assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets the base form release the inherited header, close button and separator.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager recc = new System.ComponentModel.ComponentResourceManager(typeof(ValdaLorForm));
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.lblFooterText = new System.Windows.Forms.Label();
            this.lblFooterLeft = new System.Windows.Forms.Label();
            this.pnlCopyright = new System.Windows.Forms.Panel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblValue8 = new System.Windows.Forms.Label();
            this.lblValue7 = new System.Windows.Forms.Label();
            this.lblValue6 = new System.Windows.Forms.Label();
            this.lnkValue5 = new System.Windows.Forms.LinkLabel();
            this.lnkValue2 = new System.Windows.Forms.LinkLabel();
            this.lblValue1 = new System.Windows.Forms.Label();
            this.lblCaption5 = new System.Windows.Forms.Label();
            this.lblCaption2 = new System.Windows.Forms.Label();
            this.lblCaption8 = new System.Windows.Forms.Label();
            this.lblCaption7 = new System.Windows.Forms.Label();
            this.lblCaption6 = new System.Windows.Forms.Label();
            this.lblCaption1 = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblCaption4 = new System.Windows.Forms.Label();
            this.lnkValue4 = new System.Windows.Forms.LinkLabel();
            this.lblCaption3 = new System.Windows.Forms.Label();
            this.lnkValue3 = new System.Windows.Forms.LinkLabel();
            this.pnlFooter.SuspendLayout();
            this.pnlCopyright.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(530, 0);
            this.lblFormName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
            this.lblFormName.Size = new System.Drawing.Size(580, 50);
            this.lblSep.Size = new System.Drawing.Size(580, 1);
            this.pnlFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            this.pnlFooter.Controls.Add(this.lblFooterText);
            this.pnlFooter.Controls.Add(this.lblFooterLeft);
            this.pnlFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 310);
            this.pnlFooter.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877289570);
            this.pnlFooter.Size = new System.Drawing.Size(580, 40);
            this.pnlFooter.TabIndex = 24;
            this.pnlFooter.Click += new System.EventHandler(this.pnlFooter_Click);
            this.lblFooterText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFooterText.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346546330), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFooterText.ForeColor = System.Drawing.Color.White;
            this.lblFooterText.Location = new System.Drawing.Point(155, 2);
            this.lblFooterText.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1365360076);
            this.lblFooterText.Size = new System.Drawing.Size(421, 36);
            this.lblFooterText.TabIndex = 23;
            this.lblFooterText.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1683910775);
            this.lblFooterText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFooterText.Click += new System.EventHandler(this.pnlFooter_Click);
            this.lblFooterLeft.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75936913), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFooterLeft.ForeColor = System.Drawing.Color.White;
            this.lblFooterLeft.Location = new System.Drawing.Point(4, 2);
            this.lblFooterLeft.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1302893461);
            this.lblFooterLeft.Size = new System.Drawing.Size(74, 36);
            this.lblFooterLeft.TabIndex = 22;
            this.lblFooterLeft.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -776146385);
            this.lblFooterLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFooterLeft.Click += new System.EventHandler(this.lblFooterLeft_Click);
            this.pnlCopyright.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
            this.pnlCopyright.Controls.Add(this.lblCopyright);
            this.pnlCopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCopyright.Location = new System.Drawing.Point(0, 350);
            this.pnlCopyright.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954394642);
            this.pnlCopyright.Size = new System.Drawing.Size(580, 40);
            this.pnlCopyright.TabIndex = 23;
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722074084), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.ForeColor = System.Drawing.Color.White;
            this.lblCopyright.Location = new System.Drawing.Point(155, 13);
            this.lblCopyright.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375868562);
            this.lblCopyright.Size = new System.Drawing.Size(273, 14);
            this.lblCopyright.TabIndex = 22;
            this.lblCopyright.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59510197);
            this.lblValue8.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088587270), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue8.ForeColor = System.Drawing.Color.White;
            this.lblValue8.Location = new System.Drawing.Point(300, 264);
            this.lblValue8.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 180256961);
            this.lblValue8.Size = new System.Drawing.Size(225, 38);
            this.lblValue8.TabIndex = 21;
            this.lblValue8.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1637866872);
            this.lblValue7.AutoSize = true;
            this.lblValue7.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75936913), 9F);
            this.lblValue7.ForeColor = System.Drawing.Color.White;
            this.lblValue7.Location = new System.Drawing.Point(300, 237);
            this.lblValue7.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347518632);
            this.lblValue7.Size = new System.Drawing.Size(173, 14);
            this.lblValue7.TabIndex = 20;
            this.lblValue7.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1883954181);
            this.lblValue6.AutoSize = true;
            this.lblValue6.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875062110), 9F);
            this.lblValue6.ForeColor = System.Drawing.Color.White;
            this.lblValue6.Location = new System.Drawing.Point(300, 210);
            this.lblValue6.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544194072);
            this.lblValue6.Size = new System.Drawing.Size(173, 14);
            this.lblValue6.TabIndex = 19;
            this.lblValue6.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -949376852);
            this.lnkValue5.AutoSize = true;
            this.lnkValue5.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140985758), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkValue5.ForeColor = System.Drawing.Color.White;
            this.lnkValue5.LinkColor = System.Drawing.Color.White;
            this.lnkValue5.Location = new System.Drawing.Point(300, 183);
            this.lnkValue5.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1302916393);
            this.lnkValue5.Size = new System.Drawing.Size(109, 14);
            this.lnkValue5.TabIndex = 3;
            this.lnkValue5.TabStop = true;
            this.lnkValue5.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491942308);
            this.lnkValue5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkValue5_LinkClicked);
            this.lnkValue2.AutoSize = true;
            this.lnkValue2.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028684742), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkValue2.ForeColor = System.Drawing.Color.White;
            this.lnkValue2.LinkColor = System.Drawing.Color.White;
            this.lnkValue2.Location = new System.Drawing.Point(300, 102);
            this.lnkValue2.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 77100703);
            this.lnkValue2.Size = new System.Drawing.Size(74, 14);
            this.lnkValue2.TabIndex = 0;
            this.lnkValue2.TabStop = true;
            this.lnkValue2.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1996202721);
            this.lnkValue2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkValue2_LinkClicked);
            this.lblValue1.AutoSize = true;
            this.lblValue1.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491505319), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue1.ForeColor = System.Drawing.Color.White;
            this.lblValue1.Location = new System.Drawing.Point(300, 75);
            this.lblValue1.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1311478054);
            this.lblValue1.Size = new System.Drawing.Size(200, 14);
            this.lblValue1.TabIndex = 16;
            this.lblValue1.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 924760216);
            this.lblCaption5.AutoSize = true;
            this.lblCaption5.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312571974), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption5.ForeColor = System.Drawing.Color.White;
            this.lblCaption5.Location = new System.Drawing.Point(257, 183);
            this.lblCaption5.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666334579);
            this.lblCaption5.Size = new System.Drawing.Size(37, 14);
            this.lblCaption5.TabIndex = 11;
            this.lblCaption5.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777814419);
            this.lblCaption2.AutoSize = true;
            this.lblCaption2.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200805958), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption2.ForeColor = System.Drawing.Color.White;
            this.lblCaption2.Location = new System.Drawing.Point(244, 102);
            this.lblCaption2.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635865918);
            this.lblCaption2.Size = new System.Drawing.Size(50, 14);
            this.lblCaption2.TabIndex = 10;
            this.lblCaption2.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1077028304);
            this.lblCaption8.AutoSize = true;
            this.lblCaption8.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1312398776 ^ -1312398898), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption8.ForeColor = System.Drawing.Color.White;
            this.lblCaption8.Location = new System.Drawing.Point(231, 264);
            this.lblCaption8.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450191897);
            this.lblCaption8.Size = new System.Drawing.Size(63, 14);
            this.lblCaption8.TabIndex = 12;
            this.lblCaption8.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448209569);
            this.lblCaption7.AutoSize = true;
            this.lblCaption7.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875062110), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption7.ForeColor = System.Drawing.Color.White;
            this.lblCaption7.Location = new System.Drawing.Point(224, 237);
            this.lblCaption7.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861981996);
            this.lblCaption7.Size = new System.Drawing.Size(70, 14);
            this.lblCaption7.TabIndex = 14;
            this.lblCaption7.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -947791000);
            this.lblCaption6.AutoSize = true;
            this.lblCaption6.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318090837), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption6.ForeColor = System.Drawing.Color.White;
            this.lblCaption6.Location = new System.Drawing.Point(228, 210);
            this.lblCaption6.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26441742);
            this.lblCaption6.Size = new System.Drawing.Size(66, 14);
            this.lblCaption6.TabIndex = 13;
            this.lblCaption6.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1721735424);
            this.lblCaption1.AutoSize = true;
            this.lblCaption1.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436077104), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption1.ForeColor = System.Drawing.Color.White;
            this.lblCaption1.Location = new System.Drawing.Point(231, 75);
            this.lblCaption1.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872298995);
            this.lblCaption1.Size = new System.Drawing.Size(63, 14);
            this.lblCaption1.TabIndex = 15;
            this.lblCaption1.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1063040236);
            this.picLogo.Image = global::TalveBex.Properties.Resources.ES_White_128;
            this.picLogo.Location = new System.Drawing.Point(38, 75);
            this.picLogo.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355064125);
            this.picLogo.Size = new System.Drawing.Size(150, 150);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 9;
            this.picLogo.TabStop = false;
            this.lblCaption4.AutoSize = true;
            this.lblCaption4.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437605374), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption4.ForeColor = System.Drawing.Color.White;
            this.lblCaption4.Location = new System.Drawing.Point(202, 156);
            this.lblCaption4.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980341911);
            this.lblCaption4.Size = new System.Drawing.Size(92, 14);
            this.lblCaption4.TabIndex = 10;
            this.lblCaption4.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2019054622);
            this.lnkValue4.AutoSize = true;
            this.lnkValue4.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548813010), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkValue4.ForeColor = System.Drawing.Color.White;
            this.lnkValue4.LinkColor = System.Drawing.Color.White;
            this.lnkValue4.Location = new System.Drawing.Point(300, 156);
            this.lnkValue4.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1166082004);
            this.lnkValue4.Size = new System.Drawing.Size(81, 14);
            this.lnkValue4.TabIndex = 2;
            this.lnkValue4.TabStop = true;
            this.lnkValue4.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -350951047);
            this.lnkValue4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkValue4_LinkClicked);
            this.lblCaption3.AutoSize = true;
            this.lblCaption3.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1312398776 ^ -1312398898), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption3.ForeColor = System.Drawing.Color.White;
            this.lblCaption3.Location = new System.Drawing.Point(195, 129);
            this.lblCaption3.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967434872);
            this.lblCaption3.Size = new System.Drawing.Size(99, 14);
            this.lblCaption3.TabIndex = 10;
            this.lblCaption3.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1310884762);
            this.lnkValue3.AutoSize = true;
            this.lnkValue3.Font = new System.Drawing.Font(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217022519), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkValue3.ForeColor = System.Drawing.Color.White;
            this.lnkValue3.LinkColor = System.Drawing.Color.White;
            this.lnkValue3.Location = new System.Drawing.Point(300, 129);
            this.lnkValue3.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 132082476);
            this.lnkValue3.Size = new System.Drawing.Size(126, 14);
            this.lnkValue3.TabIndex = 1;
            this.lnkValue3.TabStop = true;
            this.lnkValue3.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437523182);
            this.lnkValue3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkValue3_LinkClicked);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
            this.ClientSize = new System.Drawing.Size(580, 390);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlCopyright);
            this.Controls.Add(this.lblValue8);
            this.Controls.Add(this.lblValue7);
            this.Controls.Add(this.lblValue6);
            this.Controls.Add(this.lnkValue5);
            this.Controls.Add(this.lnkValue3);
            this.Controls.Add(this.lnkValue4);
            this.Controls.Add(this.lnkValue2);
            this.Controls.Add(this.lblValue1);
            this.Controls.Add(this.lblCaption3);
            this.Controls.Add(this.lblCaption4);
            this.Controls.Add(this.lblCaption5);
            this.Controls.Add(this.lblCaption2);
            this.Controls.Add(this.lblCaption8);
            this.Controls.Add(this.lblCaption7);
            this.Controls.Add(this.lblCaption6);
            this.Controls.Add(this.lblCaption1);
            this.Controls.Add(this.picLogo);
            this.Icon = ((System.Drawing.Icon)(recc.GetObject(TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088562974))));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216377859);
            this.Text = TalveBex.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 249166458);
            this.Load += new System.EventHandler(this.ValdaLorForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValdaLorForm_KeyDown);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.lblCaption1, 0);
            this.Controls.SetChildIndex(this.lblCaption6, 0);
            this.Controls.SetChildIndex(this.lblCaption7, 0);
            this.Controls.SetChildIndex(this.lblCaption8, 0);
            this.Controls.SetChildIndex(this.lblCaption2, 0);
            this.Controls.SetChildIndex(this.lblCaption5, 0);
            this.Controls.SetChildIndex(this.lblCaption4, 0);
            this.Controls.SetChildIndex(this.lblCaption3, 0);
            this.Controls.SetChildIndex(this.lblValue1, 0);
            this.Controls.SetChildIndex(this.lnkValue2, 0);
            this.Controls.SetChildIndex(this.lnkValue4, 0);
            this.Controls.SetChildIndex(this.lnkValue3, 0);
            this.Controls.SetChildIndex(this.lnkValue5, 0);
            this.Controls.SetChildIndex(this.lblValue6, 0);
            this.Controls.SetChildIndex(this.lblValue7, 0);
            this.Controls.SetChildIndex(this.lblValue8, 0);
            this.Controls.SetChildIndex(this.pnlCopyright, 0);
            this.Controls.SetChildIndex(this.pnlFooter, 0);
            this.Controls.SetChildIndex(this.lblFormName, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblSep, 0);
            this.pnlFooter.ResumeLayout(false);
            this.pnlCopyright.ResumeLayout(false);
            this.pnlCopyright.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
