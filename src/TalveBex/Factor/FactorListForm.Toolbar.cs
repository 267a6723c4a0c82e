/*
 * Handles the toolbar, list and keyboard events of the invoice list form, whose behaviour changes
 * with DocType and with the running software edition. Selection changes switch the toolbar buttons
 * on and off. The key handler sends shortcuts either straight to the click handlers or through
 * each button's PerformClick. Add and edit open the add form for the DocType and reload the list
 * with FillList after an OK. Delete may first record a finance entry for each selected invoice,
 * then removes its rows on one shared connection and logs the statements. GetConvertQuery and
 * GetConvertQuery_SSP map the documents table name to the one used by each DocType.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Builds the table name for the current DocType by starting from the documents table name and
        /// swapping in each mode's own tables. The replacements run in order on the same string, so
        /// only names present after the earlier swaps can still match.
        /// </summary>
        private string GetConvertQuery()
        {
            string convert = DB.DraladexR3.Instance.TblDocuments;
            switch (DocType)
            {
                case DocTypes.SellFactor:
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDocuments, DB.DraladexR3.Instance.TblOrders);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailItem, DB.DraladexR3.Instance.TblDetailOrderItem);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailRef, DB.DraladexR3.Instance.TblDetailOrderRef);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailRefIO, DB.DraladexR3.Instance.TblDetailOrderRefIO);
                    break;
                case DocTypes.ReturnFactor:
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDocuments, DB.DraladexR3.Instance.TblEDocuments);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailItem, DB.DraladexR3.Instance.TblDetailEItem);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailRef, DB.DraladexR3.Instance.TblDetailERef);
                    break;
                case DocTypes.BackFactor:
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDocuments, DB.DraladexR3.Instance.TblTempFactors);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailItem, DB.DraladexR3.Instance.TblDetailTempFactorItem);
                    break;
                case DocTypes.PreSellFactor:
                    // Pre-sale invoices use the separate mapping in GetConvertQuery_SSP, which
                    // switches on the same DocType and so always takes its PreSellFactor branch here.
                    convert = GetConvertQuery_SSP();
                    break;
                case DocTypes.BuyFactor:
                    // BuyFactor, and any DocType not listed above, returns the documents table
                    // name unchanged.
                    break;
            }
            return convert;
        }
        /// <summary>
        /// Uses the same start value and the same order-dependent swaps as GetConvertQuery, with a
        /// shorter mapping for each DocType.
        /// </summary>
        private string GetConvertQuery_SSP()
        {
            string convert = DB.DraladexR3.Instance.TblDocuments;
            switch (DocType)
            {
                case DocTypes.SellFactor:
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDocuments, DB.DraladexR3.Instance.TblOrders);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailItem, DB.DraladexR3.Instance.TblDetailOrderItem);
                    break;
                case DocTypes.ReturnFactor:
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDocuments, DB.DraladexR3.Instance.TblEDocuments);
                    break;
                case DocTypes.BackFactor:
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDocuments, DB.DraladexR3.Instance.TblTempFactors);
                    break;
                case DocTypes.PreSellFactor:
                    // Both swaps search the string built so far; the second maps the item table
                    // name to the documents table name, so the result stays the documents table
                    // name unless one of these names occurs in it.
                    convert = convert.Replace(DB.DraladexR3.Instance.TblTreasuryTrans, DB.DraladexR3.Instance.TblEDocumentsTreasuryTrans);
                    convert = convert.Replace(DB.DraladexR3.Instance.TblDetailItem, DB.DraladexR3.Instance.TblDocuments);
                    break;
                case DocTypes.BuyFactor:
                    // BuyFactor and unlisted DocTypes return the start value.
                    break;
            }
            return convert;
        }
        #region Events

        private void HList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, the else branch disables every button, so they can only be
            // clicked while a row is selected.
            if (factorListView.SelectedItems.Count > 0)
            {
                // id stays -1 when no column header matches either number caption; the row-kind
                // check below then does nothing.
                int id = -1;
                for (int i = 0; i < factorListView.Columns.Count; i++)
                {
                    if (factorListView.Columns[i].Text == Messages.FNumber ||
                        factorListView.Columns[i].Text == Messages.FLabelNumber)
                    {
                        id = i;
                        break;
                    }
                }

                // Everything is enabled first; the two checks below can only turn the accounting
                // document button back off.
                newFactorButton.Enabled = editFactorButton.Enabled = ToolBtn_ExportExcel.Enabled = deleteFactorButton.Enabled = searchButton.Enabled = true;

                printFactorButton.Enabled
                    = printDepositSlipButton.Enabled
                    = sendSmsButton.Enabled
                    = ToolBtn_Export.Enabled = true;

                ToolBtn_ConvertToBuy.Enabled
                    = ToolBtn_ConvertToSell.Enabled
                    = ToolBtn_ConvertToTaxpayer.Enabled
                    = btnAccountingDocument.Enabled
                    = btnConvert.Enabled = true;

                // In the Factor, Asset and Taxpayer editions, and for pre-sale lists, the
                // accounting document button is disabled; returning here skips the per-row check.
                if (TalveBex.AppConstants.Software == Constants.Softwares.Factor ||
                    TalveBex.AppConstants.Software == Constants.Softwares.Asset ||
                    TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer || DocType == DocTypes.PreSellFactor)
                {
                    btnAccountingDocument.Enabled = false;
                    return;
                }

                // Only the first selected row is read. If its number-column text is the back or
                // return document caption, the accounting button is disabled. For example, with
                // the number column at index 2 and that cell reading MBackDocument, the button
                // ends up disabled.
                if (id >= 0
                    && (factorListView.SelectedItems[0].SubItems[id].Text == Messages.MBackDocument
                    || factorListView.SelectedItems[0].SubItems[id].Text == Messages.MReturnDocument))
                {
                    btnAccountingDocument.Enabled = false;
                    return;
                }
            }
            else
            {
                newFactorButton.Enabled
                    = editFactorButton.Enabled
                    = ToolBtn_ExportExcel.Enabled
                    = deleteFactorButton.Enabled
                    = searchButton.Enabled = false;

                printFactorButton.Enabled
                    = printDepositSlipButton.Enabled
                    = sendSmsButton.Enabled
                    = ToolBtn_Export.Enabled = false;

                ToolBtn_ConvertToBuy.Enabled
                    = ToolBtn_ConvertToSell.Enabled
                    = ToolBtn_ConvertToTaxpayer.Enabled
                    = btnAccountingDocument.Enabled
                    = btnConvert.Enabled = false;
            }
        }
        private void HList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first column click and reused after that;
            // UpdateComparer receives the clicked column index before Sort reorders the items.
            if (factorListView.ListViewItemSorter == null)
            {
                factorListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)factorListView.ListViewItemSorter).UpdateComparer(e.Column);
            }

            factorListView.Sort();
        }

        private void ToolBtn_Find_Click(object sender, EventArgs e)
        {
            // When SearchCount is above zero and RemovedRows already holds more entries than it,
            // the click returns without refilling. For example, SearchCount 50 with 51 removed
            // rows returns early, and a SearchCount of 0 turns the check off.
            if (Utils.DisplayData.SearchCount > 0 && RemovedRows.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }

            FillList();
        }
        private void ToolBtn_Refresh_Click(object sender, EventArgs e)
        {
            // Clearing the search text before FillList makes this button behave like the F5
            // shortcut.
            searchTextBox.Text = "";
            FillList();
        }

        private void ToolBtn_Add_Click(object sender, EventArgs e)
        {
            // HasAccess is called with true as its second argument; if it returns false, the
            // handler stops before any form is created.
            if (!UserAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }

            Form frm;
            switch (DocType)
            {
                case DocTypes.BuyFactor:
                    frm = new BuyAddForm(0, Messages.ActNew);
                    break;
                case DocTypes.SellFactor:
                    frm = new SellAddForm(0, Messages.ActNew);
                    break;
                case DocTypes.ReturnFactor:
                    frm = new ReturnAddForm(0, Messages.ActNew);
                    break;
                case DocTypes.PreSellFactor:
                    frm = new PreSellAddForm(0, Messages.ActNew);
                    break;
                // BackFactor and any other DocType fall through to BackAddForm. Each form gets id
                // 0 together with ActNew.
                default:
                    frm = new BackAddForm(0, Messages.ActNew);
                    break;
            }
            // The list is reloaded only when the dialog closes with OK; any other result leaves it
            // as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillList();
            }
        }
        private void ToolBtn_Edit_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }

            // Needs a selected row whose Tag holds the invoice id as an int. With several rows
            // selected, only the first one is edited. The button is disabled without a selection,
            // and the Ctrl+E path checks the count first.
            int id = (int)factorListView.SelectedItems[0].Tag;
            Form frm;
            switch (DocType)
            {
                case DocTypes.BuyFactor:
                    frm = new BuyAddForm(id, Messages.ActEdit);
                    break;
                case DocTypes.SellFactor:
                    frm = new SellAddForm(id, Messages.ActEdit);
                    break;
                case DocTypes.ReturnFactor:
                    frm = new ReturnAddForm(id, Messages.ActEdit);
                    break;

                case DocTypes.PreSellFactor:
                    frm = new PreSellAddForm(id, Messages.ActEdit);
                    break;

                default:
                    frm = new BackAddForm(id, Messages.ActEdit);
                    break;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillList();
            }
        }
        private void ToolBtn_Delete_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Delete, true))
            {
                return;
            }

            // Nothing touches the database unless the user answers Yes.
            if (MessageBoxFa.Show(Messages.SureMsg, Messages.Delete, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // One connection is opened for all selected invoices and closed after the loop;
                // the finance statements and DeleteFactorDetail run on it.
                Utils.OpenConnection();

                for (int i = 0; i < factorListView.SelectedItems.Count; i++)
                {
                    int factorId = (int)factorListView.SelectedItems[i].Tag;
                    // Because && stops at the first false operand, FinanceDelete is called only
                    // outside the Factor and Taxpayer editions and for non-pre-sale lists. Only a
                    // result of 0 leads to reading the invoice row.
                    if (TalveBex.AppConstants.Software != Constants.Softwares.Factor
                        && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer
                        && DocType != DocTypes.PreSellFactor
                        && Finance.FinanceDelete(tableName, factorId) == 0)
                    {
                        // The row has to be read here, before DeleteFactorDetail removes it. Its
                        // columns are named after tableName: for a table T they are TId, TDate,
                        // TAmount and TBlancer, plus the shared number field.
                        OleDbCommand selectCmd =
                            new OleDbCommand(
                                "SELECT * FROM EasyAccounting.dbo." + tableName + " WHERE " +
                                tableName + "Id=@ID", TalveBex.Common.SqlHelper.Connection);
                        selectCmd.Parameters.AddWithValue("@ID", factorId);
                        OleDbDataReader dr = selectCmd.ExecuteReader();
                        dr.Read();
                        int numberVar = int.Parse(dr[DB.DraladexR3.Instance.FldNumber].ToString());

                        DateTime dateVar = DateTime.Parse(dr[tableName + "Date"].ToString());
                        double amount = Numeral.ToDouble(dr[tableName + "Amount"].ToString());
                        int blancer = int.Parse(dr[tableName + "Blancer"].ToString());
                        dr.Close();
                        // Only a nonzero Blancer writes a row, with the invoice's number, date and
                        // amount, into the finance table named by GetFinanceFactor; with 0 nothing
                        // is inserted.
                        if (blancer != 0)
                        {
                            string factor = Finance.GetFinanceFactor(tableName);
                            OleDbCommand cmd =
                                new OleDbCommand(
                                    "INSERT INTO EasyAccounting.dbo." + factor + "(" + factor + "Number" +
                                    ", " + factor + "Date" + ", Amount) VALUES(@NUMBER, @DATE, @AMOUNT)", TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue("@NUMBER", numberVar);
                            cmd.Parameters.AddWithValue("@DATE", dateVar);
                            cmd.Parameters.AddWithValue("@AMOUNT", amount);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // Runs for every selected invoice, whether or not the finance branch ran.
                    DeleteFactorDetail(factorId);

                    // The log receives the same statements DeleteFactorDetail ran, with the id
                    // written into the text instead of passed as a parameter. The reference-table
                    // line follows the same edition and DocType rule as refTable there.
                    DB.DraladexR3.Instance.WriteToLogFile("DELETE FROM EasyAccounting.dbo." + tableName + " WHERE " + tableName + "Id=" + factorId);
                    DB.DraladexR3.Instance.WriteToLogFile("DELETE FROM EasyAccounting.dbo.Detail" + tableName + "Item WHERE " + tableName + "Id=" + factorId);
                    if (TalveBex.AppConstants.Software != Constants.Softwares.Factor)
                    {
                        if (DocType == DocTypes.SellFactor)
                        {
                            DB.DraladexR3.Instance.WriteToLogFile("DELETE FROM EasyAccounting.dbo.DetailRef WHERE " + DB.DraladexR3.Instance.FldDocumentId + "=" + factorId);
                        }
                        else if (DocType == DocTypes.BackFactor)
                        {
                            DB.DraladexR3.Instance.WriteToLogFile("DELETE FROM EasyAccounting.dbo.DetailTempFactorRef WHERE " + DB.DraladexR3.Instance.FldDocumentId + "=" + factorId);
                        }
                    }
                }
                // The list is refilled once for the whole selection, after the connection is
                // closed.
                TalveBex.Common.SqlHelper.Connection.Close();
                FillList();
            }
        }

        /// <summary>
        /// Removes the invoice row, its item rows and, outside the Factor edition, the reference rows
        /// of sell and back invoices: the statements that ToolBtn_Delete_Click writes to the log after
        /// this call. Runs on the connection the caller opened.
        /// </summary>
        private void DeleteFactorDetail(int factorId)
        {
            // refTable stays empty in the Factor edition and for DocTypes other than sell and
            // back, which drops the third statement.
            string refTable = "";
            if (TalveBex.AppConstants.Software != Constants.Softwares.Factor)
            {
                if (DocType == DocTypes.SellFactor)
                {
                    refTable = "DetailRef";
                }
                else if (DocType == DocTypes.BackFactor)
                {
                    refTable = "DetailTempFactorRef";
                }
            }
            string[] commands =
            {
                "DELETE FROM EasyAccounting.dbo." + tableName + " WHERE " + tableName + "Id=@ID",
                "DELETE FROM EasyAccounting.dbo.Detail" + tableName + "Item WHERE " + tableName + "Id=@ID",
                refTable == "" ? "" : "DELETE FROM EasyAccounting.dbo." + refTable + " WHERE " + DB.DraladexR3.Instance.FldDocumentId + "=@ID"
            };
            // Statements run in array order: the invoice row, then its item rows, then its
            // reference rows. An empty entry is skipped instead of being sent.
            foreach (string commandText in commands)
            {
                if (commandText == "")
                {
                    continue;
                }
                OleDbCommand cmd = new OleDbCommand(commandText, TalveBex.Common.SqlHelper.Connection);
                // Each statement gets a new command with its own @ID value; OleDb binds parameters
                // by position, and each statement has exactly one placeholder.
                cmd.Parameters.AddWithValue("@ID", factorId);
                cmd.ExecuteNonQuery();
            }
        }

        private void ToolBtn_Print_Black_Click(object sender, EventArgs e)
        {
            // Prints the first selected invoice. The second argument is 1 here and 2 in the color
            // handler, and DocType is passed through.
            new FactorPrintForm((int)factorListView.SelectedItems[0].Tag, 1, DocType).ShowDialog();
        }
        private void ToolBoxCB_FindMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves both date pickers as they are. A higher index lets Utils.SetDates
            // fill the range, with both ends starting from today.
            if (lockNumberComboBox.SelectedIndex > 0)
            {
                DateTime? fDate = DateTime.Today;
                DateTime? tDate = DateTime.Today;
                Utils.SetDates(lockNumberComboBox.SelectedIndex, ref fDate, ref tDate);
                fromDatePicker.Value = fDate;
                toDatePicker.Value = tDate;
            }
        }
        private void ToolBtn_Print_Color_Click(object sender, EventArgs e)
        {
            new FactorPrintForm((int)factorListView.SelectedItems[0].Tag, 2, DocType).ShowDialog();
        }
        private void ToolBtn_Settings_Click(object sender, EventArgs e)
        {
            new TalveBex.Setting.PrintSettingForm().ShowDialog();
        }

        #region Key Events

        private void FrmList_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 refreshes the same way as the refresh button. This first group of keys works
            // without a selection.
            if (e.KeyCode == Keys.F5)
            {
                searchTextBox.Text = "";
                FillList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                ToolBtn_Add_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S && displaySettingsButton.Enabled)
            {
                // Ctrl+S opens the settings only while displaySettingsButton is enabled.
                ToolBtn_Settings_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                searchTextBox.Focus();
            }
            // This group is checked after the first one, and only when a row is selected, since
            // edit, delete and print read SelectedItems[0]. Edit, delete, print and SMS call their
            // handlers directly, so they run even while their buttons are disabled; edit and
            // delete still check access themselves.
            if (factorListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    ToolBtn_Edit_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    ToolBtn_Delete_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    ToolBtn_Print_Black_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    ToolBtn_Print_Color_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    // The export and convert shortcuts click their toolbar buttons, so each does
                    // what its button does, and nothing while the button is disabled.
                    ToolBtn_Export.PerformClick();
                }
                else if (e.Control && e.KeyCode == Keys.O)
                {
                    // Ctrl+O does nothing in the Factor and Taxpayer editions.
                    if (TalveBex.AppConstants.Software != Constants.Softwares.Factor && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer)
                    {
                        ToolBtn_ConvertToSell.PerformClick();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    btnAccountingDocument.PerformClick();
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    Sms_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.T)
                {
                    // For pre-sale lists, Ctrl+T clicks btnConvert. Otherwise it clicks the
                    // taxpayer conversion, and only in the AccountingPlus and AS editions.
                    if (DocType == DocTypes.PreSellFactor)
                    {
                        btnConvert.PerformClick();
                    }
                    else if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus ||
                             TalveBex.AppConstants.Software == Constants.Softwares.AS)
                    {
                        ToolBtn_ConvertToTaxpayer.PerformClick();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.G)
                {
                    if (DocType == DocTypes.SellFactor)
                    {
                        ToolBtn_ConvertToBuy.PerformClick();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.V && btnConvert.Visible)
                {
                    // Ctrl+V needs btnConvert to be visible and the list to be a sell list. Ctrl+Y
                    // clicks the same button for every DocType except pre-sale.
                    if (DocType == DocTypes.SellFactor)
                    {
                        btnConvert.PerformClick();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Y)
                {
                    if (DocType != DocTypes.PreSellFactor)
                    {
                        btnConvert.PerformClick();
                    }
                }
            }
        }

        #endregion

        #endregion
    }

}
