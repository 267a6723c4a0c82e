/*
 * Builds and removes store exit documents for factors in the list, filters the cached list rows by
 * search text, and runs the list's toolbar actions. CreateStoreExit reads the selected factor's
 * item rows and header, runs a command keyed by the factor id, then writes one new header record
 * and one detail record per item. DeleteStoreDocument picks a table fragment from tableName and
 * removes the linked store records by one of two paths, chosen by the AutoStore setting.
 * ApplyFilter rebuilds the visible items from RemovedRows, re-sums one amount column and disables
 * the item-dependent buttons. Most handlers take the factor id from the Tag of the first selected
 * item, so they need a selection and an int Tag.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Financial;
using TalveBex.Properties;
using TalveBex.Report;
using TalveBex.Tools;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Softwares = ValdaLor.Classes.Constants.Softwares;
using FactorPatterns = ValdaLor.Classes.Constants.FactorPatterns;

namespace TalveBex.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Does nothing unless the software is AccountingPlus or AS and AutoStore equals 2; every
        /// read and write below sits inside both conditions.
        /// </summary>
        private void CreateStoreExit()
        {
            if (TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
            {
                if (Utils.DisplayData.AutoStore == 2)
                {
                    // The first selected item's Tag is unboxed as the factor id; with no selection
                    // or a non-int Tag this throws before any database work.
                    int num = (int)this.factorListView.SelectedItems[0].Tag;
                    // Four parallel lists are filled one entry per reader row, so index i in each
                    // list refers to the same row when the insert loop reads them back.
                    List<int> list = new List<int>();
                    List<string> list2 = new List<string>();
                    List<double> list3 = new List<double>();
                    List<string> list4 = new List<string>();
                    string selectCommandText = Global._vJZY7knhN6pVucDS3Gh + num.ToString() + Global._vCbY7Om5Ytlg5jDHIv3;
                    OleDbDataReader oleDbDataReader = new OleDbCommand(selectCommandText, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    while (oleDbDataReader.Read())
                    {
                        list.Add((int)oleDbDataReader[Global.vDd3NktBnKshOGvwRQS]);
                        list2.Add(oleDbDataReader[Global._xuLRlBueedwpFlwQZn].ToString());
                        list3.Add(Numeral.ToDouble(oleDbDataReader[Global._KDgIWAwJ5PfhLbCC9kE].ToString()));
                        list4.Add(oleDbDataReader[Global._pUpDOXiKNEKhx9suuZ9].ToString());
                    }
                    oleDbDataReader.Close();
                    // With no item rows the method returns before running any command, so no empty
                    // exit document is created.
                    if (list.Count == 0)
                    {
                        return;
                    }
                    // These defaults (0, empty text, today) are used as-is in the header insert
                    // when the header query returns no row.
                    int num2 = 0;
                    string text = "";
                    DateTime today = DateTime.Today;
                    selectCommandText = Global._E9UJlfhhs7lJH4PR7I1 + num.ToString();
                    oleDbDataReader = new OleDbCommand(selectCommandText, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    if (oleDbDataReader.HasRows)
                    {
                        oleDbDataReader.Read();
                        _ = new string[this.factorListView.Columns.Count];
                        // int.Parse and the DateTime.Parse below throw if the stored text is not a
                        // valid number or date, which aborts the method before any write.
                        num2 = int.Parse(oleDbDataReader[Global._ONsWRfGTfnxRWoogrZ2].ToString());
                        text = oleDbDataReader[Global.kyeXO8N7cZgel1AcXB3].ToString();
                        today = DateTime.Parse(oleDbDataReader[Global._ONxAgSp0t4DPwAV49lw].ToString());
                    }
                    oleDbDataReader.Close();
                    selectCommandText = Global._qkUn1DTHFacxo5FpA9b + num.ToString();
                    // This uses the same command prefix as the non-automatic branch of
                    // DeleteStoreDocument, keyed by the factor id, and runs before the new header
                    // is inserted.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(selectCommandText);
                    selectCommandText = Global._TJL8DT0UWyZbap0ZP7q;
                    // Direct casts of scalar results: a null or differently typed result throws
                    // here, before the header insert.
                    int num3 = (int)TalveBex.Common.SqlHelper.ExecuteScalar(selectCommandText);
                    selectCommandText = Global._BZYqYwK07xSmgN9voaR;
                    string text2 = (string)TalveBex.Common.SqlHelper.ExecuteScalar(selectCommandText);
                    selectCommandText = Global._kr34Mi9zTiO2TVLiRIH;
                    // The new header id is the scalar plus one; if the query fails or its result
                    // cannot be cast, the exception is swallowed and the id stays 1. Example: a
                    // scalar of 41 gives 42.
                    int num4 = 1;
                    try
                    {
                        num4 = (int)TalveBex.Common.SqlHelper.ExecuteScalar(selectCommandText) + 1;
                    }
                    catch
                    {
                    }
                    string text3 = TalveBex.Common.SqlHelper.GetNewFactorNumber(Global._RluDfpbUXLt7xrxi1ID, Global._SUjpbErVSdRTUNKHHJg, Global._EzGpb2nT3Vhi0k7ExIW, Global._hy3BKiaX9XimG8XNrBG, FactorPatterns.Exit);
                    selectCommandText = Global._mMd7m32yMqJO27Mqzdm;
                    // OleDb binds parameters by position, not by name, so these AddWithValue calls
                    // must stay in the order of the placeholders in the command text.
                    OleDbCommand oleDbCommand = new OleDbCommand(selectCommandText, TalveBex.Common.SqlHelper.Connection);
                    oleDbCommand.Parameters.AddWithValue(Global._jRtkVgBWwoZYUFDbvxY, num4);
                    oleDbCommand.Parameters.AddWithValue(Global._WKWfyzkJX4TW2u0cw06, text3);
                    oleDbCommand.Parameters.AddWithValue(Global._fdnlZPXIvRirYlRBkrM, num2);
                    oleDbCommand.Parameters.AddWithValue(Global.ILZsHCQFQaeHtCtFuu4, text);
                    oleDbCommand.Parameters.AddWithValue(Global._kiPXQIK37FKuJ7vNO2x, today);
                    oleDbCommand.Parameters.AddWithValue(Global._bWi5QswSzp80uHface7, num);
                    oleDbCommand.Parameters.AddWithValue(Global._59MBy8QPokC9wS2kqJp, User.CurrentUser.ID);
                    oleDbCommand.ExecuteNonQuery();
                    selectCommandText = Global.JOZPL0Cj1VaORcncwpW;
                    // The detail id starts at the scalar result, or 0 if it fails, and the loop
                    // increments before each insert. Example: a scalar of 100 and three rows give
                    // ids 101, 102 and 103.
                    int num5 = 0;
                    try
                    {
                        num5 = (int)TalveBex.Common.SqlHelper.ExecuteScalar(selectCommandText);
                    }
                    catch
                    {
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        num5++;
                        selectCommandText = Global._gFIfcqoZ9uSnlSOMGtF;
                        OleDbCommand oleDbCommand2 = new OleDbCommand(selectCommandText, TalveBex.Common.SqlHelper.Connection);
                        oleDbCommand2.Parameters.AddWithValue(Global.PqFBpn2VTRUsy9QJSF4, num5);
                        oleDbCommand2.Parameters.AddWithValue(Global.VC4jitQPl9ybkIwaJ6I, num4);
                        oleDbCommand2.Parameters.AddWithValue(Global.GgiQ7RoBVkyA2WwOUQw, list[i]);
                        oleDbCommand2.Parameters.AddWithValue(Global._NQMHJs4GLlYRHfvpxQ2, list2[i]);
                        oleDbCommand2.Parameters.AddWithValue(Global.O3KkYXse7XF0Y, list3[i]);
                        oleDbCommand2.Parameters.AddWithValue(Global._kYKIzArFAxLqLPWQPFC, num3);
                        oleDbCommand2.Parameters.AddWithValue(Global._taQ1sCSZiE5BVODLr7c, text2);
                        oleDbCommand2.Parameters.AddWithValue(Global._qEvuuSNIwMT41Fmo4eU, list4[i]);
                        oleDbCommand2.ExecuteNonQuery();
                        // Blocks the calling thread 10 ms per row, so 200 rows add about two
                        // seconds.
                        Thread.Sleep(10);
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once for pre-sell factors; otherwise acts only for the AccountingPlus and AS
        /// editions.
        /// </summary>
        private void DeleteStoreDocument(int factorId)
        {
            if (this.DocType == DocTypes.PreSellFactor)
            {
                return;
            }
            if (TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
            {
                string text = "";
                string tableName = this.tableName;
                // Maps tableName to the fragment inserted into the commands below; a table name
                // matching none of the four leaves the fragment empty.
                if (!(tableName == Global._25byqvMi41k4uQAVpEQ))
                {
                    if (tableName == Global._rwyjFxKaKKzo6jdVfcJ)
                    {
                        text = Global.kjH2r7Ww8ElJmJtq0UL;
                    }
                    else if (tableName == Global._vQY8MMXmI1SRygnFfsl)
                    {
                        text = Global._791rUyiHaKlm6P3j73P;
                    }
                    else if (tableName == Global._bsvA8A2SbfJrp2TtfDD)
                    {
                        text = Global._FL4FdPUtpw0ADgM6Lla;
                    }
                }
                else
                {
                    text = Global._6xXlwjf4pWE7zAJImSZ;
                }
                if (Utils.DisplayData.AutoStore == 2)
                {
                    int num = 0;
                    // Looks up the store document id for this factor, with the fragment inserted
                    // twice; a failed query or cast is swallowed and leaves 0, which skips both
                    // deletes.
                    string selectCommandText = Global._WP0IdeScD4yOacXSi6G + text + Global._zbtrmfu7Ev5L6n06VBh + text + Global._FFchR1Rj61ZR3UkdnzS + factorId.ToString();
                    try
                    {
                        num = (int)TalveBex.Common.SqlHelper.ExecuteScalar(selectCommandText);
                    }
                    catch
                    {
                    }
                    if (num != 0)
                    {
                        // Both commands are keyed by the looked-up store id, not the factor id,
                        // and run in this order before returning.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(Global.kPqYgvEXBZNlIupZ3TS + text + Global._o01FVVRQNKlK1SysWJ4 + text + Global._ein6hbfuBtdN71YV5aS + num.ToString());
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(Global._rm7Xw3SGkoHVwTJPac6 + text + Global._hV1pzVREQtMRN2aLQb4 + text + Global._uRIkH3gpg3iduORYfrT + num.ToString());
                        return;
                    }
                }
                else
                {
                    // When AutoStore is not 2, a single command keyed directly by the factor id is
                    // run, with no lookup first.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(Global._qkUn1DTHFacxo5FpA9b + text + Global._s2v75QW7BNY8gIXf71u + factorId.ToString());
                }
            }
        }

        /// <summary>
        /// Hiding the list while ApplyFilter clears and refills it means it is redrawn once when
        /// shown again rather than per added item.
        /// </summary>
        private void OnFilterChanged(object sender, EventArgs e)
        {
            this.factorListView.Visible = false;
            this.ApplyFilter();
            this.factorListView.Visible = true;
        }

        /// <summary>
        /// Finds the first column whose header contains the marker text; if none does, num stays -1
        /// and filtered rows add nothing to the total.
        /// </summary>
        private void ApplyFilter()
        {
            int num = -1;
            for (int i = 0; i < this.factorListView.Columns.Count; i++)
            {
                if (this.factorListView.Columns[i].Text.Contains(Global._c6H1uhDVVSjsfA9lZuw))
                {
                    num = i;
                    break;
                }
            }
            double num2 = 0.0;
            double num3 = 0.0;
            this.factorListView.Items.Clear();
            // PersianString is applied to both the search text and each cell text, so both sides
            // are compared in the same normalized form.
            string text = this.searchTextBox.Text.PersianString();
            if (string.IsNullOrEmpty(text))
            {
                // With an empty filter all cached items are shown, and the total is the
                // precomputed TotalAmount rather than a new sum.
                this.factorListView.Items.AddRange(this.RemovedRows.ToArray());
                num2 = this.TotalAmount;
            }
            else
            {
                // Each cached row is added at most once: the inner loop breaks after the first
                // matching cell. Its amount cell is summed only if it parses, so matching rows
                // with 1500 and 2500 give 4000, while an unparsable cell adds nothing.
                foreach (ListViewItem pp in this.RemovedRows)
                {
                    for (int j = 0; j < pp.SubItems.Count; j++)
                    {
                        if (pp.SubItems[j].Text.PersianString().Contains(text))
                        {
                            this.factorListView.Items.Add(pp);
                            if (num >= 0 && double.TryParse(pp.SubItems[num].Text, out num3))
                            {
                                num2 += num3;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            // The status bar shows the formatted total with the currency label, and the info label
            // shows how many rows remain visible.
            this.copyrightStatusLabel.Text = Global._hN9X7Q7lsXWxjIjXGaC + Utils.ToNumberStringList(num2, true) + Global._TpVM7pHJTGV1IJHR9Z0 + CurrencyLabel.Currency;
            this.infoStatusLabel.Text = this.factorListView.Items.Count.ToString();
            ToolStripButton toolStripButton = this.deleteFactorButton;
            ToolStripButton toolStripButton2 = this.editFactorButton;
            ToolStripButton toolStripButton3 = this.filterButton;
            bool enabled;
            bool enabled2;
            bool enabled3;
            // These chained assignments set every item-dependent button to false, since clearing
            // Items also dropped the selection they act on.
            this.printFactorButton.Enabled = (enabled3 = (this.printDepositSlipButton.Enabled = false));
            toolStripButton3.Enabled = enabled3;
            toolStripButton2.Enabled = (enabled2 = enabled3);
            toolStripButton.Enabled = enabled2;
            ToolStripButton toolStripButton4 = this.factorAnswerButton;
            ToolStripButton toolStripButton5 = this.printSimpleDepositSlipButton;
            ToolStripButton toolStripButton6 = this.moveToArchiveButton;
            this.copyFactorButton.Enabled = (enabled3 = false);
            toolStripButton6.Enabled = enabled2 = enabled3;
            toolStripButton5.Enabled = enabled = enabled2;
            toolStripButton4.Enabled = enabled;
            ToolStripButton toolStripButton7 = this.sendSmsButton;
            ToolStripButton toolStripButton8 = this.moveFromArchiveButton;
            ToolStripButton toolStripButton9 = this.printFactorAnswerButton;
            this.sendToBankButton.Enabled = (enabled3 = (this.reportsButton.Enabled = false));
            toolStripButton9.Enabled = enabled2 = enabled3;
            toolStripButton8.Enabled = enabled = enabled2;
            toolStripButton7.Enabled = enabled;
        }

        /// <summary>
        /// Flips the main tool strip's visibility and swaps the arrow image to match the new state.
        /// </summary>
        private void ToggleToolStrip(object sender, EventArgs e)
        {
            if (this.mainToolStrip.Visible)
            {
                this.mainToolStrip.Visible = false;
                this.upButton.Image = Resources.down_1_16;
            }
            else
            {
                this.mainToolStrip.Visible = true;
                this.upButton.Image = Resources.up_1_16;
            }
        }

        private void AutoSizeColumns(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.factorListView);
        }

        private void ShowPostPrint(object sender, EventArgs e)
        {
            // Needs a selected item whose Tag holds the factor id.
            new TalveBex.Storehouse.SendPrintFrom((int)this.factorListView.SelectedItems[0].Tag).ShowDialog();
        }

        private void ShowFinancialList(object sender, EventArgs e)
        {
            int iD = (int)this.factorListView.SelectedItems[0].Tag;
            // Buy and back factors open the financial list as Pay; every other document type opens
            // it as Received, both as MDI children of the parent form.
            if (this.DocType == DocTypes.BuyFactor || this.DocType == DocTypes.BackFactor)
            {
                new FinancialListForm(DocTypes.Pay, iD, this.tableName)
                {
                    MdiParent = base.ParentForm
                }.Show();
                return;
            }
            new FinancialListForm(DocTypes.Received, iD, this.tableName)
            {
                MdiParent = base.ParentForm
            }.Show();
        }

        private void ShowProfitReport(object sender, EventArgs e)
        {
            // Looks for a column whose header equals the profit header exactly; if none exists, an
            // empty profit text is passed to the report.
            int num = -1;
            for (int i = 0; i < this.factorListView.Columns.Count; i++)
            {
                if (this.factorListView.Columns[i].Text == Global._VkHD5JwvFJhPDj1SmXb)
                {
                    num = i;
                    break;
                }
            }
            string profit = "";
            if (num >= 0)
            {
                profit = this.factorListView.SelectedItems[0].SubItems[num].Text;
            }
            new ProfitSellReportForm((int)this.factorListView.SelectedItems[0].Tag, profit)
            {
                MdiParent = base.ParentForm
            }.Show();
        }

        private void ToggleMark(object sender, EventArgs e)
        {
            // The command embeds tableName four times and is keyed by the factor id; the
            // connection is opened just before it and closed right after.
            int num = (int)this.factorListView.SelectedItems[0].Tag;
            Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Global._eu7a76oXlgjLPI6fO3T + this.tableName + Global._E3WurEs3w2jQiLk13q7 + this.tableName + Global._yXwssrXxsMlWC8ewzca + this.tableName + Global._urNMs5nJv13CmU4h2mu + this.tableName + Global._qh4veITkrLL1zHGfvTS + num.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();
            // The icon is flipped locally without re-reading the database: image 0 becomes -1, and
            // any other index becomes 0.
            if (this.factorListView.SelectedItems[0].ImageIndex == 0)
            {
                this.factorListView.SelectedItems[0].ImageIndex = -1;
            }
            else
            {
                this.factorListView.SelectedItems[0].ImageIndex = 0;
            }
            // Clearing the selection means a second click needs a new selection, since the
            // handlers read SelectedItems[0].
            this.factorListView.SelectedItems.Clear();
        }

        private void ShowSettings(object sender, EventArgs e)
        {
            // The helper carries the form and the loop index to the predicate, which reads the
            // index at each call rather than capturing one value.
            FactorListForm.gc gc = new FactorListForm.gc();
            gc.R8Evj0gjrK7 = this;
            if (new ShowSettingsForm(this.Text, this.CreatedColumns).ShowDialog() == DialogResult.OK)
            {
                AutoProgressForm autoProgressForm = new AutoProgressForm();
                autoProgressForm.Show();
                this.factorListView.Visible = false;
                this.FormLV_Columns();
                List<CustomShow> list = CustomShow.GetList(this.Text);
                // Columns are checked from last to first so RemoveAt never shifts a column not yet
                // checked. Example: with five columns, removing index 3 leaves indexes 0 to 2
                // unchanged.
                gc.d0lvjZkSgkE = this.factorListView.Columns.Count - 1;
                while (gc.d0lvjZkSgkE >= 0)
                {
                    if (list.FindIndex(gc.J6Qvj7d5cp9 ?? (gc.J6Qvj7d5cp9 = new Predicate<CustomShow>(gc.istvj3v2Hhq))) >= 0)
                    {
                        this.factorListView.Columns.RemoveAt(gc.d0lvjZkSgkE);
                    }
                    gc.d0lvjZkSgkE--;
                }
                // The list is refilled only after the column set is final, then the progress
                // window is closed.
                this.FillList();
                autoProgressForm.Close();
            }
        }

        /// <summary>
        /// Holds the form and the column index for the predicate of ShowSettings: a column is
        /// hidden when its header is one of the saved hidden columns.
        /// </summary>
        private sealed class gc
        {
            /// <summary>
            /// The form whose list columns the predicate reads.
            /// </summary>
            public FactorListForm R8Evj0gjrK7;
            /// <summary>
            /// The column index currently being tested; ShowSettings moves it down by one each
            /// pass.
            /// </summary>
            public int d0lvjZkSgkE;
            /// <summary>
            /// The predicate is created once on first use and reused for every column.
            /// </summary>
            public Predicate<CustomShow> J6Qvj7d5cp9;

            /// <summary>
            /// Compares the saved column name with the header of the column at the current index,
            /// so the same predicate gives different answers as the index moves.
            /// </summary>
            public bool istvj3v2Hhq(CustomShow cs)
            {
                return cs.ColumnNameFa == this.R8Evj0gjrK7.factorListView.Columns[this.d0lvjZkSgkE].Text;
            }
        }
    }
}
