/*
 * Hosts one control in a borderless drop-down that opens under an owner control or a combo box
 * item, or above it when there is no room below. It closes when a mouse button goes down outside
 * both the popup and its owner. The constructor pins the popup to the hosted control's size and
 * registers the popup as an application-wide message filter. ShowBelow or ShowBelowItem records
 * the owner that the filter later hit-tests against. OnSizeChanged keeps the hosted control
 * matching the popup, and Dispose removes the filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex
{
	[ToolboxItem(false)]
	internal class PopupDropDown : ToolStripDropDown, IMessageFilter
	{
		/// <summary>
		/// These are the standard Windows mouse-button-down message numbers, non-client and client;
		/// the filter reacts only to these six.
		/// </summary>
		private const int WM_NCLBUTTONDOWN = 161;

		private const int WM_NCRBUTTONDOWN = 164;

		private const int WM_NCMBUTTONDOWN = 167;

		private const int WM_LBUTTONDOWN = 513;

		private const int WM_RBUTTONDOWN = 516;

		private const int WM_MBUTTONDOWN = 519;

		private Control content;

		/// <summary>
		/// The Show methods set this. The filter tests clicks against its client area, and it acts
		/// only while the popup is visible, which is after a Show call.
		/// </summary>
		private Control owner;

		public Control Content
		{
			get
			{
				return content;
			}
			private set
			{
				content = value;
			}
		}

		public PopupDropDown(Control control)
		{
			if ((object)control == null)
			{
				throw new ArgumentNullException(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318032875));
			}

			Content = control;
			Content.Location = System.Drawing.Point.Empty;
			var toolStripControlHost = new ToolStripControlHost(Content);
			// Automatic closing is off, because PreFilterMessage decides when to close.
			base.AutoClose = false;
			AutoSize = false;
			DoubleBuffered = true;
			base.ResizeRedraw = false;
			Padding padding2;
			((ToolStripItem)toolStripControlHost).Padding = padding2 = ((ToolStripItem)toolStripControlHost).Margin = Padding.Empty;
			Padding padding4 = (base.Margin = padding2);
			base.Padding = padding4;
			// The popup first takes the content's own size limits. The content's limits are then
			// pinned to its current size, so it cannot be resized apart from the popup.
			MinimumSize = Content.MinimumSize;
			control.MinimumSize = Content.Size;
			MaximumSize = Content.MaximumSize;
			control.MaximumSize = Content.Size;
			base.Size = Content.Size;
			base.TabStop = Content.TabStop = true;
			Items.Add(toolStripControlHost);
			// Every message in the application's loop now passes through PreFilterMessage until
			// Dispose removes the filter.
			Application.AddMessageFilter((IMessageFilter)this);
		}

		public void ShowBelow(Control control, Size size = default(Size))
		{
			if ((object)control == null)
			{
				throw new ArgumentNullException(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954424586));
			}

			owner = control;
			// A zero dimension in size falls back to the current width or the content height. With
			// size left at its default, content 150 high and a margin of 3 top and bottom, the
			// height is 150 + 0 + 6 = 156, since the popup padding is empty.
			int num = ((size.Width != 0) ? size.Width : base.ClientRectangle.Width);
			int num2 = ((size.Height != 0) ? size.Height : Content.Height) + base.Padding.Size.Height + Content.Margin.Size.Height;
			Rectangle workingArea = Screen.FromControl(owner).WorkingArea;
			Rectangle rectangle = owner.RectangleToScreen(new Rectangle(owner.ClientRectangle.Left, owner.ClientRectangle.Bottom, owner.ClientRectangle.Left + num, owner.ClientRectangle.Bottom + num2));
			Point point = new Point(owner.ClientRectangle.Left, owner.ClientRectangle.Bottom);
			// If the area below does not fit the working area of the owner's screen, the area
			// above is tried. If neither fits, the popup stays below.
			if (!workingArea.Contains(rectangle))
			{
				rectangle = owner.RectangleToScreen(new Rectangle(owner.ClientRectangle.Left, owner.ClientRectangle.Top - num2, owner.ClientRectangle.Left + num, owner.ClientRectangle.Top));
				if (workingArea.Contains(rectangle))
				{
					point = new Point(owner.ClientRectangle.Left, owner.ClientRectangle.Top - num2);
				}
			}

			base.Width = num;
			base.Height = num2;
			Show(owner, point, ToolStripDropDownDirection.BelowRight);
		}

		public void ShowBelowItem(ValdaLor.Controls.EasyCompletionToolStripComboBox item, Size size = default(Size))
		{
			if ((object)item == null)
			{
				throw new ArgumentNullException(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884650139));
			}

			// The popup is anchored to the tool strip that holds the item, shifted right by the
			// item's X position within that strip.
			owner = ((ToolStripItem)item).GetCurrentParent();
			int num = ((size.Width != 0) ? size.Width : base.ClientRectangle.Width);
			int num2 = ((size.Height != 0) ? size.Height : Content.Height) + base.Padding.Size.Height + Content.Margin.Size.Height;
			Rectangle workingArea = Screen.FromControl(owner).WorkingArea;
			Rectangle rectangle = owner.RectangleToScreen(new Rectangle(owner.ClientRectangle.Left, owner.ClientRectangle.Bottom, owner.ClientRectangle.Left + num, owner.ClientRectangle.Bottom + num2));
			Point point = new Point(owner.ClientRectangle.Left + ((ToolStripItem)item).Bounds.Location.X, owner.ClientRectangle.Bottom);
			if (!workingArea.Contains(rectangle))
			{
				rectangle = owner.RectangleToScreen(new Rectangle(owner.ClientRectangle.Left, owner.ClientRectangle.Top - num2, owner.ClientRectangle.Left + num, owner.ClientRectangle.Top));
				if (workingArea.Contains(rectangle))
				{
					point = new Point(owner.ClientRectangle.Left + ((ToolStripItem)item).Bounds.Location.X, owner.ClientRectangle.Top - num2);
				}
			}

			base.Width = num;
			base.Height = num2;
			Show(owner, point, ToolStripDropDownDirection.BelowRight);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((object)Content != null)
				{
					Content.Dispose();
					Content = null;
				}

				// Without this, the application would keep calling into a disposed popup.
				Application.RemoveMessageFilter((IMessageFilter)this);
			}

			base.Dispose(disposing);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			if ((object)Content != null)
			{
				// Minimum, maximum and actual size all follow the popup, so the hosted control
				// always fills it exactly.
				Content.MinimumSize = base.Size;
				Content.MaximumSize = base.Size;
				Content.Size = base.Size;
				Content.Location = System.Drawing.Point.Empty;
			}

			base.OnSizeChanged(e);
		}

		public bool PreFilterMessage(ref Message m)
		{
			if (base.Visible)
			{
				switch (m.Msg)
				{
				case WM_NCLBUTTONDOWN:
				case WM_NCRBUTTONDOWN:
				case WM_NCMBUTTONDOWN:
				case WM_LBUTTONDOWN:
				case WM_RBUTTONDOWN:
				case WM_MBUTTONDOWN:
				{
					// LParam packs x in the low word and y in the high word. Casting to short
					// keeps negative coordinates, for example a low word of 0xFFF6 gives x = -10.
					int num = (int)(long)m.LParam;
					short x = (short)(num & 0xFFFF);
					short y = (short)((num >> 16) & 0xFFFF);
					Point point = new Point(x, y);
					// Non-client messages carry screen coordinates, so a zero source window makes
					// MapWindowPoints read the point as screen coordinates. Client messages are
					// relative to their own window.
					IntPtr hwndFrom = ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MBUTTONDOWN) ? m.HWnd : IntPtr.Zero);
					ValdaLor.Classes.WinHelper.MapWindowPoints(hwndFrom, base.Handle, ref point, 1);
					// A click outside the popup closes it only if the click is also outside the
					// owner, so clicking the owner leaves the popup open.
					if (!base.ClientRectangle.Contains(point))
					{
						point = new Point(x, y);
						ValdaLor.Classes.WinHelper.MapWindowPoints(hwndFrom, owner.Handle, ref point, 1);
						if (!owner.ClientRectangle.Contains(point))
						{
							Close();
						}
					}

					break;
				}
				}
			}

			// The filter never swallows a message, so every click still reaches its target window.
			return false;
		}
	}
}
