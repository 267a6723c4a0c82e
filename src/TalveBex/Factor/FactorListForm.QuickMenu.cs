/*
 * Handles the context-menu actions of the invoice list: creating a linked warehouse document,
 * printing, editing, copying, deleting, archiving and sending SMS. Each action takes the record ID
 * from the Tag of the selected list item, which is the first item for most actions and every
 * selected item for SMS and archiving. Most actions open the form that matches the list's DocType,
 * and after an OK dialog or a database change they call FillList to reload the rows. Database
 * steps open the shared connection through Utils.OpenConnection and close SqlHelper.Connection
 * when they finish, so each action holds it only for its own statements.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using TalveBex.Storehouse;
using TalveBex.Report;

namespace TalveBex.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Creates a warehouse document for the selected invoice, but only if none already points
        /// back to it. For example, a SellFactor invoice with ID 42 is checked against the Exits
        /// table with "Where ExitsID = 42".
        /// </summary>
        private void QuickMenu_Load(object sender, EventArgs e)
        {
            // The list stores each invoice ID as an int in the item's Tag, and this reads the
            // first selected item.
            int RId = (int)factorListView.SelectedItems[0].Tag;

            //Check Bijac Exist

            string DetailName = "";
            string MasterName = "";

            // Picks the table that holds the warehouse documents for this invoice type. MasterName
            // is used only in the message shown to the user. Any type other than the three listed
            // falls through to OutBacks.
            switch (this.DocType)
            {
                case DocTypes.BuyFactor:
                    DetailName = "Enters";
                    MasterName = "Enter";
                    break;
                case DocTypes.SellFactor:
                    DetailName = "Exits";
                    MasterName = "Exit";
                    break;
                case DocTypes.ReturnFactor:
                    DetailName = "InBacks";
                    MasterName = "InBack";
                    break;
                default:
                    DetailName = "OutBacks";
                    MasterName = "OutBack";
                    break;
            }

            ValdaLor.Code.Utils.OpenConnection();

            int Count = 0;

            // The foreign-key column name is built from the table name, so the pair must match the
            // schema, for example Enters with EntersID.
            string Sql = "Select Count(ID) From " + DetailName + " Where " + DetailName + "ID = " + RId.ToString();

            // If the count query throws, the exception is swallowed and Count stays 0, so the add
            // form still opens.
            try
            {
                Count = (int)TalveBex.Common.SqlHelper.ExecuteScalar(Sql);
            }
            catch
            {}

            TalveBex.Common.SqlHelper.Connection.Close();

            // A non-zero count means a linked document already exists, so the user only gets a
            // message and no form opens.
            if (Count != 0)
            {
                MessageBoxFa.Show("This document is already related to the " + MasterName + " records.", "Delete", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            else
            {
                Form QmForm;
                switch (this.DocType)
                {
                    case DocTypes.BuyFactor:
                        // The mode string "QuickMenu" and the invoice ID are passed to the add
                        // form so that it can build its document from this invoice.
                        QmForm = new EnterAddForm(-1, RId, "QuickMenu");
                        break;
                    case DocTypes.SellFactor:
                        QmForm = new ExitAddForm(-1, RId, "QuickMenu");
                        break;
                    case DocTypes.ReturnFactor:
                        QmForm = new InBackAddForm(-1, RId, "QuickMenu");
                        break;
                    default:
                        QmForm = new OutBackAddForm(-1, RId, "QuickMenu");
                        break;
                }

                // HasBijac is set only after the warehouse form reports success. A cancelled
                // dialog leaves the invoice flag unchanged.
                if (QmForm.ShowDialog() == DialogResult.OK)
                {
                    ValdaLor.Code.Utils.OpenConnection();
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("Update " + this.tableName + " Set HasBijac = True Where " + this.tableName + ".ID = " + RId.ToString());

                    TalveBex.Common.SqlHelper.Connection.Close();

                    FillList();
                }

            }

        }

        /// <summary>
        /// Prints the selected invoice in the print form's layout 3 for this DocType.
        /// </summary>
        private void RoghaniPrint_Click(object sender, EventArgs e)
        {
            new FactorPrintForm((int)factorListView.SelectedItems[0].Tag, 3, this.DocType).ShowDialog();
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            // Opening the edit form requires the Add access rule, and the second argument is
            // passed on to the access check.
            if (!UserAccess.HasAccess(AccessRules.Add, true))
                return;

            int RId = (int)factorListView.SelectedItems[0].Tag;
            Form EditForm;

            // Unlike the quick-menu switch, PreSellFactor has its own form here, and any other
            // type opens BackAddForm.
            switch (this.DocType)
            {
                case DocTypes.BuyFactor:
                    EditForm = new BuyAddForm(RId, "ViewEdit");
                    break;
                case DocTypes.SellFactor:
                    EditForm = new SellAddForm(RId, "ViewEdit");
                    break;
                case DocTypes.ReturnFactor:
                    EditForm = new ReturnAddForm(RId, "ViewEdit");
                    break;
                case DocTypes.PreSellFactor:
                    EditForm = new PreSellAddForm(RId, "ViewEdit");
                    break;
                default:
                    EditForm = new BackAddForm(RId, "ViewEdit");
                    break;
            }

            if (EditForm.ShowDialog() == DialogResult.OK)
            {
                this.FillList();
            }

        }

        /// <summary>
        /// Builds one SMS per selected invoice from the template of the SMS section that matches
        /// this DocType, then hands the whole batch to the sending form.
        /// </summary>
        private void Sms_Click(object sender, EventArgs e)
        {
            //Find Section OF Menu...
            SMSSection DocSection = Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections, this.IsDocTypeSection);

            // SmsMessages is shared form state, so it is cleared here so that messages from an
            // earlier send do not carry over.
            SmsMessages.Clear();

            string Key = "";

            // Builds an OR chain of ID tests. For IDs 5 and 7 the loop gives "T.ID = 5 Or T.ID = 7
            // Or ". The Substring call then drops the last three characters, "Or ", and leaves a
            // harmless trailing space.
            for (int i = 0; i < this.factorListView.SelectedItems.Count; i++)
            {
                Key += this.tableName + "." + "ID = " + this.factorListView.SelectedItems[i].Tag?.ToString() + " Or ";
            }

            Key = Key.Substring(0, Key.Length - 3);

            ValdaLor.Code.Utils.OpenConnection();

            // Joins each selected invoice to its partner so that the name and mobile number come
            // back with every invoice column used in the template.
            OleDbDataReader Reader = new OleDbCommand("SELECT Partners.Mobile, Partners.PName, " + this.tableName + ".* FROM `" + this.tableName + "` INNER JOIN Partners On " + this.tableName + ".ParID = Partners.ID WHERE " + Key, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (Reader.Read())
            {
                // A partner without a mobile number still gets an entry, with empty text, so the
                // sending form lists it; its placeholders are not filled.
                if (Reader["Mobile"].ToString() == "")
                {
                    SmsMessages.Add(new SMSMessage(Reader["PName"].ToString().Trim(), Reader["Mobile"].ToString(), ""));
                    continue;
                }

                // Each placeholder in the section template is replaced by plain text substitution,
                // so a placeholder missing from the template is simply ignored.
                string SMSMessage = DocSection.Text;

                SMSMessage = SMSMessage.Replace("<PARTNER_NAME>", Reader["PName"].ToString());
                SMSMessage = SMSMessage.Replace("<FACTOR_NUMBER>", Reader["DocNo"].ToString());
                SMSMessage = SMSMessage.Replace("<PAYABLE>", Reader["Pay"].ToString());
                SMSMessage = SMSMessage.Replace("<ENG_DATE>", DateUtils.DateConvert(((DateTime)Reader["DocDate"])));
                SMSMessage = SMSMessage.Replace("<PRICE>", ValdaLor.Code.Utils.ToNumberString(Numeral.ToDouble(Reader["Price"].ToString()), true));
                SMSMessage = SMSMessage.Replace("<DISCOUNT>", Reader["Discount"].ToString());
                SMSMessage = SMSMessage.Replace("<TAX>", Reader["Tax"].ToString());
                SMSMessage = SMSMessage.Replace("<TODAY>", DateUtils.DateConvert(DateTime.Today));

                // The partner-balance placeholder is filled only for sell invoices in the
                // Accounting and AccountingPlus editions. In other cases any <PARTNER_BED> text
                // stays as it is.
                if (this.DocType == DocTypes.SellFactor)
                {
                    if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Accounting || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus)
                    {
                        double PartnerTotalBed = TalveBex.Dafater.PeriodClosing.GetBalance(int.Parse(Reader["ParID"].ToString()));
                        // A negative balance is shown as a positive debt, and a zero or positive
                        // balance is shown as 0. For example, -1500 becomes 1500, while 200
                        // becomes 0.
                        if (PartnerTotalBed < 0)
                        {
                            PartnerTotalBed = PartnerTotalBed * -1;
                        }
                        else
                        {
                            PartnerTotalBed = 0;
                        }

                        SMSMessage = SMSMessage.Replace("<PARTNER_BED>", ValdaLor.Code.Utils.ToNumberString(PartnerTotalBed, true));
                    }
                }

                SmsMessages.Add(new SMSMessage(Reader["PName"].ToString().Trim(), Reader["Mobile"].ToString(), SMSMessage));
            }

            // The reader is closed before the connection, and the connection is closed before the
            // modal sending form opens, so it is not held while the user works.
            Reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            new ValdaLor.Forms.SMSSendingForm(SmsMessages).ShowDialog();
        }

        private void FPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected invoice in A5 format through the generic document print form.
            new DocPrintForm((int)factorListView.SelectedItems[0].Tag, this.DocType, ValdaLor.Code.PrintTypes.A5).ShowDialog();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deleting requires the Edit access rule.
            if (!UserAccess.HasAccess(AccessRules.Edit, true))
                return;

            if (MessageBoxFa.Show("Are you sure you want to delete the selected items?", "Delete", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                return;

            int RId = (int)factorListView.SelectedItems[0].Tag;

            ValdaLor.Code.Utils.OpenConnection();
            // The row is not removed. It is marked with the ID of the current user in DeleteUser,
            // which the list filter presumably uses to hide it. Only the first selected invoice is
            // affected.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("Update Factors Set DeleteUser = " + ValdaLor.Classes.User.CurrentUser.ID.ToString() + " Where Factors.ID = " + RId.ToString());

            // The invoice's warehouse document is removed while the connection is still open,
            // before it is closed.
            DeleteStoreDocument(RId);

            TalveBex.Common.SqlHelper.Connection.Close();

            FillList();
        }

        private void copyFactorButton_Click(object sender, EventArgs e)
        {
            // A copy opens the invoice form filled from the selected invoice and saves it as a new
            // one, so it is gated by the Add right.
            if (!UserAccess.HasAccess(AccessRules.Add, true))
                return;

            int RId = (int)factorListView.SelectedItems[0].Tag;
            Form CopyForm;

            switch (this.DocType)
            {
                case DocTypes.BuyFactor:
                    // The buy form names its copy mode by its own string.
                    CopyForm = new BuyAddForm(RId, TalveBex.Properties.Strings.BuyAdd84);
                    break;
                case DocTypes.SellFactor:
                    CopyForm = new SellAddForm(RId, "Copy");
                    break;
                case DocTypes.ReturnFactor:
                    CopyForm = new ReturnAddForm(RId, "Copy");
                    break;
                case DocTypes.PreSellFactor:
                    CopyForm = new PreSellAddForm(RId, "Copy");
                    break;
                default:
                    // As in editing, any DocType not listed opens BackAddForm.
                    CopyForm = new BackAddForm(RId, "Copy");
                    break;
            }

            if (CopyForm.ShowDialog() == DialogResult.OK)
            {
                this.FillList();
            }
        }

        private void moveToArchiveButton_Click(object sender, EventArgs e)
        {
            SetArchive(true);
        }

        private void moveFromArchiveButton_Click(object sender, EventArgs e)
        {
            SetArchive(false);
        }

        /// <summary>
        /// Sets or clears the archive flag of every selected invoice, gated by the Edit right as
        /// deleting is, then reloads the list.
        /// </summary>
        private void SetArchive(bool archive)
        {
            if (!UserAccess.HasAccess(AccessRules.Edit, true))
                return;

            ValdaLor.Code.Utils.OpenConnection();
            for (int i = 0; i < this.factorListView.SelectedItems.Count; i++)
            {
                // A parameterised command is built for each selected item, and all of them run on
                // the one connection that is opened before the loop.
                OleDbCommand cmd = new OleDbCommand("Update Factors Set Archive = @Archive Where Factors.ID = @ID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Archive", archive);
                cmd.Parameters.AddWithValue("@ID", (int)this.factorListView.SelectedItems[i].Tag);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // The list is reloaded even when no rows were selected, so the view always reflects
            // the stored archive flags.
            FillList();
        }
    }
}
