/*
 * A Label showing a currency symbol that all instances share through one static field. Each
 * instance adds its own callback to a static multicast delegate when constructed, and setting the
 * static Currency property invokes that delegate so every registered label's Text changes at once.
 * Labels remove their callback when disposed, and the Paint handler copies the shared value into
 * Text again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValdaLor.Controls
{
	public class CurrencyLabel : System.Windows.Forms.Label  
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Static multicast delegate holding the myCallback of every constructed label not yet
		/// disposed; it is null when none are registered.
		/// </summary>
		private static SetText setText;
		
		public CurrencyLabel()
		{
			InitializeComponent();
			setText+= new SetText(myCallback);
			// Pairs with the removal in CurrencyLabel_Disposed.
			base.Disposed += new EventHandler(CurrencyLabel_Disposed);
		}

		private static string currency = "¡Á";

		public static string Currency
		{
			get
			{
				return currency;
			}

			set
			{
				currency = value;
				// Invoking a null delegate throws NullReferenceException, which would happen here
				// when no label has been created.
				if (setText!=null)
				{
					setText(currency);
				}
			}
		}

		/// <summary>
		/// Ö§³ÖµÄ»õ±Ò·ûºÅ
		/// </summary>
		public static string[] AllCurrency = new string[]{
            "$",
            "$",
            "R",
            "¡ì",
            "f",
            "kr",
            "£",
            "$",
            "R$",
            "$",
            "kr",
            "£",
            "kr",
            "¡ì",
            "$",
            "£",
            "? ",
            "£",
            "kr",
            "¥",
            "au?",
            "R$",
            "?",
            "?",
            "R?R?",
            "Bs.",
            "ZAR/LSL",
            "¡ì",
            "£",
            "KWD",
            "$ / R",
            "?.?.",
            "$",
            "$",
            "$",
            "$",
            "R{0}/-",
            "?",
            "kr",
            "0",
            "€#,##0.00",
            "¡ì",
            "$ (",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
		};
		
		public delegate void SetText(string txt);
		
		private void myCallback(string a)
		{
			this.Text = a;
		}
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Size = new System.Drawing.Size(55, 13);
			this.Text = "¡Á";
			this.Paint += new PaintEventHandler(CurrencyLabel_Paint);
			this.ResumeLayout(false);
		}
		
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Keeps Text equal to the shared currency on each repaint, and turning AutoSize off keeps
		/// the 55 by 13 size set in InitializeComponent.
		/// </summary>
		void CurrencyLabel_Paint(object a, PaintEventArgs e)
		{
			this.Text = currency;
			this.AutoSize = false;
		}
		
		private void CurrencyLabel_Disposed(object a, EventArgs e)
		{
			// A new delegate for the same instance and method compares equal to the one added in
			// the constructor, so this removes that exact entry.
			setText -= new SetText(myCallback);
		}
	}
}
