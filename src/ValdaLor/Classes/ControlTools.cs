/*
 * Gives Windows Forms controls the program's look. It picks a 16-pixel icon for each tool strip
 * item by matching its name. It sets fonts on a form's direct children and one level further down.
 * It also sizes list view columns to their headers and builds the software font from
 * Utils.DisplayData.SoftwareFontIndex. SetFormFont and its helpers read
 * Utils.DisplayData.SoftwareFont, so that must already hold a font when they run.
 */
using ValdaLor.Code;
using ValdaLor.Sources;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;



namespace ValdaLor.Classes
{
	public class ControlTools
	{
		static Image GetToolStripImage(string name)
		{
			// names and toolimages are parallel arrays: the name at index i selects the image at
			// index i. Adding or moving a name needs an image at the same position.
			string[] names = { "mellat", "melli", "markazi", "form", "sans", "person", "add", "btnedit", "edit", "delete",
								"dataoff", "_ban", "databan", "exceltocopy", "star", "greenstar", "notup", "notuparr", 
								"notdown", "notdownarr", "down", "downarr", "downorange", "downblue", "downoran", "uporange", "linkbllue",
								"linkorange", "linkgreen", "linkpurple", "setting", "message", "rollprint", "badgeprint", "printgreen", "printorange",
								"print1", "printview", "copy", "hourglass", "check1", "selectall", "infoclub", "pdf",
								"birth", "upred", "uppink", "upgreen", "mounth", "totalwallet", "openreport", "insurance", "taxation" };
			Image[] toolimages =  { MainResource.MellatCircle_16, MainResource.MelliCircle_16, MainResource.MarkaziCircle_16, MainResource.FormingCircle_16, MainResource.SansCircle_16, MainResource.PersonCircle_16, MainResource.AddCircle_16,
								MainResource.EditCircle_16, MainResource.EditCircle_16, MainResource.DeleteCircle_16, MainResource.CancleCircle_16, MainResource.CancleCircle_16, MainResource.CancleCircle_16, MainResource.ExcelCircle_16, 
								MainResource.StarCircle_16, MainResource.StarCircle_16, MainResource.NotUpCircle_16, MainResource.NotUpCircle_16, MainResource.NotDownCircle_16, MainResource.NotDownCircle_16,
								MainResource.DownCircle_16, MainResource.DownCircle_16, MainResource.DownCircle_16, MainResource.DownCircle_16, MainResource.DownCircle_16, MainResource.UpOrangeCircle_16,
								MainResource.LinkBlueCircle_16, MainResource.LinkOrangeCircle_16, MainResource.LinkGreenCircle_16, MainResource.LinkPurpleCircle_16, MainResource.SettingsCircle_16, 
								MainResource.SmsCircle_16, MainResource.PrintRollCircle_16, MainResource.PrintRollCircle_16, MainResource.PrintGreenCircle_16, MainResource.PrintOrangeCircle_16, 
								MainResource.PrintCircle_16, MainResource.PrintCircle_16, MainResource.CopyCircle_16, MainResource.WaitCircle_16,
								MainResource.OkCircle_16, MainResource.OkCircle_16, MainResource.InfoCircle_16, MainResource.PdfCircle_16,
                                MainResource.BirthdayCircle_16, MainResource.UpCircle_16, MainResource.UpCircle_16, MainResource.UpCircle_16,
                                MainResource.UpCircle_16, MainResource.CashCircle_16, MainResource.ReportCircle_16, MainResource.Bimeh_16, MainResource.Taxation_16 };

			// The lowercased item name is tested for each entry as a substring, in array order,
			// and the first hit wins. For example, "btnEditPerson" becomes "btneditperson", which
			// already contains "person" (index 5) before "btnedit" (index 7) is tried, so it gets
			// the person icon.
			for (int i = 0; i < names.Length; i++)
				if (name.ToLower().Contains(names[i]))
					return toolimages[i];

			// A name that matches nothing yields null.
			return null;
		}

		/// <summary>
		/// Set Image ToolStrip
		/// </summary>
		public static void SetToolStripImage(ToolStrip tool)
		{
			// Every item's image is overwritten, designer-set ones included, so an item whose name
			// matches nothing loses its image.
			foreach (var item in tool.Items)
			{
				((ToolStripItem)item).TextImageRelation = TextImageRelation.ImageBeforeText;
				((ToolStripItem)item).Image = GetToolStripImage(((ToolStripItem)item).Name);
			}
		}
		/// <summary>
		/// Set form font
		/// </summary>
		public static void SetFormFont(Form form)
		{
			// Only exact types are matched through GetType, so a derived type such as a
			// FlowLayoutPanel gets its own font but its children are not visited. Of a
			// SplitContainer, only Panel2's controls are reached.
			foreach (Control control in form.Controls)
			{
				control.Font = Utils.DisplayData.SoftwareFont;

				if (typeof(ListView) == control.GetType())
				{
					// One size per font index, 0 to 7, matching the cases of GetSoftwareFont. For
					// example, index 2 gives list views 10.75 in the software font's family and
					// style. An index outside 0 to 7 throws here.
					float[] Size = { 9.25f, 10.75f, 10.75f, 12.25f, 9.75f, 11.25f, 8.5f, 10f };
					control.Font = new Font(Utils.DisplayData.SoftwareFont.FontFamily, Size[Utils.DisplayData.SoftwareFontIndex], Utils.DisplayData.SoftwareFont.Style);
				}

				if (typeof(ToolStrip) == control.GetType())
					SetToolStripFont((ToolStrip)control);

				if (typeof(SplitContainer) == control.GetType()) 
					SetSplitterPanelFont((((SplitContainer)control).Panel2));

				if (typeof(Panel) == control.GetType())
					SetPanelFont((Panel)control);
			}
		}
		/// <summary>
		/// Set splitter panel font
		/// </summary>
		public static void SetSplitterPanelFont(SplitterPanel splitter)
		{
			foreach (Control control in splitter.Controls)
			{
				control.Font = Utils.DisplayData.SoftwareFont;

				if (typeof(ToolStrip) == control.GetType())
					SetToolStripFont((ToolStrip)control);
			}
		}
		/// <summary>
		/// Set ToolStrip font
		/// </summary>
		public static void SetToolStripFont(ToolStrip tool)
		{
			foreach (var item in tool.Items)
				((ToolStripItem)item).Font = Utils.DisplayData.SoftwareFont;
		}
		/// <summary>
		/// Set Panel font
		/// </summary>
		public static void SetPanelFont(Panel panel)
		{
			foreach (Control control in panel.Controls)
			{
				control.Font = Utils.DisplayData.SoftwareFont;

				if (typeof(ToolStrip) == control.GetType())
					SetToolStripFont((ToolStrip)control);
			}
		}

		/// <summary>
		/// Resize ListView Columns
		/// </summary>
		public static void ListAutoSizeColumns(ListView listview)
		{
			// AutoResizeColumns with HeaderSize stretches the last column to fill the remaining
			// width. A throwaway empty column is added last, so every real column is sized to its
			// header, and then it is removed. The list is hidden meanwhile.
			listview.Visible = false;
			listview.Columns.Add("");
			listview.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			listview.Columns.RemoveAt(listview.Columns.Count - 1);
			listview.Visible = true;
		}
		/// <summary>
		/// Get software font
		/// </summary>
		public static Font GetSoftwareFont()
		{
			Font font = null;
			try
			{
				// Even indexes give the smaller size of a family and odd ones the larger. An index
				// outside 0 to 7 leaves font null, and null is returned. Any exception, such as a
				// private font collection with no families, falls back to B Nazanin 12.
				switch (Utils.DisplayData.SoftwareFontIndex)
				{
					case 0: font = new Font(Utils.PfcYekan.Families[0], 12.5F, FontStyle.Regular); break;
					case 1: font = new Font(Utils.PfcYekan.Families[0], 14.5F, FontStyle.Regular); break;
					case 2: font = new Font(Utils.PfcYekanEn.Families[0], 14F, FontStyle.Regular); break;
					case 3: font = new Font(Utils.PfcYekanEn.Families[0], 16F, FontStyle.Regular); break;
					case 4: font = new Font(Utils.PfcKoodak.Families[0], 13F, FontStyle.Bold); break;
					case 5: font = new Font(Utils.PfcKoodak.Families[0], 15F, FontStyle.Bold); break;
                    case 6: font = new Font("B Nazanin", 12F, FontStyle.Regular); break;
                    case 7: font = new Font("B Nazanin", 14F, FontStyle.Regular); break;
                }
			}
			catch { font = new Font("B Nazanin", 12F, FontStyle.Regular); }

			return font;
		}
		/// <summary>
		/// Get software font small
		/// </summary>
		public static Font GetSoftwareFontSmall()
		{
			Font font = null;
			try
			{
				// Each pair of indexes maps to the smaller size of its family. For example, index
				// 1 gives Yekan at 12.5 here instead of 14.5. Out-of-range and failure cases
				// behave as in GetSoftwareFont.
				switch (Utils.DisplayData.SoftwareFontIndex)
				{
					case 0:
					case 1: font = new Font(Utils.PfcYekan.Families[0], 12.5F, FontStyle.Regular); break;
					case 2:
					case 3: font = new Font(Utils.PfcYekanEn.Families[0], 14F, FontStyle.Regular); break;
					case 4:
					case 5: font = new Font(Utils.PfcKoodak.Families[0], 13F, FontStyle.Bold); break;
					case 6:
					case 7: font = new Font("B Nazanin", 12F, FontStyle.Regular); break;
				}
			}
			catch { font = new Font("B Nazanin", 12F, FontStyle.Regular); }

			return font;
		}
	}
}
