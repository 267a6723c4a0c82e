/*
 * Shows a dialog of font download links: a label whose text comes from resources, and six link
 * labels that each open a fixed web address when clicked. Pressing Escape closes the form.
 * InitializeComponent builds and wires the controls, and it also resizes the inherited header
 * controls btnClose, lblFormName and lblSep, so the base class must have created them before it
 * runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
	public class FontInstallForm : LocalProForm
	{
		private Label lbl;

		private LinkLabel KarimFontLink;

		private LinkLabel TitrFontLink;

		private LinkLabel TimesNewLink;

		private LinkLabel ArialLink;

		private LinkLabel NazaninFontLink;

		private LinkLabel LotusFontLink;

		private IContainer components;

		public FontInstallForm()
		{
			this.InitializeComponent();
			this.Init();
		}

		/// <summary>
		/// KeyPreview is turned on in InitializeComponent, so this form-level handler still sees
		/// Escape while a link has focus.
		/// </summary>
		private void FontInstall_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void LotusFont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start hands the web address to the system's default handler. Any exception
			// is discarded, so a failed launch has no visible effect.
			try
			{
				Process.Start("http://vista.persian-fonts.ir/software2/ccopget.asp/ccopget/ffarget/newget");
			}
			catch
			{
			}
		}

		private void NazaninFont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start("http://vista.persian-fonts.ir/software5/ccopget.asp/ccopget/ffarget/newget");
			}
			catch
			{
			}
		}

		private void TimesNewLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start("http://vista.persian-fonts.ir/software1/ccopget.asp/ccopget/ffarget/newget");
			}
			catch
			{
			}
		}

		private void TitrFont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start("http://vista.persian-fonts.ir/software4/ccopget.asp/ccopget/ffarget/newget");
			}
			catch
			{
			}
		}

		private void FontInstallForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This handler is wired to KarimFontLink's click.
		/// </summary>
		private void WindowsFontLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start("http://e-persia.ir/download/4119");
			}
			catch
			{
			}
		}

		private void arialFontLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start("https://fontmeme.com/fonts/arial-font/");
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each SetChildIndex call with index 0 moves that control to the front in turn, so lbl,
		/// the last one moved, ends up frontmost.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FontInstallForm));
			this.lbl = new Label();
			this.TimesNewLink = new LinkLabel();
			this.NazaninFontLink = new LinkLabel();
			this.TitrFontLink = new LinkLabel();
			this.ArialLink = new LinkLabel();
			this.LotusFontLink = new LinkLabel();
			this.KarimFontLink = new LinkLabel();
			base.SuspendLayout();
			this.btnClose.FlatAppearance.BorderColor = Color.White;
			this.btnClose.Location = new Point(450, 0);
			this.lblFormName.BackColor = SystemColors.Control;
			this.lblFormName.Size = new Size(500, 50);
			this.lblSep.Size = new Size(500, 1);
			this.lbl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.lbl.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl.Location = new Point(15, 92);
			this.lbl.Name = "lbl";
			this.lbl.Size = new Size(470, 71);
			this.lbl.TabIndex = 10;
			this.lbl.Text = componentResourceManager.GetString("lbl.Text");
			this.lbl.TextAlign = ContentAlignment.TopCenter;
			this.TimesNewLink.AutoSize = true;
			this.TimesNewLink.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TimesNewLink.Location = new Point(370, 163);
			this.TimesNewLink.Name = "TimesNewLink";
			this.TimesNewLink.Size = new Size(86, 16);
			this.TimesNewLink.TabIndex = 2;
			this.TimesNewLink.TabStop = true;
			this.TimesNewLink.Text = "Times New Roman";
			this.TimesNewLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.TimesNewLink_LinkClicked);
			this.NazaninFontLink.AutoSize = true;
			this.NazaninFontLink.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.NazaninFontLink.Location = new Point(195, 163);
			this.NazaninFontLink.Name = "NazaninFontLink";
			this.NazaninFontLink.Size = new Size(93, 16);
			this.NazaninFontLink.TabIndex = 1;
			this.NazaninFontLink.TabStop = true;
			this.NazaninFontLink.Text = "فونت نازنین";
			this.NazaninFontLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.NazaninFont_LinkClicked);
			this.TitrFontLink.AutoSize = true;
			this.TitrFontLink.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TitrFontLink.Location = new Point(15, 163);
			this.TitrFontLink.Name = "TitrFontLink";
			this.TitrFontLink.Size = new Size(80, 16);
			this.TitrFontLink.TabIndex = 0;
			this.TitrFontLink.TabStop = true;
			this.TitrFontLink.Text = "فونت تیتر";
			this.TitrFontLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.TitrFont_LinkClicked);
			this.ArialLink.AutoSize = true;
			this.ArialLink.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ArialLink.Location = new Point(15, 196);
			this.ArialLink.Name = "ArialLink";
			this.ArialLink.Size = new Size(116, 16);
			this.ArialLink.TabIndex = 0;
			this.ArialLink.TabStop = true;
			this.ArialLink.Text = "مجموعه فونت آریال";
			this.ArialLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.arialFontLink_LinkClicked);
			this.LotusFontLink.AutoSize = true;
			this.LotusFontLink.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LotusFontLink.Location = new Point(195, 196);
			this.LotusFontLink.Name = "LotusFontLink";
			this.LotusFontLink.Size = new Size(122, 16);
			this.LotusFontLink.TabIndex = 1;
			this.LotusFontLink.TabStop = true;
			this.LotusFontLink.Text = "فونت لوتوس کشیده";
			this.LotusFontLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LotusFont_LinkClicked);
			this.KarimFontLink.AutoSize = true;
			this.KarimFontLink.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.KarimFontLink.Location = new Point(370, 196);
			this.KarimFontLink.Name = "KarimFontLink";
			this.KarimFontLink.Size = new Size(115, 16);
			this.KarimFontLink.TabIndex = 2;
			this.KarimFontLink.TabStop = true;
			this.KarimFontLink.Text = "فونت لوتوس فشرده";
			this.KarimFontLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WindowsFontLink_LinkClicked);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(500, 240);
			base.Controls.Add(this.lbl);
			base.Controls.Add(this.KarimFontLink);
			base.Controls.Add(this.TimesNewLink);
			base.Controls.Add(this.LotusFontLink);
			base.Controls.Add(this.ArialLink);
			base.Controls.Add(this.NazaninFontLink);
			base.Controls.Add(this.TitrFontLink);
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FontInstallForm";
			this.Text = "نصب فونت";
			base.Load += new EventHandler(this.FontInstallForm_Load);
			base.KeyDown += new KeyEventHandler(this.FontInstall_KeyDown);
			base.Controls.SetChildIndex(this.lblFormName, 0);
			base.Controls.SetChildIndex(this.btnClose, 0);
			base.Controls.SetChildIndex(this.lblSep, 0);
			base.Controls.SetChildIndex(this.TitrFontLink, 0);
			base.Controls.SetChildIndex(this.NazaninFontLink, 0);
			base.Controls.SetChildIndex(this.ArialLink, 0);
			base.Controls.SetChildIndex(this.LotusFontLink, 0);
			base.Controls.SetChildIndex(this.TimesNewLink, 0);
			base.Controls.SetChildIndex(this.KarimFontLink, 0);
			base.Controls.SetChildIndex(this.lbl, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
