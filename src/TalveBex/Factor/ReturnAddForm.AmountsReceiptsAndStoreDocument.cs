/*
 * Handles the amount fields, the payment list and the stock document of a return form, as one part
 * of a partial form class. The amount handlers parse numeric text boxes and write the derived
 * values into other boxes: the total (box 1 × box 2), the discount, the VAT and the amount due.
 * The payment handlers keep _finances in step with paymentsListView, and each entry carries an
 * integer FinanceTag that links a list row back to its object. The POS button sends an amount to a
 * copy of the first entry in _posList and is re-enabled when the result callback fires.
 * InsertStoreDocument and UpdateStoreDocument write a stock document header, plus one row for each
 * listed good with a nonzero Amount, over the shared OleDb connection, and they do so only for two
 * product editions and only when AutoStore is 2.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        #region Events

        /// <summary>
        /// Asks for confirmation only when _id is 0 and the goods list has rows. Answering
        /// No cancels the close, while closing in any other state goes ahead without a prompt.
        /// </summary>
        private void ReturnAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_id == 0 && itemsListView.Items.Count > 0 && ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275796916), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351654827), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs three steps in order, each guarded by TryParse and an empty catch, so a failure in
        /// one step leaves only that step's target box unchanged and the next step still runs. The
        /// order matters, because the VAT step reads numericTextBox4 after the discount step has
        /// rewritten it.
        /// </summary>
        private void RecalculateAmounts(object sender, EventArgs e)
        {
            double value = 0;
            // TryParse serves only as a validity check, and the parsed value is thrown away; Parse
            // converts the text again on the next line.
            if (double.TryParse(numericTextBox1.Text, out value) && double.TryParse(numericTextBox2.Text, out value))
            {
                // For example, 100 and 3 give "300", formatted by double.ToString under the
                // current culture.
                try { numericTextBox3.Text = (double.Parse(numericTextBox1.Text) * double.Parse(numericTextBox2.Text)).ToString(); }
                catch { }
            }
            if(double.TryParse(numericTextBox1.Text,out value))
            {
                try 
                { 
                    // Resets numericTextBox7 to a fixed lookup text before the discount amount is
                    // written.
                    numericTextBox7.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312572986);
                    // Assigning the percent box may raise its own change handlers before this line
                    // runs. The discount is the total taken from the selected item's Discount
                    // field, and an index of -1 throws and is swallowed.
                    numericTextBox4.Text = (double.Parse(numericTextBox1.Text) * _itemList1[completionComboBox2.SelectedIndex].Discount).ToString();
                }
                catch { }
            }
            if (double.TryParse(numericTextBox1.Text, out value)
                && double.TryParse(numericTextBox8.Text,out value)
                && double.TryParse(numericTextBox4.Text, out value))
            {
                try
                {
                    double vatPercent = double.Parse(numericTextBox8.Text);
                    // VAT is charged on (price × quantity − discount), e.g. (100 × 3 − 30) × 9 /
                    // 100 = 24.3. numericTextBox2 is not checked above, so bad text there makes Parse
                    // throw and leaves the VAT text unchanged.
                    double netAmount = double.Parse(numericTextBox1.Text) * double.Parse(numericTextBox2.Text) - double.Parse(numericTextBox4.Text);
                    numericTextBox5.Text = (netAmount * vatPercent / 100).ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// Does the same product as the first step of RecalculateAmounts, for example 12.5 × 4 =
        /// "50", and leaves numericTextBox3 unchanged when either box fails to parse.
        /// </summary>
        private void CalculateTotal(object sender, EventArgs e)
        {
            double value = 0;
            try
            {
                if (double.TryParse(numericTextBox1.Text, out value) && double.TryParse(numericTextBox2.Text, out value))
                    numericTextBox3.Text = (double.Parse(numericTextBox1.Text) * double.Parse(numericTextBox2.Text)).ToString();
            }
            catch { }
        }

        /// <summary>
        /// The amount due is total − discount + VAT, for example 300 − 30 + 24.3 = 294.3. All three
        /// boxes must parse, or numericTextBox6 keeps its old text.
        /// </summary>
        private void CalculateAmountDue(object sender, EventArgs e)
        {
            double value = 0;
            if (double.TryParse(numericTextBox3.Text, out value) && double.TryParse(numericTextBox4.Text, out value) && double.TryParse(numericTextBox5.Text, out value))
            {
                try { numericTextBox6.Text = (double.Parse(numericTextBox3.Text) - double.Parse(numericTextBox4.Text) + double.Parse(numericTextBox5.Text)).ToString(); }
                catch { }
            }
        }

        /// <summary>
        /// The discount is total × percent / 100. The percent is capped at 100 but has no lower
        /// bound, so a negative percent gives a negative discount.
        /// </summary>
        private void CalculateDiscount(object sender, EventArgs e)
        {
            double percent = 0, total = 0;
            try
            {
                percent = double.Parse(numericTextBox7.Text);
                if (percent > 100)
                    percent = 100;
                total = double.Parse(numericTextBox1.Text) * double.Parse(numericTextBox2.Text);
            }
            catch
            {
            }
            // Always overwrites numericTextBox4. For example, 250 at 10% gives 25, and 150% is
            // capped so that 250 gives 250. If the percent fails to parse, both values stay 0 and
            // the box shows "0". If only box 1 or box 2 fails, the parsed percent is kept but
            // total stays 0, which also gives "0".
            numericTextBox4.Text = ((total * percent) / 100).ToString();
        }

        /// <summary>
        /// Shows a tooltip centred on the button for 5000 ms and then disables the button, so a
        /// second request can't start until Pos_ResultReceived enables it again. An empty _posList
        /// throws at index 0. Each click attaches the handler to a new copy, and that copy is sent
        /// the value of numericTextBox13.
        /// </summary>
        private void CardReaderButton_Click(object sender, EventArgs e)
        {
            Point point = new Point(posPaymentButton.Width / 2, posPaymentButton.Height / 2);
            easyToolTip1.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 633300345), posPaymentButton, point, 5000);
            posPaymentButton.Enabled = false;
            ValdaLor.Classes.Pos pos = ValdaLor.Classes.Pos.CreateCopy(_posList[0]);
            pos.ResultReceived += new ValdaLor.Classes.Pos.ResultReceivedHandler(Pos_ResultReceived);
            pos.PosSend(numericTextBox13.GetValue());
        }

        /// <summary>
        /// Ends the cycle begun in CardReaderButton_Click by showing the returned message next to
        /// the payment button and re-enabling it. Both control updates go through
        /// ThreadSafeUI.CrossThread rather than setting the controls directly.
        /// </summary>
        private void Pos_ResultReceived(string msg)
        {
            ThreadSafeUI.CrossThread.ShowToolTip(this, easyToolTip1, msg, posPaymentButton);
            ThreadSafeUI.CrossThread.SetEnabled(posPaymentButton, true);
        }

        /// <summary>
        /// Refits the payment list columns whenever the list is resized.
        /// </summary>
        private void ReceiveList_SizeChanged(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(paymentsListView);
        }

        private void ReceiveList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // toolStripButton2 is enabled only while at least one payment row is selected.
            toolStripButton2.Enabled = paymentsListView.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Opens RAddForm for DocTypes.ReturnFactor. Nothing changes unless the dialog returns OK.
        /// </summary>
        private void AddReceiveButton_Click(object sender, EventArgs e)
        {
            TalveBex.Financial.RAddForm receiveForm = new TalveBex.Financial.RAddForm(ValdaLor.Code.DocTypes.ReturnFactor);
            if (receiveForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Pre-increment: with _number1 at 0, the first receive gets tag 1 and the next
                // gets 2. The delete handler relies on this tag to match rows to objects.
                receiveForm.Receive.FinanceTag = ++_number1;
                _finances.Add(receiveForm.Receive);
                li_Financies_View();
                // Column auto-sizing is skipped when AutoSizeList is 2, and the same rule is
                // applied after a delete.
                if (DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(paymentsListView);
                }
            }
        }

        /// <summary>
        /// After a Yes answer, removes the finance object behind each selected row and then
        /// rebuilds the list once.
        /// </summary>
        private void DeleteReceiveButton_Click(object sender, EventArgs e)
        {
            if (ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27223472), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666572039), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // The loop only removes items from _finances and never touches the list view, so
                // SelectedItems stays stable while the loop walks over it.
                for (int i = 0; i < paymentsListView.SelectedItems.Count; i++)
                {
                    // Each row's Tag is unboxed to int and compared with FinanceTag, so every Tag
                    // must hold a boxed int.
                    _finances.Remove(_finances.Find(finance => finance.FinanceTag == ((int)paymentsListView.SelectedItems[i].Tag)));
                }
                li_Financies_View();
                if (DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(paymentsListView);
                }
            }
        }

        /// <summary>
        /// Computes the VAT with no TryParse guards. If box 8 fails to parse, both values stay 0;
        /// if box 8 parses but the net amount fails, netAmount stays 0. Either way numericTextBox5
        /// is overwritten with "0".
        /// </summary>
        private void CalculateVat(object sender, EventArgs e)
        {
            double vatPercent = 0, netAmount = 0;
            try
            {
                vatPercent = double.Parse(numericTextBox8.Text);
                netAmount = double.Parse(numericTextBox1.Text) * double.Parse(numericTextBox2.Text) - double.Parse(numericTextBox4.Text);
            }
            catch { }
            numericTextBox5.Text = (((netAmount*vatPercent)/100)).ToString();
        }

        #endregion

        /// <summary>
        /// Steps, in order: skip when no good is positive; run an _id-based statement; read the
        /// store id and the number; compute the next header id; get a flow code; insert the header;
        /// read the starting row counter; insert one row for each good with a nonzero Amount. The
        /// header must be inserted before the rows, because each row carries ResultId.
        /// </summary>
        private void InsertStoreDocument()
        {
            // Every other product edition returns without touching the database.
            if (TalveBex.ProductInfo.vsgpPOodvh == Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    // If every listed good has a value of zero or less in mYXvv0ZrKxk, no document
                    // is created at all. A matching good must exist in _itemList1, because Find
                    // returns null for a missing id and reading the field from null throws.
                    bool allEmpty = true;

                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        // Tag is read through ToString and int.Parse, so it must hold integer id
                        // text.
                        int goodId = int.Parse(itemsListView.Items[i].Tag.ToString());
                        if (_itemList1.Find(item => item.ID == goodId).Amount > 0)
                        {
                            allEmpty = false;
                            break;
                        }
                    }

                    if (allEmpty)
                        return;

                    // Runs a statement built by appending _id to the query text before the
                    // header insert. Because the id is concatenated rather than passed as a
                    // parameter, it must stay an integer.
                    string query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1166335084) + _id.ToString();
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(query);

                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804783423);
                    // This cast has no catch. A null or non-Int32 result throws to the caller
                    // after the statement above has already run.
                    int StoreId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);

                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875718486);
                    // The same value is later written into every row.
                    string ResultNumber = (string)TalveBex.Common.SqlHelper.ExecuteScalar(query);

                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2099206217);
                    // The next header id is the scalar plus one, so 41 becomes 42. If the query
                    // throws or its result isn't an int, the catch keeps the id at 1.
                    int ResultId = 1;
                    try { ResultId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query) + 1; }
                    catch { }

                    // Builds the flow code from four lookup texts using the FactorPatterns.InBack
                    // pattern.
                    String Flowcode = TalveBex.Common.SqlHelper.GetNewFactorNumber(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029444416), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130844520), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351861493), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248125150), FactorPatterns.InBack);

                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114528124);
                    // OleDbCommand with text binds parameters by position, not by name, so the
                    // AddWithValue calls below must stay in the same order as the placeholders in
                    // the query text.
                    OleDbCommand CommandResult = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                    CommandResult.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463762289), ResultId);
                    CommandResult.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180413875), Flowcode);
                    // completionComboBox1 must have a selection, because an index of -1 throws
                    // here before the header is inserted.
                    CommandResult.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967933307), _itemList2[completionComboBox1.SelectedIndex].ID);
                    CommandResult.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088731078), _itemList2[completionComboBox1.SelectedIndex].Name);
                    CommandResult.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42767699), easyDateTime1.Value);
                    CommandResult.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366561818), _id);
                    CommandResult.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872362606), ValdaLor.Classes.User.CurrentUser.ID);
                    CommandResult.ExecuteNonQuery();
                    
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994938721);
                    // The row counter starts from this scalar, or from 0 on failure. With 17 and
                    // three nonzero goods, the rows get 18, 19 and 20.
                    int val = 0;
                    try { val = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query); }
                    catch { }

                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        int goodId = int.Parse(itemsListView.Items[i].Tag.ToString());
                        // The test here is != 0, while the early exit above uses > 0. With amounts
                        // 5, −2 and 0 the method continues, and rows are written for 5 and −2.
                        if (_itemList1.Find(item => item.ID == goodId).Amount != 0)
                        {
                            val++;

                            query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853675244);

                            OleDbCommand Command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124105201), val);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963843540), ResultId);
                            // Passes the raw Tag object rather than the parsed goodId. The other
                            // values come from columns 1, 3 and 9 of the row. Column 3 must parse
                            // as a double, or the loop throws after the earlier rows are already
                            // written.
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777795239), itemsListView.Items[i].Tag);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613358159), itemsListView.Items[i].SubItems[1].Text);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803826057), double.Parse(itemsListView.Items[i].SubItems[3].Text));
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26563396), StoreId);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167239436), ResultNumber);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383309546), itemsListView.Items[i].SubItems[9].Text);
                            Command.ExecuteNonQuery();
                            // Pauses 10 ms after each row on the calling thread, so n rows add at
                            // least n × 10 ms.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the header id stored for _id and runs a statement with it. If every good is at
        /// zero or below, it runs a second statement and stops. Otherwise it inserts a header when
        /// none was found, or updates the existing one, and then rewrites the rows the same way
        /// InsertStoreDocument does.
        /// </summary>
        private void UpdateStoreDocument()
        {
            if (TalveBex.ProductInfo.vsgpPOodvh == Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    // The same > 0 test as in InsertStoreDocument, except that here the result is
                    // acted on only after the header lookup below.
                    bool allEmpty = true;

                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        int goodId = int.Parse(itemsListView.Items[i].Tag.ToString());
                        if (_itemList1.Find(item => item.ID == goodId).Amount > 0)
                        {
                            allEmpty = false;
                            break;
                        }
                    }

                    int ResultId = 0;
                    string query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -60629109) + _id.ToString();

                    // If the lookup throws or its result isn't an int, ResultId stays 0, and that
                    // later selects the insert branch.
                    try { ResultId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query); }
                    catch { }
                    
                    // Runs whether or not the goods are empty. When no header was found, the text
                    // ends in "0".
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948924474) + ResultId.ToString());

                    if (allEmpty)
                    {
                        // With nothing to store, this statement runs with the same id and the
                        // method returns before it reads the store id or writes any rows.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1871011772) + ResultId.ToString());
                        return;
                    }

                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 131837876);
                    // As in InsertStoreDocument, this cast has no catch, and a failure here comes
                    // after the statement above has run.
                    int StoreId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);

                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -794615603);
                    string ResultNumber = (string)TalveBex.Common.SqlHelper.ExecuteScalar(query);

                    // 0 means no header was found. A new id is then computed as the scalar plus
                    // one, or 1 on failure, and ResultId is set to it afterwards so the rows link
                    // to the new header.
                    if (ResultId == 0)
                    {
                        query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666503699);
                        int val = 1;
                        try { val = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query) + 1; }
                        catch { }

                        String Flowcode = TalveBex.Common.SqlHelper.GetNewFactorNumber(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923614446), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967356141), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76257627), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884893877), FactorPatterns.InBack);

                        query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 949536388);
                        // Its parameters follow the same positional order as the header insert in
                        // InsertStoreDocument.
                        OleDbCommand insertCommand = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                        insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104220469), val);
                        insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968819394), Flowcode);
                        insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527552957), _itemList2[completionComboBox1.SelectedIndex].ID);
                        insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046201644), _itemList2[completionComboBox1.SelectedIndex].Name);
                        insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465347903), easyDateTime1.Value);
                        insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465208325), _id);
                        insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491422326), ValdaLor.Classes.User.CurrentUser.ID);
                        insertCommand.ExecuteNonQuery();
                        ResultId = val;
                    }
                    else
                    {
                        // The update branch also binds descriptionTextBox.Text, which neither
                        // insert sends. ResultId is bound last, so it must match the final
                        // placeholder in the query text.
                        query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1077310918);
                        OleDbCommand Command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861850162), _itemList2[completionComboBox1.SelectedIndex].ID);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785192651), _itemList2[completionComboBox1.SelectedIndex].Name);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463762181), easyDateTime1.Value);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216756577), descriptionTextBox.Text);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548783986), ValdaLor.Classes.User.CurrentUser.ID);
                        Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1612860383), ResultId);
                        Command.ExecuteNonQuery();
                    }
                    
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318281719);
                    // The row counter works as in InsertStoreDocument: it starts from the scalar,
                    // or 0 on failure, and goes up once for each written row.
                    int val2 = 0;

                    try { val2 = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query); }
                    catch { }

                    for (int i = 0; i < itemsListView.Items.Count; i++)
                    {
                        int goodId = int.Parse(itemsListView.Items[i].Tag.ToString());
                        // Writes a row for any nonzero Amount, negatives included, just like the
                        // insert path.
                        if (_itemList1.Find(item => item.ID == goodId).Amount != 0)
                        {
                            val2++;
                            query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692609272);
                            OleDbCommand Command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948283940), val2);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447172819), ResultId);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632467559), itemsListView.Items[i].Tag);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -792739983), itemsListView.Items[i].SubItems[1].Text);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351874795), double.Parse(itemsListView.Items[i].SubItems[3].Text));
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13062679), StoreId);
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135710445), ResultNumber);
                            // Writes SubItems[9] into this column, as InsertStoreDocument does.
                            Command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593366106), itemsListView.Items[i].SubItems[9].Text);
                            Command.ExecuteNonQuery();
                            // The same 10 ms pause after each row as in InsertStoreDocument.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }
    }
}
