using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Storehouse
{
    public partial class ExitAddFastForm : LocalForm
    {
        // Methods
        private void PrintBill()
        {
            List<A3uDPDjNSCSdT3x25F8U> list = new List<A3uDPDjNSCSdT3x25F8U>();
            this.kv0RBXjflR1 = new List<string>();
            this.eojRB5mWpY5 = new List<string[]>();
            this.kv0RBXjflR1.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544843640));
            this.kv0RBXjflR1.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107171240));
            this.kv0RBXjflR1.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141038450));
            this.kv0RBXjflR1.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058347208));
            this.kv0RBXjflR1.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057703790));
            this.kv0RBXjflR1.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548778752));
            this.wlbRBGwHFY2 = new List<string>();
            this.e1DRBeHY7BN = new List<string>();
            this.wlbRBGwHFY2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290627600));
            this.wlbRBGwHFY2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822495580));
            this.wlbRBGwHFY2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248127694));
            this.wlbRBGwHFY2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270082017));
            this.wlbRBGwHFY2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899170822));
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610363366) + this.cwqRB2qOh71.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                A3uDPDjNSCSdT3x25F8U item = new A3uDPDjNSCSdT3x25F8U {
                    uQHjNpsEP5a = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596570160)].ToString(),
                    jm7jNxZuhxn = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2013147220)].ToString(),
                    HC3jNtj74Ev = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876857732)].ToString(),
                    qCKjN4oXdDF = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593078172)].ToString(),
                    KAgjNhsmROW = ""
                };
                // The description is put together from optional parts, each controlled by its own
                // display setting equal to 2; the plain part read next is always included.
                if (Utils.DisplayData.FactorGroup == 2)
                {
                    item.KAgjNhsmROW = item.KAgjNhsmROW + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945862746)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823324884);
                }
                if (Utils.DisplayData.FactorSubGroup == 2)
                {
                    item.KAgjNhsmROW = item.KAgjNhsmROW + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437614974)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793209193);
                }
                item.KAgjNhsmROW = item.KAgjNhsmROW + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107666676)].ToString();
                // The extra part is added only when its setting is on and the stored value is not
                // blank, so empty values add no separators.
                if ((Utils.DisplayData.FactorSerial == 2) && (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312729301)].ToString().Trim() != ""))
                {
                    item.KAgjNhsmROW = item.KAgjNhsmROW + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877377536) + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(807976326) ^ -808330734)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632390692);
                }
                if ((Utils.DisplayData.FactorTableNo == 2) && (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450823487)].ToString().Trim() != ""))
                {
                    item.KAgjNhsmROW = item.KAgjNhsmROW + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102558039) + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878540316)].ToString().Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793158047), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967396044));
                }
                list.Add(item);
            }
            reader.Close();
            reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915434403) + this.cwqRB2qOh71.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // The header query is expected to return a row; the result of Read is not checked, so
            // a missing bill makes the next field reads throw.
            reader.Read();
            string amount = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.X6AtTF2GC8(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415448087)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321033787)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437731522)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476385799)].ToString(), PrintTypes.A5);
            this.e1DRBeHY7BN.Add(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101801261)].ToString());
            // The stored date is parsed with the current culture before being formatted for the
            // slip.
            this.e1DRBeHY7BN.Add(jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.YeRtMki5gW(DateTime.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720472438)].ToString())));
            this.e1DRBeHY7BN.Add(amount);
            this.e1DRBeHY7BN.Add(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549617782)].ToString());
            double num2 = 0.0;
            bool flag = true;
            bool flag2 = true;
            string str2 = "";
            for (int j = 0; j < list.Count; j++)
            {
                // The row array is sized from the column list, which holds six titles here, so
                // indexes 0 to 5 are filled; adding or removing a title needs a matching change to
                // these assignments.
                string[] strArray = new string[this.kv0RBXjflR1.Count];
                strArray[0] = (j + 1).ToString();
                strArray[1] = list[j].uQHjNpsEP5a.ToString();
                strArray[2] = list[j].KAgjNhsmROW.ToString();
                strArray[3] = list[j].HC3jNtj74Ev.ToString();
                strArray[4] = list[j].qCKjN4oXdDF.ToString();
                // The same field is parsed twice, once for display and once for the total; a value
                // that does not parse as a double throws and stops the print.
                strArray[5] = Utils.ToNumberString(double.Parse(list[j].jm7jNxZuhxn), false);
                num2 += double.Parse(list[j].jm7jNxZuhxn);
                // The first row's fourth-column value becomes the reference that every later row
                // is compared against; flag2 makes sure it is taken only once.
                if (flag2)
                {
                    str2 = list[j].qCKjN4oXdDF.ToString();
                    flag2 = false;
                }
                if (str2 != list[j].qCKjN4oXdDF.ToString())
                {
                    flag = false;
                }
                // Copies the row cell by cell into a fresh array the size of the column list, so
                // each stored row always has exactly as many cells as there are column titles.
                int num3 = 0;
                string[] strArray2 = new string[this.kv0RBXjflR1.Count];
                for (int k = 0; k < this.kv0RBXjflR1.Count; k++)
                {
                    strArray2[num3] = strArray[k];
                    num3++;
                }
                this.eojRB5mWpY5.Add(strArray2);
            }
            if (!flag)
            {
                // The total is zeroed when the rows do not all share the same value in the fourth
                // column, so a sum across mixed values is never printed; with one row or all rows
                // alike the real sum is kept.
                num2 = 0.0;
            }
            this.e1DRBeHY7BN.Add(Utils.ToNumberString(num2, false));
            reader.Close();
            // The shared connection is closed here after both readers have been closed.
            TalveBex.Common.SqlHelper.Connection.Close();
            bool doHorizontal = true;
            // A paper-size setting of 1 prints in the non-horizontal layout; every other value
            // prints horizontally.
            if (Utils.DisplayData.PaperSize == 1)
            {
                doHorizontal = false;
            }
            string html = H9P5QcpMjSqNqkaDwg5.Qggv5YpvvO4i8qGfNbO.BxapVLlM9Y(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946732382), this.kv0RBXjflR1, this.eojRB5mWpY5, doHorizontal, this.wlbRBGwHFY2, this.e1DRBeHY7BN);
            // The browser control has to have a document loaded before OpenNew and Write can
            // replace its content with the generated HTML.
            this.DpERBdlq0hA.Navigate(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784743631));
            this.DpERBdlq0hA.Document.OpenNew(false);
            this.DpERBdlq0hA.Document.Write(html);
            this.DpERBdlq0hA.Refresh();
            this.DpERBdlq0hA.Print();
        }

        private void BtnReplace_Click(object sender, EventArgs e)
        {
            // Nothing is selected in the list, so the user is told and no text is replaced.
            if (this.g4lRBOEaDSQ.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140178360), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745313765), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            this.YD4RBpXBSpl.Text = this.gCjRBDNC4tI[this.g4lRBOEaDSQ.SelectedIndex].x7SjNe2C5ys;
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.S2ORBzHtj6a, Utils.MoveDirection.Down);
        }

        private void btnMoveDownEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.S2ORBzHtj6a, Utils.MoveDirection.DownEnd);
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.S2ORBzHtj6a, Utils.MoveDirection.Up);
        }

        private void btnMoveUpEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.S2ORBzHtj6a, Utils.MoveDirection.UpEnd);
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected item fills in the stock left for the chosen pair of selections and that
            // item's details, and enables the dependent control; with no selection those fields
            // are cleared and the control is disabled.
            if (this.g4lRBOEaDSQ.SelectedIndex > -1)
            {
                int bJIClass = this.gCjRBDNC4tI[this.g4lRBOEaDSQ.SelectedIndex].e8BjNA64mMV;
                // This index is used without checking it, so the second combo box needs a
                // selection whenever the first one has one.
                int num2 = this.bj6RBspVcCX[this.fqRRB9jKsjO.SelectedIndex].e8BjNA64mMV;
                My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.tYpCv9cOJG(bJIClass, num2, 0.0);
                this.ah2RBxp7b3J.Text = Utils.ToNumberStringList(My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.UpkC8deVXZ, false, true);
                this.QA3RBTbKpit.Text = this.gCjRBDNC4tI[this.g4lRBOEaDSQ.SelectedIndex].EWJjNGTNVlw;
                this.ky6RwCOJbvb.Enabled = true;
            }
            else
            {
                this.ah2RBxp7b3J.Text = "";
                this.QA3RBTbKpit.Text = "";
                this.ky6RwCOJbvb.Enabled = false;
            }
        }

        private void FormBill_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks for confirmation only while there are entered rows; answering No keeps
            // the form open, and an empty list closes without asking.
            if ((this.S2ORBzHtj6a.Items.Count > 0) && (MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135634713), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200805074), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No))
            {
                e.Cancel = true;
            }
        }

        private void FormBillAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Function keys and Ctrl+N act without regard to the selection; Ctrl+E and Ctrl+D
            // below act only when at least one row is selected.
            if (e.KeyCode == Keys.F9)
            {
                this.QJfREWj6buA(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                this.EZ3REQgCwf6(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                this.KwiREl1ZXcl(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.N))
            {
                this.NkjRENY2hyW(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.KAuREuCeKxA(sender, e);
            }
            if (this.S2ORBzHtj6a.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.E))
                {
                    this.QDoRE0dfrbT(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.D))
                {
                    this.l17RE3Nl79F(sender, e);
                }
            }
        }

        private void ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds the row number, so clicking it does not sort.
            if (e.Column != 0)
            {
                // One comparer is created on the first click and reused after that, so its state
                // carries over from one click to the next.
                if (this.S2ORBzHtj6a.ListViewItemSorter == null)
                {
                    this.S2ORBzHtj6a.ListViewItemSorter = new ListViewItemComparer(e.Column);
                }
                else
                {
                    ((ListViewItemComparer) this.S2ORBzHtj6a.ListViewItemSorter).UpdateComparer(e.Column);
                }
                this.S2ORBzHtj6a.Sort();
                // After sorting, the first column is renumbered from 1 so the row numbers follow
                // the new order.
                for (int i = 0; i < this.S2ORBzHtj6a.Items.Count; i++)
                {
                    this.S2ORBzHtj6a.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
        }

        private void paint_FrameStyle(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.S2ORBzHtj6a);
        }

        private void btnOptionalOther_Click(object sender, EventArgs e)
        {
            // The optional panel is 0x127 (295) pixels tall in effect: hiding it moves the
            // controls below up by 295 and showing it moves them back down, so the two branches
            // must keep using the same offset.
            if (this.lKHRBS9e8q6.Visible)
            {
                this.lKHRBS9e8q6.Visible = false;
                this.oFhRweG3PXw.Image = Resources.down_1;
                this.r61RwXIOxsP.Location = new Point(this.r61RwXIOxsP.Location.X, this.r61RwXIOxsP.Location.Y - 0x127);
                this.oFhRweG3PXw.Location = new Point(this.oFhRweG3PXw.Location.X, this.oFhRweG3PXw.Location.Y - 0x127);
            }
            else
            {
                this.lKHRBS9e8q6.Visible = true;
                this.oFhRweG3PXw.Image = Resources.up_1;
                this.r61RwXIOxsP.Location = new Point(this.r61RwXIOxsP.Location.X, this.r61RwXIOxsP.Location.Y + 0x127);
                this.oFhRweG3PXw.Location = new Point(this.oFhRweG3PXw.Location.X, this.oFhRweG3PXw.Location.Y + 0x127);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The held component is disposed only when it was created and the call comes from
            // Dispose rather than the finalizer.
            if (disposing && (this.u5tRBkVCXqq != null))
            {
                this.u5tRBkVCXqq.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
