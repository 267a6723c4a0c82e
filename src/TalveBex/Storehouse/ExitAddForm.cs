/*
 * Records a warehouse exit voucher, either new or loaded from the database. The constructor loads
 * products, people and stores into lists that match their combo boxes index for index. When id is
 * -1 it also pre-fills rows from a sales transaction. The Load handler fills in a fresh voucher
 * number and, for an existing voucher, reloads its header and rows. The user then builds rows in
 * ProductListView, where each row's Tag holds the product ID and the sub-items hold the row
 * number, name, unit, amount, store ID, store name and a note. RecordButton_Click inserts or
 * updates the tblTransaction header and rewrites every tblTransactionDetail row. WorkID, SellID
 * and WorkType carry the mode from the constructor through Load to the save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Threading;
using ValdaLor.Code;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// Each method that reads or writes opens the shared SqlHelper.Connection and closes it again
    /// before returning. Every data reader is closed before the next command runs on that same
    /// connection.
    /// </summary>
    public class ExitAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// ID of the tblTransaction row being edited. Zero means the save inserts a new header.
        /// RecordButton_Click sets it to the new ID after an insert, and FormClosing reads it to
        /// decide whether to warn about unsaved rows.
        /// </summary>
        int WorkID = 0;
        /// <summary>
        /// Sales transaction ID when the voucher is built from an invoice (constructor id -1). When
        /// it is non-zero, Load keeps the invoice date and the insert also writes SellFactorID.
        /// </summary>
        int SellID = 0;

        /// <summary>
        /// Holds the same items in the same order as ExitSubjectCombo.Items. RecordButton_Click
        /// reads SubjectList[ExitSubjectCombo.SelectedIndex], so both must always be appended
        /// together.
        /// </summary>
        List<ItemInfo> SubjectList = new List<ItemInfo>();
        /// <summary>
        /// Holds the same items in the same order as ProductCombo.Items, so
        /// ProductList[ProductCombo.SelectedIndex] gives the chosen product. BarCodeCombo does not
        /// share this order, because products without a barcode are left out of it.
        /// </summary>
        List<ItemInfo> ProductList = new List<ItemInfo>();
        /// <summary>
        /// Holds the same entries in the same order as StoreCombo.Items. The combo holds only the
        /// names as strings, so IDs are always read back from this list by index.
        /// </summary>
        List<ItemInfo> StoreList = new List<ItemInfo>();

        /// <summary>
        /// Mode string passed in as m. "L" makes Load read the header fields from the stored
        /// voucher. "C" makes Load drop WorkID after copying the rows, so the save inserts a new
        /// voucher.
        /// </summary>
        string WorkType = "";

        /// <summary>
        /// ثبت خروج انبار
        /// </summary>
        /// <param name="id">-1 ثبت حواله از طریق فاکتور - 0 ثبت یک ردیف حواله - سایر حالات مربوط به حواله ثبت شده می باشد</param>
        /// <param name="sellID">شماره ردیف فاکتور فروش</param>
        /// <param name="m">نوع کار</param>
        public ExitAddForm(int id, int sellID, string m)
        {
            InitializeComponent();

            WorkType = m;

            ExitDate.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                ExitDate.UsePersianFormat = false;
            }

            // The designer leaves the merge checkbox checked. It is cleared unless the
            // SimilarProduct setting equals 2.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
            {
                SimilarProductCheck.Checked = false;
            }

            TalveBex.Common.SqlHelper.Connection.Open();
            // Products are ordered by PRD_Name. Each one goes into ProductList and ProductCombo in
            // the same step, which keeps their indices equal.
            OleDbCommand cmd = new OleDbCommand(@"Select * from tblProduct Order By PRD_Name", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader DataReader = cmd.ExecuteReader();
            while (DataReader.Read())
            {
                ItemInfo pif = new ItemInfo();

                pif.ID = (int)DataReader["ID"];
                // Builds the display name from the name, sub-name and group name through
                // ProductTools.xufCFlvUN3. Rows loaded from stored transactions use the same call,
                // so their names match the combo text.
                pif.Name = TalveBex.Storehouse.ProductTools.xufCFlvUN3(DataReader["PRD_Name"].ToString(), DataReader["PRD_SubName"].ToString(), DataReader["PRD_GroupName"].ToString());
                pif.BarCode = DataReader["PRD_BarCode"].ToString();
                pif.Code = DataReader["PRD_Code"].ToString();
                pif.PicCode = DataReader["PRD_PicCode"].ToString();
                pif.Unit = DataReader["PRD_Unit"].ToString();
                pif.Desc = DataReader["PRD_Desc"].ToString();

                ProductList.Add(pif);

                ProductCombo.Items.Add(pif);

                // Only non-empty barcodes are listed. BarCodeCombo_SelectedIndexChanged therefore
                // matches by text rather than by index.
                if (DataReader["PRD_BarCode"].ToString() != "")
                {
                    BarCodeCombo.Items.Add(DataReader["PRD_BarCode"].ToString());
                }
            }
            DataReader.Close();

            string addstr = "";

            // When the PersonSeparation setting equals 2, the person query gets an extra
            // PR_Reserv2 = 99 condition.
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                addstr = @" AND PR_Reserv2 = 99 ";
            }

            // Loads persons with PR_Type=2, ordered by PR_Family, into SubjectList and the combo
            // in matching order.
            cmd = new OleDbCommand("select * from tblPerson where PR_Type=2" + addstr + " Order By PR_Family", TalveBex.Common.SqlHelper.Connection);
            DataReader = cmd.ExecuteReader();
            while (DataReader.Read())
            {
                ItemInfo sif = new ItemInfo();

                sif.ID = (int)DataReader["ID"];
                sif.Name = DataReader["PR_Family"].ToString();

                // When ShowMobile equals 2 and a mobile number exists, the number is appended to
                // the display name. For example, a family name and 0912… would show as "Name
                // 0912…". Mobile is still stored separately, for the SMS check after a save.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2)
                {
                    if (DataReader["PR_Mobile"].ToString() != "")
                    {
                        sif.Name += " " + DataReader["PR_Mobile"].ToString();
                    }
                }

                sif.Mobile = DataReader["PR_Mobile"].ToString();

                SubjectList.Add(sif);

                ExitSubjectCombo.Items.Add(sif);
            }
            DataReader.Close();

            // Loads stores with ST_Type=1 in ST_Order order. The combo receives only the names,
            // and StoreList keeps the IDs.
            cmd = new OleDbCommand("select * from tblStore where ST_Type=1 Order By ST_Order", TalveBex.Common.SqlHelper.Connection);
            DataReader = cmd.ExecuteReader();
            while (DataReader.Read())
            {
                ItemInfo sif = new ItemInfo();

                sif.ID = (int)DataReader["ID"];
                sif.Name = DataReader["ST_Name"].ToString();

                StoreList.Add(sif);

                StoreCombo.Items.Add(DataReader["ST_Name"].ToString());
            }
            DataReader.Close();

            // Selects the first store. With no matching store rows this line throws. Setting it
            // raises ProductCombo_SelectedIndexChanged, which is also wired to StoreCombo; since
            // no product is selected yet, that handler only clears the stock fields.
            StoreCombo.SelectedIndex = 0;

            // id -1 builds the voucher from the sales transaction sellID. Its subject and date
            // come from the transaction header, and its rows come from the transaction detail
            // lines.
            if (id == -1)
            {
                SellID = sellID;

                cmd = new OleDbCommand("select * from tblTransaction where ID=" + sellID.ToString(), TalveBex.Common.SqlHelper.Connection);
                DataReader = cmd.ExecuteReader();
                if (DataReader.HasRows)
                {
                    DataReader.Read();

                    // Looks up the subject by ID in the filtered person list. If the person is not
                    // there, Find returns a default ItemInfo whose Name is null, so the combo gets
                    // no matching text and the validator will reject it.
                    ExitSubjectCombo.Text = SubjectList.Find(delegate(ItemInfo x) { return x.ID == int.Parse(DataReader["SubjectID"].ToString()); }).Name;
                    ExitDate.Value = (DateTime)DataReader["FactorDate"];
                }
                DataReader.Close();

                // The LEFT JOIN supplies unit, sub-name and group from tblProduct. tblProduct.ID
                // becomes the row Tag, which the save writes back as ProductCode.
                cmd = new OleDbCommand("select tblProduct.ID, ProductDescription, PRD_SubName, PRD_GroupName, PRD_Unit, ProductAmount, ProductDesc from tblTransactionDetail Left Join tblProduct On tblProduct.ID=tblTransactionDetail.ProductCode where TransactionID=" + sellID.ToString(), TalveBex.Common.SqlHelper.Connection);
                DataReader = cmd.ExecuteReader();
                while (DataReader.Read())
                {
                    // The array is sized to the seven list columns. Slot 0 is left empty here and
                    // filled with the row number in Load.
                    string[] row = new string[ProductListView.Columns.Count];

                    row[1] = TalveBex.Storehouse.ProductTools.xufCFlvUN3(DataReader["ProductDescription"].ToString(), DataReader["PRD_SubName"].ToString(), DataReader["PRD_GroupName"].ToString());
                    row[2] = DataReader["PRD_Unit"].ToString();
                    row[3] = DataReader["ProductAmount"].ToString();
                    // Every invoice row is assigned the first store. The user can change a row's
                    // store by double-clicking it.
                    row[4] = StoreList[0].ID.ToString();
                    row[5] = StoreList[0].Name;
                    row[6] = DataReader["ProductDesc"].ToString();

                    ListViewItem li = new ListViewItem(row);
                    li.Tag = DataReader["ID"].ToString();
                    ProductListView.Items.Add(li);
                }
                DataReader.Close();

                // Resetting id to 0 makes WorkID 0. The save then inserts a new voucher, and Load
                // skips its detail reload, which would otherwise look up tblTransaction ID -1.
                id = 0;
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            WorkID = id;

            // Hides the quick-add buttons for users without Add rights on products or persons.
            if (!UserAccess.GetFromTag("ProductAdd").HasAccess(AccessRules.Add, false))
            {
                ProductAddButton.Enabled = ProductAddButton.Visible = false;
            }
            if (!UserAccess.GetFromTag("PersonAdd").HasAccess(AccessRules.Add, false))
            {
                SubjectAddButton.Enabled = SubjectAddButton.Visible = false;
            }
        }

        private void ExitAddForm_Load(object sender, EventArgs e)
        {
            // Load sets the date to today again, except for a voucher built from a sales invoice,
            // which keeps the invoice date the constructor set. The later InventoryDate read for
            // WorkType "L" replaces it once more.
            if (SellID == 0)
            {
                ExitDate.Value = DateTime.Today;
            }

            ValdaLor.Code.Utils.OpenConnection();

            // A fresh exit voucher number is always generated first. For WorkType "L" it is then
            // replaced by the stored InventoryID.
            ReceiptNumberText.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber("tblTransaction", "ID", "InventoryDate", "InventoryID", Constants.FactorPatterns.Exit);

            // WorkID is non-zero only when the constructor received an id other than 0 or -1. Only
            // then are stored rows loaded.
            if (WorkID != 0)
            {
                if (WorkType == "L")
                {
                    // Reads the stored header so the number, subject, date and description show
                    // the saved values.
                    OleDbCommand cmd = new OleDbCommand("Select * from tblTransaction where ID=" + WorkID.ToString(), TalveBex.Common.SqlHelper.Connection);
                    OleDbDataReader DataReader = cmd.ExecuteReader();
                    DataReader.Read();

                    ReceiptNumberText.Text = DataReader["InventoryID"].ToString();
                    ExitSubjectCombo.Text = SubjectList.Find(delegate(ItemInfo x) { return x.ID == int.Parse(DataReader["SubjectID"].ToString()); }).Name;
                    ExitDate.Value = (DateTime)DataReader["InventoryDate"];
                    DescText.Text = DataReader["Description"].ToString();

                    DataReader.Close();
                }

                // Ordering by the detail ID restores the saved row order. RecordButton_Click
                // assigns increasing IDs in list order, so the order round-trips.
                OleDbCommand cmd2 = new OleDbCommand("Select tblProduct.ID, ProductDescription, PRD_SubName, PRD_GroupName, PRD_Unit, ProductAmount, StoreID, StoreName, ProductDesc from tblTransactionDetail Left Join tblProduct On tblProduct.ID=tblTransactionDetail.ProductCode where TransactionID=" + WorkID.ToString() + " Order By tblTransactionDetail.ID", TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader DataReader2 = cmd2.ExecuteReader();
                while (DataReader2.Read())
                {
                    string[] row = new string[ProductListView.Columns.Count];

                    row[1] = TalveBex.Storehouse.ProductTools.xufCFlvUN3(DataReader2["ProductDescription"].ToString(), DataReader2["PRD_SubName"].ToString(), DataReader2["PRD_GroupName"].ToString());
                    row[2] = DataReader2["PRD_Unit"].ToString();
                    row[3] = DataReader2["ProductAmount"].ToString();
                    // Rows loaded here keep their own stored store ID and name, unlike invoice
                    // rows, which all get the first store.
                    row[4] = DataReader2["StoreID"].ToString();
                    row[5] = DataReader2["StoreName"].ToString();
                    row[6] = DataReader2["ProductDesc"].ToString();

                    ListViewItem li = new ListViewItem(row);
                    // The Tag is stored as a string here but as an int in AddNewButton_Click.
                    // Readers of the Tag go through ToString or int.Parse, so both forms work.
                    li.Tag = DataReader2["ID"].ToString();
                    ProductListView.Items.Add(li);
                }
                DataReader2.Close();
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            // Fills column 0 with 1-based row numbers, after all rows from either path have been
            // added.
            for (int i = 0; i < ProductListView.Items.Count; i++)
            {
                ProductListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            // For "C" the rows stay in the list, but the header ID is dropped. The save therefore
            // inserts a new voucher instead of updating the source one.
            if (WorkType == "C")
            {
                WorkID = 0;
            }

            // Auto-sizes the columns unless the AutoSizeList setting equals 2. The same check
            // follows every change to the list.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(ProductListView);
            }
        }

        private void RecordButton_Click(object sender, EventArgs e)
        {
            // Refuses to save a voucher with no rows.
            if (ProductListView.Items.Count == 0)
            {
                MessageBoxFa.Show("لیست کالاهای خروجی انبار خالی است، ابتدا لیست را تکمیل کنید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Validator1 runs EasyValidatorPro1_ValidatePro for the voucher number, subject and
            // date. This guarantees ExitSubjectCombo.SelectedIndex is not -1 for the SubjectList
            // lookups below.
            if (!Validator1.Validate())
            {
                return;
            }

            // Checks whether another tblTransaction row already uses this InventoryID, excluding
            // the row with this WorkID. The user may still choose to continue.
            if (TalveBex.Common.SqlHelper.Exists("tblTransaction", "InventoryID", ReceiptNumberText.Text.Trim(), "ID", WorkID) == true)
            {
                if (MessageBoxFa.Show("شماره رسید وارد شده قبلا استفاده شده است" + "\r\n\r\n" + "آیا مایل به ادامه کار هستید", "خطا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                {
                    return;
                }
            }

            // A date later than today only triggers a yes/no confirmation; it does not block the
            // save.
            if (ExitDate.Value.GetValueOrDefault() > DateTime.Today)
            {
                if (MessageBoxFa.Show("تاریخ جاری بیش از تاریخ سیستمی است" + "\r\n\r\n" + "آیا مایل به ادامه کار هستید", "خطا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                {
                    return;
                }
            }

            ValdaLor.Code.Utils.OpenConnection();

            int MasterID = 0;
            // An SMS is considered only for newly inserted vouchers, never for updates.
            bool SendSMS = false;

            if (WorkID == 0)
            {
                SendSMS = true;

                string strcmd = "SELECT MAX(ID) from tblTransaction";

                OleDbCommand cmd = new OleDbCommand(strcmd, TalveBex.Common.SqlHelper.Connection);
                // The new header ID is MAX(ID)+1, for example 41 becomes 42. On an empty table
                // ExecuteScalar yields DBNull, the cast throws, the empty catch swallows it, and
                // MasterID stays 1.
                MasterID = 1;

                try
                {
                    MasterID = (int)cmd.ExecuteScalar() + 1;
                }
                catch
                {
                }

                strcmd = "INSERT INTO tblTransaction (ID, InventoryID, SubjectID, SubjectName, InventoryDate, Description, UserID) VALUES (@ID, @InventoryID, @SubjectID, @SubjectName, @InventoryDate, @Description, @UserID)";

                if (SellID > 0 && TalveBex.AppConstants.Software != Constants.Softwares.Inventory)
                {
                    strcmd = "INSERT INTO tblTransaction (ID, InventoryID, SubjectID, SubjectName, InventoryDate, Description, SellFactorID, UserID) VALUES (@ID, @InventoryID, @SubjectID, @SubjectName, @InventoryDate, @Description, @SellFactorID, @UserID)";
                }

                cmd = new OleDbCommand(strcmd, TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, not by name. The AddWithValue calls must
                // follow the placeholder order in strcmd, which is why @SellFactorID is added
                // before @UserID.
                cmd.Parameters.AddWithValue("@ID", MasterID);
                cmd.Parameters.AddWithValue("@InventoryID", ReceiptNumberText.Text);
                cmd.Parameters.AddWithValue("@SubjectID", SubjectList[ExitSubjectCombo.SelectedIndex].ID);
                cmd.Parameters.AddWithValue("@SubjectName", SubjectList[ExitSubjectCombo.SelectedIndex].Name);
                cmd.Parameters.AddWithValue("@InventoryDate", ExitDate.Value);
                cmd.Parameters.AddWithValue("@Description", DescText.Text);

                if (SellID > 0 && TalveBex.AppConstants.Software != Constants.Softwares.Inventory)
                {
                    cmd.Parameters.AddWithValue("@SellFactorID", SellID);
                }

                cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);

                cmd.ExecuteNonQuery();
                // From here on WorkID identifies the saved header. The detail inserts attach to
                // it, and FormClosing no longer warns.
                WorkID = MasterID;
            }
            else
            {
                // Updates the existing header. Parameters are positional, so @MasterID is added
                // last to match the WHERE placeholder.
                string strcmd = "UPDATE tblTransaction SET InventoryID=@InventoryID, SubjectID=@SubjectID, SubjectName=@SubjectName, InventoryDate=@InventoryDate, Description=@Description, UserID=@UserID WHERE ID=@MasterID";

                OleDbCommand cmd = new OleDbCommand(strcmd, TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@InventoryID", ReceiptNumberText.Text);
                cmd.Parameters.AddWithValue("@SubjectID", SubjectList[ExitSubjectCombo.SelectedIndex].ID);
                cmd.Parameters.AddWithValue("@SubjectName", SubjectList[ExitSubjectCombo.SelectedIndex].Name);
                cmd.Parameters.AddWithValue("@InventoryDate", ExitDate.Value);
                cmd.Parameters.AddWithValue("@Description", DescText.Text);
                cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@MasterID", WorkID);
                cmd.ExecuteNonQuery();

                // All old detail rows are deleted and the whole list is reinserted below. Edits,
                // deletions and reordering are all saved by this full rewrite.
                strcmd = "DELETE FROM tblTransactionDetail WHERE TransactionID=" + WorkID.ToString();
                cmd = new OleDbCommand(strcmd, TalveBex.Common.SqlHelper.Connection);
                cmd.ExecuteNonQuery();
            }

            // Detail IDs continue from the table's MAX(ID). On an empty table the cast fails,
            // DetailPlus stays 0, and the first row gets 1. If the maximum is 100 and the list
            // holds three rows, they get 101, 102 and 103 in list order.
            string strcmd2 = "SELECT MAX(ID) from tblTransactionDetail";

            OleDbCommand cmdFaisAfradi = new OleDbCommand(strcmd2, TalveBex.Common.SqlHelper.Connection);
            int DetailPlus = 0;

            try
            {
                DetailPlus = (int)cmdFaisAfradi.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0; i < ProductListView.Items.Count; i++)
            {
                DetailPlus++;

                strcmd2 = "INSERT INTO tblTransactionDetail (ID, TransactionID, ProductCode, ProductDescription, ProductAmount, StoreID, StoreName, ProductDesc) VALUES (@ID, @TransactionID, @ProductCode, @ProductDescription, @ProductAmount, @StoreID, @StoreName, @ProductDesc)";

                cmdFaisAfradi = new OleDbCommand(strcmd2, TalveBex.Common.SqlHelper.Connection);
                cmdFaisAfradi.Parameters.AddWithValue("@ID", DetailPlus);
                cmdFaisAfradi.Parameters.AddWithValue("@TransactionID", WorkID);
                // The Tag holds the product ID, which becomes ProductCode.
                cmdFaisAfradi.Parameters.AddWithValue("@ProductCode", ProductListView.Items[i].Tag);
                cmdFaisAfradi.Parameters.AddWithValue("@ProductDescription", ProductListView.Items[i].SubItems[1].Text);
                // The amount is parsed with the current culture, so column 3 must hold a number in
                // that culture's format.
                cmdFaisAfradi.Parameters.AddWithValue("@ProductAmount", double.Parse(ProductListView.Items[i].SubItems[3].Text));
                cmdFaisAfradi.Parameters.AddWithValue("@StoreID", ProductListView.Items[i].SubItems[4].Text);
                cmdFaisAfradi.Parameters.AddWithValue("@StoreName", ProductListView.Items[i].SubItems[5].Text);
                cmdFaisAfradi.Parameters.AddWithValue("@ProductDesc", ProductListView.Items[i].SubItems[6].Text);
                cmdFaisAfradi.ExecuteNonQuery();

                Thread.Sleep(10);
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            // DialogResult is set before Close. By now WorkID is non-zero, so FormClosing closes
            // without asking.
            this.DialogResult = DialogResult.OK;
            this.Close();

            // Sends an SMS only for a new voucher whose selected subject has a non-empty mobile.
            // The call uses the fixed section 49 and a key of "Exit|" plus MasterID, for example
            // "Exit|42". ResultString is not read afterwards.
            if ((SendSMS == true) && (ExitSubjectCombo.SelectedIndex != -1) && (SubjectList[ExitSubjectCombo.SelectedIndex].Mobile != ""))
            {
                string[] plist = new string[] { "SubjectName", "SubjectCode", "SubjectTitle", "InventoryDate", "InventoryID", "Description", "خروج انبار" };

                string ResultString = "";

                ValdaLor.Code.SMS.SendAutoSectionSMS(49, "Exit|" + MasterID.ToString(), plist, out ResultString);
            }
        }

        /// <summary>
        /// CancelFormButton is also the form's CancelButton, so Escape ends here as well.
        /// FormClosing may still stop the close when unsaved rows exist.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handles the controls Validator1 marks as required. Setting PerformDefault to false
        /// leaves only the checks written here. The subject must be an item from the list, not just
        /// typed text, because the save indexes SubjectList by the selected index.
        /// </summary>
        private void EasyValidatorPro1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == ReceiptNumberText.Name)
            {
                e.PerformDefault = false;

                if (ReceiptNumberText.Text == "")
                {
                    e.ErrorString = "مقدار را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
                if (e.Control.Name == ExitSubjectCombo.Name)
                {
                    e.PerformDefault = false;

                    if (ExitSubjectCombo.Text == "")
                    {
                        e.ErrorString = "مقدار را وارد کنید";
                        e.ValidateOK = false;
                        return;
                    }
                    else
                        if (ExitSubjectCombo.SelectedIndex == -1)
                        {
                            e.ErrorString = "مورد وارد شده در لیست وجود ندارد";
                            e.ValidateOK = false;
                            return;
                        }
                }
                else
                    if (e.Control.Name == ExitDate.Name)
                    {
                        e.PerformDefault = false;

                        if (ExitDate.Value == null)
                        {
                            e.ErrorString = "تاریخ قبض را وارد کنید";
                            e.ValidateOK = false;
                            return;
                        }
                    }
        }

        /// <summary>
        /// Handles the row-entry controls for Validator2. Each branch requires text, and combos
        /// must resolve to a list item. The code branch has a side effect: it selects the matching
        /// product in ProductCombo so that AddNewButton_Click can read ProductCombo.SelectedIndex.
        /// </summary>
        private void AddNewButton_Validating(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == ProductCombo.Name)
            {
                e.PerformDefault = false;

                if (ProductCombo.Text == "")
                {
                    e.ErrorString = "مقدار را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                else
                    if (ProductCombo.SelectedIndex == -1)
                    {
                        e.ErrorString = "مورد وارد شده در لیست وجود ندارد";
                        e.ValidateOK = false;
                        return;
                    }
            }
            else
                if (e.Control.Name == BarCodeCombo.Name)
                {
                    e.PerformDefault = false;

                    if (BarCodeCombo.Text == "")
                    {
                        e.ErrorString = "مقدار را وارد کنید";
                        e.ValidateOK = false;
                        return;
                    }
                    else
                        if (BarCodeCombo.SelectedIndex == -1)
                        {
                            e.ErrorString = "مورد وارد شده در لیست وجود ندارد";
                            e.ValidateOK = false;
                            return;
                        }
                }
                else
                    if (e.Control.Name == CodeText.Name)
                    {
                        e.PerformDefault = false;

                        if (CodeText.Text == "")
                        {
                            e.ErrorString = "مقدار را وارد کنید";
                            e.ValidateOK = false;
                            return;
                        }
                        else
                        {
                            // Matches PRD_Code first and PRD_PicCode only when no code matches. If
                            // several products share a code, the first in name order wins.
                            if (ProductList.Exists(delegate(ItemInfo x) { return x.Code == CodeText.Text; }))
                            {
                                ProductCombo.SelectedItem = ProductList.Find(delegate(ItemInfo x) { return x.Code == CodeText.Text; });
                            }
                            else
                                if (ProductList.Exists(delegate(ItemInfo x) { return x.PicCode == CodeText.Text; }))
                                {
                                    ProductCombo.SelectedItem = ProductList.Find(delegate(ItemInfo x) { return x.PicCode == CodeText.Text; });
                                }
                                else
                                {
                                    e.ErrorString = "مورد وارد شده در لیست وجود ندارد";
                                    CodeText.SelectAll();
                                    e.ValidateOK = false;
                                }
                        }
                    }
                    else
                        if (e.Control.Name == StoreCombo.Name)
                        {
                            e.PerformDefault = false;

                            if (StoreCombo.Text == "")
                            {
                                e.ErrorString = "مقدار را وارد کنید";
                                e.ValidateOK = false;
                                return;
                            }
                            else
                                if (StoreCombo.SelectedIndex == -1)
                                {
                                    e.ErrorString = "مورد وارد شده در لیست وجود ندارد";
                                    e.ValidateOK = false;
                                    return;
                                }
                        }
                        else
                            if (e.Control.Name == AmountText.Name)
                            {
                                e.PerformDefault = false;

                                if (AmountText.Text == "")
                                {
                                    e.ErrorString = "مقدار را وارد کنید";
                                    e.ValidateOK = false;
                                    return;
                                }
                                else
                                {
                                    double Temp;
                                    // Amount must parse as a double. This is the same parse
                                    // AddNewButton_Click and the save rely on later.
                                    if (!double.TryParse(AmountText.Text, out Temp))
                                    {
                                        e.ErrorString = "مقدار اشتباه است";
                                        e.ValidateOK = false;
                                        return;
                                    }
                                }
                            }
        }

        /// <summary>
        /// MultiSelect is off, so SelectedItems[0] is the only selection. The move buttons are
        /// enabled only where a move is possible: up buttons are off for the first row, down
        /// buttons for the last, and all four are off when the list has one row.
        /// </summary>
        private void ProductListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ProductListView.SelectedItems.Count > 0)
            {
                DeleteButton.Enabled = true;
                DeleteButton.BackColor = Color.FromArgb(255, 192, 192);

                if (ProductListView.Items.Count > 1)
                {
                    ShiftUpButton.Enabled = UpTopButton.Enabled = ShiftDownButton.Enabled = DownBottomButton.Enabled = true;

                    if (ProductListView.SelectedItems[0].Index == 0)
                    {
                        ShiftUpButton.Enabled = UpTopButton.Enabled = false;
                    }
                    else
                        if (ProductListView.SelectedItems[0].Index == ProductListView.Items.Count - 1)
                        {
                            ShiftDownButton.Enabled = DownBottomButton.Enabled = false;
                        }
                }
                else
                {
                    ShiftUpButton.Enabled = UpTopButton.Enabled = ShiftDownButton.Enabled = DownBottomButton.Enabled = false;
                }
            }
            else
            {
                DeleteButton.Enabled = false;
                DeleteButton.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// Adds the entered product, store and amount as a new row, or merges it into an existing
        /// row. It then resets the entry fields and renumbers the rows. CodeText_KeyUp and F9 also
        /// call it.
        /// </summary>
        private void AddNewButton_Click(object sender, EventArgs e)
        {
            if (!Validator2.Validate())
            {
                return;
            }

            // PercentTax holds the selected product's ID and PercentDiscount the selected store's
            // ID. Both are read from the parallel lists by combo index.
            int PercentTax = ProductList[ProductCombo.SelectedIndex].ID;
            int PercentDiscount = StoreList[StoreCombo.SelectedIndex].ID;
            double Amount = double.Parse(AmountText.Text);

            // When the ProductAmountError setting equals 2, the stock check runs. If ExceedsStock
            // reports a shortfall, the message shows ProductTools.Stock and StockLeft as read
            // after that call, and the user can still add the row.
            if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                if (TalveBex.Storehouse.ProductTools.ExceedsStock(PercentTax, PercentDiscount, Amount) == true)
                {
                    if (MessageBoxFa.Show("مقدار کالا کافی نیست" + "\r\n" + "موجودی کالا:" + ValdaLor.Code.Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true) + "\r\n" + "مجموع قبوض ثبت شده:" + ValdaLor.Code.Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.StockLeft, false), "پیغام", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    {
                        return;
                    }
                }
            }

            bool AddNew = true;

            // With merging on, a row with the same product ID and store ID gets its amount
            // increased instead of a new row being added. A row holding 2 plus an entry of 3
            // becomes 5. On a merge the note typed in ItemDescText is not used.
            if (SimilarProductCheck.Checked == true)
            {
                for (int i = 0; i < ProductListView.Items.Count; i++)
                {
                    if ((int.Parse(ProductListView.Items[i].Tag.ToString()) == ProductList[ProductCombo.SelectedIndex].ID) &&
                        (int.Parse(ProductListView.Items[i].SubItems[4].Text.ToString()) == StoreList[StoreCombo.SelectedIndex].ID))
                    {
                        ProductListView.Items[i].SubItems[3].Text = ((double.Parse(ProductListView.Items[i].SubItems[3].Text)) + (double.Parse(AmountText.Text))).ToString();
                        AddNew = false;
                        break;
                    }
                }
            }

            if (AddNew == true)
            {
                string[] row = new string[ProductListView.Columns.Count];

                row[1] = ProductList[ProductCombo.SelectedIndex].Name;
                row[2] = ProductList[ProductCombo.SelectedIndex].Unit;
                row[3] = AmountText.Text;
                row[4] = StoreList[StoreCombo.SelectedIndex].ID.ToString();
                row[5] = StoreList[StoreCombo.SelectedIndex].Name;
                row[6] = ItemDescText.Text;

                ListViewItem li = new ListViewItem(row);
                // The Tag carries the product ID that the save writes as ProductCode.
                li.Tag = ProductList[ProductCombo.SelectedIndex].ID;

                ProductListView.Items.Add(li);
            }

            BarCodeCombo.Text = "";
            ProductCombo.Text = "";
            CodeText.Text = "";
            // Resets the amount to 1, the same default the designer sets.
            AmountText.Text = "1";
            ItemDescText.Text = "";
            RemnantText.Text = "";
            AmountUnitLabel.Text = RemnantUnitLabel.Text = "";

            DescRefreshButton.Enabled = false;

            // Scrolls to the last row. After a merge this is not necessarily the row that changed.
            ProductListView.Items[ProductListView.Items.Count - 1].EnsureVisible();

            // Renumbers column 0 so the numbers stay consecutive after a row is added.
            for (int i = 0; i < ProductListView.Items.Count; i++)
            {
                ProductListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(ProductListView);
            }
        }

        private void CodeText_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter resolves the typed text by code, then by picture code, and then attempts the
            // add. Validator2's code check repeats the same lookup and reports an error if there
            // is no match.
            if (e.KeyData == Keys.Enter)
            {
                if (ProductList.Exists(delegate(ItemInfo x) { return x.Code == CodeText.Text; }))
                {
                    ProductCombo.SelectedItem = ProductList.Find(delegate(ItemInfo x) { return x.Code == CodeText.Text; });
                }
                else
                    if (ProductList.Exists(delegate(ItemInfo x) { return x.PicCode == CodeText.Text; }))
                    {
                        ProductCombo.SelectedItem = ProductList.Find(delegate(ItemInfo x) { return x.PicCode == CodeText.Text; });
                    }

                AddNewButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Removes the single selected row. The button and Ctrl+D are only usable while a row is
        /// selected. All move buttons are disabled because no row remains selected.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            ProductListView.SelectedItems[0].Remove();

            DeleteButton.Enabled = false;
            DeleteButton.BackColor = System.Drawing.SystemColors.Control;

            ShiftUpButton.Enabled = UpTopButton.Enabled = ShiftDownButton.Enabled = DownBottomButton.Enabled = false;

            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(ProductListView);
            }
        }

        /// <summary>
        /// Opens DetailStoreEditForm for the selected row, passing its name, amount, store and
        /// note. On OK the amount, store ID, store name and note are written back into columns 3 to
        /// 6. PrId holds the column 1 name text.
        /// </summary>
        private void ProductListView_DoubleClick(object sender, EventArgs e)
        {
            if (ProductListView.SelectedItems.Count == 0) return;
            string PrId = ProductListView.SelectedItems[0].SubItems[1].Text;

            double ProdAmount = double.Parse(ProductListView.SelectedItems[0].SubItems[3].Text);
            int ProdSID = int.Parse(ProductListView.SelectedItems[0].SubItems[4].Text);
            string ProdSName = ProductListView.SelectedItems[0].SubItems[5].Text;
            string ProdDesc = ProductListView.SelectedItems[0].SubItems[6].Text;

            DetailStoreEditForm sfr = new DetailStoreEditForm(PrId, ProdAmount, ProdSID, ProdSName, ProdDesc);
            if (sfr.ShowDialog() == DialogResult.OK)
            {
                ProductListView.SelectedItems[0].SubItems[3].Text = sfr.ReturnAmount;
                ProductListView.SelectedItems[0].SubItems[4].Text = sfr.ReturnSID.ToString();
                ProductListView.SelectedItems[0].SubItems[5].Text = sfr.ReturnSName;
                ProductListView.SelectedItems[0].SubItems[6].Text = sfr.ReturnDesc;

                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(ProductListView);
                }
            }
        }

        /// <summary>
        /// Shows one search input (name, barcode or code) at a time, and clears all three inputs.
        /// Only the name and barcode buttons are wired to this handler. Checking one radio button
        /// unchecks the one previously checked, so choosing the code button still raises it through
        /// the button being unchecked.
        /// </summary>
        private void SearchRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (NameRadioButton.Checked == true)
            {
                ProductLabel.Visible = ProductCombo.Visible = ProductCombo.Enabled = true;
                BarCodeLabel.Visible = BarCodeCombo.Visible = BarCodeCombo.Enabled = false;
                CodeLabel.Visible = CodeText.Visible = CodeText.Enabled = false;

                ProductCombo.Focus();
            }
            else
                if (BarCodeRadioButton.Checked == true)
                {
                    ProductLabel.Visible = ProductCombo.Visible = ProductCombo.Enabled = false;
                    BarCodeLabel.Visible = BarCodeCombo.Visible = BarCodeCombo.Enabled = true;
                    CodeLabel.Visible = CodeText.Visible = CodeText.Enabled = false;

                    BarCodeCombo.Focus();
                }
                else
                    if (CodeRadioButton.Checked == true)
                    {
                        ProductLabel.Visible = ProductCombo.Visible = ProductCombo.Enabled = false;
                        BarCodeLabel.Visible = BarCodeCombo.Visible = BarCodeCombo.Enabled = false;
                        CodeLabel.Visible = CodeText.Visible = CodeText.Enabled = true;

                        CodeText.Focus();
                    }

            ProductCombo.Text = BarCodeCombo.Text = CodeText.Text = "";
        }

        private void BarCodeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resolves the product by barcode text, because BarCodeCombo's indices do not match
            // ProductList. With duplicate barcodes the first product in name order is chosen.
            ProductCombo.SelectedItem = ProductList.Find(delegate(ItemInfo x) { return x.BarCode == BarCodeCombo.Text; });
        }

        private void SubjectAddButton_Click(object sender, EventArgs e)
        {
            // After the person dialog returns OK, the newest person (highest ID other than 99) is
            // taken to be the one just added. It is appended to SubjectList and the combo together
            // and then selected.
            if (new TalveBex.Framework.PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();

                OleDbDataReader DataReader = new OleDbCommand("Select Top 1 * from tblPerson Where ID<>99 Order By ID Desc", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                DataReader.Read();

                ItemInfo sif = new ItemInfo();

                sif.ID = (int)DataReader["ID"];
                sif.Name = DataReader["PR_Family"].ToString();

                // Applies the same ShowMobile rule as the constructor. Mobile is not copied into
                // sif here.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && DataReader["PR_Mobile"].ToString() != "")
                {
                    sif.Name += " " + DataReader["PR_Mobile"].ToString();
                }

                SubjectList.Add(sif);

                ExitSubjectCombo.Items.Add(sif);

                ExitSubjectCombo.Text = sif.Name;

                DataReader.Close();

                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void ProductAddButton_Click(object sender, EventArgs e)
        {
            // After a product is added, name search is switched on first so that ProductCombo is
            // the visible input. The newest product by ID is then appended to both parallel lists.
            TalveBex.Products.ProductAddForm sfr = new TalveBex.Products.ProductAddForm(0, 0, "", "", false, "StoreExit");
            if (sfr.ShowDialog() == DialogResult.OK)
            {
                NameRadioButton.Checked = true;

                ValdaLor.Code.Utils.OpenConnection();

                OleDbDataReader DataReader = new OleDbCommand("Select Top 1 * from tblProduct Order By ID Desc", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                DataReader.Read();

                ItemInfo pif = new ItemInfo();

                pif.ID = (int)DataReader["ID"];
                pif.Name = DataReader["PRD_Name"].ToString();

                // The name is built here by appending the sub-name and group name according to the
                // FactorSelectSub and FactorSelectGroup settings. This path does not call
                // xufCFlvUN3 as the constructor does.
                if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && DataReader["PRD_SubName"].ToString() != "")
                {
                    pif.Name += " " + DataReader["PRD_SubName"].ToString();
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && DataReader["PRD_GroupName"].ToString() != "")
                {
                    pif.Name += " " + DataReader["PRD_GroupName"].ToString();
                }

                pif.BarCode = DataReader["PRD_BarCode"].ToString();
                pif.Code = DataReader["PRD_Code"].ToString();
                pif.PicCode = DataReader["PRD_PicCode"].ToString();
                pif.Unit = DataReader["PRD_Unit"].ToString();
                pif.Desc = DataReader["PRD_Desc"].ToString();

                ProductList.Add(pif);

                ProductCombo.Items.Add(pif);

                if (DataReader["PRD_BarCode"].ToString() != "")
                {
                    BarCodeCombo.Items.Add(DataReader["PRD_BarCode"].ToString());
                }

                DataReader.Close();

                TalveBex.Common.SqlHelper.Connection.Close();

                ProductCombo.Text = pif.Name;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. F9 adds a row
        /// and F10 saves. Ctrl+E edits and Ctrl+D deletes, but only while a row is selected.
        /// </summary>
        private void ExitAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                AddNewButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                RecordButton_Click(sender, e);
            }

            if (ProductListView.SelectedItems.Count > 0)
            {
                if (e.Control == true && e.KeyCode == Keys.E)
                {
                    ProductListView_DoubleClick(sender, e);
                }
                else if (e.Control == true && e.KeyCode == Keys.D)
                {
                    DeleteButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Wired to both ProductCombo and StoreCombo, so changing either refreshes the stock
        /// display. It calls ExceedsStock with amount 0 only so that ProductTools.Stock is set for
        /// this product and store, then shows that value and the product's unit.
        /// </summary>
        private void ProductCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ProductCombo.SelectedIndex > -1)
            {
                TalveBex.Storehouse.ProductTools.ExceedsStock(ProductList[ProductCombo.SelectedIndex].ID, StoreList[StoreCombo.SelectedIndex].ID, 0);

                RemnantText.Text = ValdaLor.Code.Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                AmountUnitLabel.Text = RemnantUnitLabel.Text = ProductList[ProductCombo.SelectedIndex].Unit;

                DescRefreshButton.Enabled = true;
            }
            else
            {
                RemnantText.Text = "";
                AmountUnitLabel.Text = RemnantUnitLabel.Text = "";

                DescRefreshButton.Enabled = false;
            }
        }

        /// <summary>
        /// The four move handlers pass the list and a direction to Utils.MoveListViewItems. The row
        /// numbers in column 0 are not recomputed here.
        /// </summary>
        private void UpTopButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(ProductListView, ValdaLor.Code.Utils.MoveDirection.UpEnd);
        }

        private void ShiftUpButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(ProductListView, ValdaLor.Code.Utils.MoveDirection.Up);
        }

        private void ShiftDownButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(ProductListView, ValdaLor.Code.Utils.MoveDirection.Down);
        }

        private void DownBottomButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(ProductListView, ValdaLor.Code.Utils.MoveDirection.DownEnd);
        }

        /// <summary>
        /// Column 0 holds row numbers, so clicks on it are ignored. The comparer is created on the
        /// first click and retargeted on later ones. After sorting, the rows are renumbered from 1.
        /// </summary>
        private void ProductListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column != 0)
            {
                if (ProductListView.ListViewItemSorter == null)
                    ProductListView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
                else
                    ((ValdaLor.Code.ListViewItemComparer)ProductListView.ListViewItemSorter).UpdateComparer(e.Column);

                ProductListView.Sort();

                for (int i = 0; i < ProductListView.Items.Count; i++)
                {
                    ProductListView.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Warns only when the voucher has never been saved (WorkID 0) and the list has rows.
        /// Answering No cancels the close. After a save or while editing a stored voucher, WorkID
        /// is non-zero and the form closes silently.
        /// </summary>
        private void ExitAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WorkID == 0 && ProductListView.Items.Count > 0 && MessageBoxFa.Show("اطلاعات ثبت نشده است" + "\r\n\r\n" + "آیا مایل به خروج هستید", "خطا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Copies the selected product's PRD_Desc into the row note box. The button is enabled only
        /// while a product is selected.
        /// </summary>
        private void DescRefreshButton_Click(object sender, EventArgs e)
        {
            if (ProductCombo.SelectedIndex < 0)
            {
                MessageBoxFa.Show("کالا را از لیست انتخاب کنید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            ItemDescText.Text = ProductList[ProductCombo.SelectedIndex].Desc;
        }

        /// <summary>
        /// The element type of the three lookup lists and the items placed in the subject and
        /// product combos. ToString returns Name, which is the text the combos display. Because it
        /// is a struct, List.Find returns a copy, or a default with null fields when nothing
        /// matches.
        /// </summary>
        private struct ItemInfo
        {
            public int ID;
            public string Name;
            public string BarCode;
            public string Code;
            public string PicCode;
            public string Unit;
            public string Desc;
            public string Mobile;

            public override string ToString()
            {
                return Name;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns both validators and the tooltip, before the
        /// base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The seven ProductListView columns added here fix the sub-item indices
        /// used throughout: 0 row, 1 name, 2 unit, 3 amount, 4 store ID, 5 store name, 6 note.
        /// Validator1 and Validator2 mark their required controls here, and StoreCombo shares
        /// ProductCombo's selection handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExitAddForm));
            this.RecordButton = new System.Windows.Forms.Button();
            this.CancelFormButton = new System.Windows.Forms.Button();
            this.Validator1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.ExitSubjectCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.ExitDate = new ValdaLor.EasyDateTime();
            this.ReceiptNumberText = new System.Windows.Forms.TextBox();
            this.AmountText = new ValdaLor.Controls.NumericTextBox();
            this.Validator2 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.StoreCombo = new System.Windows.Forms.ComboBox();
            this.BarCodeCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.ProductCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.CodeText = new System.Windows.Forms.TextBox();
            this.MainGroupBox = new System.Windows.Forms.GroupBox();
            this.DescRefreshButton = new System.Windows.Forms.Button();
            this.ItemDescText = new System.Windows.Forms.TextBox();
            this.ItemDescLabel = new System.Windows.Forms.Label();
            this.DownBottomButton = new System.Windows.Forms.Button();
            this.ShiftDownButton = new System.Windows.Forms.Button();
            this.ShiftUpButton = new System.Windows.Forms.Button();
            this.UpTopButton = new System.Windows.Forms.Button();
            this.RemnantText = new ValdaLor.Controls.NumericTextBox();
            this.RemnantLabel = new System.Windows.Forms.Label();
            this.CodeRadioButton = new System.Windows.Forms.RadioButton();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.ProductAddButton = new System.Windows.Forms.Button();
            this.SubjectAddButton = new System.Windows.Forms.Button();
            this.BarCodeRadioButton = new System.Windows.Forms.RadioButton();
            this.NameRadioButton = new System.Windows.Forms.RadioButton();
            this.SearchByLabel = new System.Windows.Forms.Label();
            this.BarCodeLabel = new System.Windows.Forms.Label();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.ReceiptNumberLabel = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.AddNewButton = new System.Windows.Forms.Button();
            this.DescText = new System.Windows.Forms.TextBox();
            this.DescLabel = new System.Windows.Forms.Label();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.StoreLabel = new System.Windows.Forms.Label();
            this.ProductListView = new System.Windows.Forms.ListView();
            this.RowColumn = new System.Windows.Forms.ColumnHeader();
            this.ProductColumn = new System.Windows.Forms.ColumnHeader();
            this.UnitColumn = new System.Windows.Forms.ColumnHeader();
            this.AmountColumn = new System.Windows.Forms.ColumnHeader();
            this.StoreIDColumn = new System.Windows.Forms.ColumnHeader();
            this.StoreColumn = new System.Windows.Forms.ColumnHeader();
            this.DescColumn = new System.Windows.Forms.ColumnHeader();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.RemnantUnitLabel = new System.Windows.Forms.Label();
            this.AmountUnitLabel = new System.Windows.Forms.Label();
            this.SimilarProductCheck = new System.Windows.Forms.CheckBox();
            this.BottomLineLabel = new System.Windows.Forms.Label();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordButton
            // 
            this.RecordButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordButton.Location = new System.Drawing.Point(626, 362);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Size = new System.Drawing.Size(75, 23);
            this.RecordButton.TabIndex = 11;
            this.RecordButton.Text = "ثبت";
            this.RecordButton.UseVisualStyleBackColor = true;
            this.RecordButton.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // CancelFormButton
            // 
            this.CancelFormButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelFormButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelFormButton.Location = new System.Drawing.Point(707, 362);
            this.CancelFormButton.Name = "CancelFormButton";
            this.CancelFormButton.Size = new System.Drawing.Size(75, 23);
            this.CancelFormButton.TabIndex = 12;
            this.CancelFormButton.Text = "انصراف";
            this.CancelFormButton.UseVisualStyleBackColor = true;
            this.CancelFormButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Validator1
            // 
            this.Validator1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.EasyValidatorPro1_ValidatePro);
            // 
            // ExitSubjectCombo
            // 
            this.ExitSubjectCombo.AccessibleName = "تحویل گیرنده";
            this.ExitSubjectCombo.DropDownHeight = 300;
            this.ExitSubjectCombo.FormattingEnabled = true;
            this.ExitSubjectCombo.HighlightMatches = false;
            this.ExitSubjectCombo.IntegralHeight = false;
            this.ExitSubjectCombo.Location = new System.Drawing.Point(471, 277);
            this.ExitSubjectCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ExitSubjectCombo.Name = "ExitSubjectCombo";
            this.Validator1.SetRequired(this.ExitSubjectCombo, true);
            this.ExitSubjectCombo.Size = new System.Drawing.Size(217, 21);
            this.ExitSubjectCombo.TabIndex = 18;
            // 
            // ExitDate
            // 
            this.ExitDate.AccessibleName = "تاریخ حواله";
            this.ExitDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ExitDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExitDate.Location = new System.Drawing.Point(472, 302);
            this.ExitDate.Name = "ExitDate";
            this.Validator1.SetRequired(this.ExitDate, true);
            this.ExitDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ExitDate.Size = new System.Drawing.Size(217, 22);
            this.ExitDate.TabIndex = 20;
            this.ExitDate.UsePersianFormat = true;
            // 
            // ReceiptNumberText
            // 
            this.ReceiptNumberText.AccessibleName = "شماره حواله";
            this.ReceiptNumberText.Location = new System.Drawing.Point(471, 250);
            this.ReceiptNumberText.Name = "ReceiptNumberText";
            this.Validator1.SetRequired(this.ReceiptNumberText, true);
            this.ReceiptNumberText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ReceiptNumberText.Size = new System.Drawing.Size(217, 21);
            this.ReceiptNumberText.TabIndex = 17;
            // 
            // AmountText
            // 
            this.AmountText.AcceptNegative = false;
            this.AmountText.AccessibleName = "مقدار";
            this.AmountText.Format = "";
            this.AmountText.HasDecimal = true;
            this.AmountText.Location = new System.Drawing.Point(171, 56);
            this.AmountText.MaxLength = 17;
            this.AmountText.Name = "AmountText";
            this.Validator2.SetRequired(this.AmountText, true);
            this.AmountText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AmountText.Size = new System.Drawing.Size(94, 21);
            this.AmountText.TabIndex = 5;
            this.AmountText.Text = "1";
            // 
            // Validator2
            // 
            this.Validator2.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.AddNewButton_Validating);
            // 
            // StoreCombo
            // 
            this.StoreCombo.AccessibleName = "انبار";
            this.StoreCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StoreCombo.FormattingEnabled = true;
            this.StoreCombo.Location = new System.Drawing.Point(114, 29);
            this.StoreCombo.Name = "StoreCombo";
            this.Validator2.SetRequired(this.StoreCombo, true);
            this.StoreCombo.Size = new System.Drawing.Size(151, 21);
            this.StoreCombo.TabIndex = 8;
            this.StoreCombo.SelectedIndexChanged += new System.EventHandler(this.ProductCombo_SelectedIndexChanged);
            // 
            // BarCodeCombo
            // 
            this.BarCodeCombo.AccessibleName = "بارکد";
            this.BarCodeCombo.Enabled = false;
            this.BarCodeCombo.FormattingEnabled = true;
            this.BarCodeCombo.HighlightMatches = false;
            this.BarCodeCombo.Location = new System.Drawing.Point(408, 56);
            this.BarCodeCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.BarCodeCombo.Name = "BarCodeCombo";
            this.Validator2.SetRequired(this.BarCodeCombo, true);
            this.BarCodeCombo.Size = new System.Drawing.Size(281, 21);
            this.BarCodeCombo.TabIndex = 1;
            this.BarCodeCombo.Visible = false;
            this.BarCodeCombo.SelectedIndexChanged += new System.EventHandler(this.BarCodeCombo_SelectedIndexChanged);
            // 
            // ProductCombo
            // 
            this.ProductCombo.AccessibleName = "نام کالا";
            this.ProductCombo.DropDownWidth = 386;
            this.ProductCombo.FormattingEnabled = true;
            this.ProductCombo.HighlightMatches = false;
            this.ProductCombo.Location = new System.Drawing.Point(408, 56);
            this.ProductCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ProductCombo.Name = "ProductCombo";
            this.Validator2.SetRequired(this.ProductCombo, true);
            this.ProductCombo.Size = new System.Drawing.Size(281, 21);
            this.ProductCombo.TabIndex = 1;
            this.ProductCombo.SelectedIndexChanged += new System.EventHandler(this.ProductCombo_SelectedIndexChanged);
            // 
            // CodeText
            // 
            this.CodeText.AccessibleName = "کد کالا";
            this.CodeText.Enabled = false;
            this.CodeText.Location = new System.Drawing.Point(408, 56);
            this.CodeText.Name = "CodeText";
            this.Validator2.SetRequired(this.CodeText, true);
            this.CodeText.Size = new System.Drawing.Size(281, 21);
            this.CodeText.TabIndex = 1;
            this.CodeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CodeText.Visible = false;
            this.CodeText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CodeText_KeyUp);
            // 
            // MainGroupBox
            // 
            this.MainGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainGroupBox.Controls.Add(this.DescRefreshButton);
            this.MainGroupBox.Controls.Add(this.ItemDescText);
            this.MainGroupBox.Controls.Add(this.ItemDescLabel);
            this.MainGroupBox.Controls.Add(this.DownBottomButton);
            this.MainGroupBox.Controls.Add(this.ShiftDownButton);
            this.MainGroupBox.Controls.Add(this.ShiftUpButton);
            this.MainGroupBox.Controls.Add(this.UpTopButton);
            this.MainGroupBox.Controls.Add(this.RemnantText);
            this.MainGroupBox.Controls.Add(this.RemnantLabel);
            this.MainGroupBox.Controls.Add(this.ExitDate);
            this.MainGroupBox.Controls.Add(this.CodeRadioButton);
            this.MainGroupBox.Controls.Add(this.CodeLabel);
            this.MainGroupBox.Controls.Add(this.ProductAddButton);
            this.MainGroupBox.Controls.Add(this.CodeText);
            this.MainGroupBox.Controls.Add(this.SubjectAddButton);
            this.MainGroupBox.Controls.Add(this.ExitSubjectCombo);
            this.MainGroupBox.Controls.Add(this.BarCodeCombo);
            this.MainGroupBox.Controls.Add(this.ProductCombo);
            this.MainGroupBox.Controls.Add(this.BarCodeRadioButton);
            this.MainGroupBox.Controls.Add(this.NameRadioButton);
            this.MainGroupBox.Controls.Add(this.SearchByLabel);
            this.MainGroupBox.Controls.Add(this.BarCodeLabel);
            this.MainGroupBox.Controls.Add(this.ProductLabel);
            this.MainGroupBox.Controls.Add(this.AmountText);
            this.MainGroupBox.Controls.Add(this.ReceiptNumberText);
            this.MainGroupBox.Controls.Add(this.ReceiptNumberLabel);
            this.MainGroupBox.Controls.Add(this.StoreCombo);
            this.MainGroupBox.Controls.Add(this.DeleteButton);
            this.MainGroupBox.Controls.Add(this.AddNewButton);
            this.MainGroupBox.Controls.Add(this.DescText);
            this.MainGroupBox.Controls.Add(this.DescLabel);
            this.MainGroupBox.Controls.Add(this.SubjectLabel);
            this.MainGroupBox.Controls.Add(this.DateLabel);
            this.MainGroupBox.Controls.Add(this.StoreLabel);
            this.MainGroupBox.Controls.Add(this.ProductListView);
            this.MainGroupBox.Controls.Add(this.AmountLabel);
            this.MainGroupBox.Controls.Add(this.RemnantUnitLabel);
            this.MainGroupBox.Controls.Add(this.AmountUnitLabel);
            this.MainGroupBox.Location = new System.Drawing.Point(12, 12);
            this.MainGroupBox.Name = "MainGroupBox";
            this.MainGroupBox.Size = new System.Drawing.Size(770, 344);
            this.MainGroupBox.TabIndex = 0;
            this.MainGroupBox.TabStop = false;
            this.MainGroupBox.Text = "مشخصات حواله خروج";
            // 
            // DescRefreshButton
            // 
            this.DescRefreshButton.AccessibleName = "درج توضیحات کالا";
            this.DescRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescRefreshButton.Image = global::TalveBex.Properties.Resources.Refresh_13;
            this.DescRefreshButton.Location = new System.Drawing.Point(408, 83);
            this.DescRefreshButton.Name = "DescRefreshButton";
            this.DescRefreshButton.Size = new System.Drawing.Size(21, 21);
            this.DescRefreshButton.TabIndex = 7;
            this.ToolTip1.SetToolTip(this.DescRefreshButton, "درج توضیحات کالا");
            this.DescRefreshButton.UseVisualStyleBackColor = true;
            this.DescRefreshButton.Click += new System.EventHandler(this.DescRefreshButton_Click);
            // 
            // ItemDescText
            // 
            this.ItemDescText.AccessibleName = "توضیحات ردیف";
            this.ItemDescText.Location = new System.Drawing.Point(435, 83);
            this.ItemDescText.Multiline = true;
            this.ItemDescText.Name = "ItemDescText";
            this.ItemDescText.Size = new System.Drawing.Size(253, 21);
            this.ItemDescText.TabIndex = 6;
            // 
            // ItemDescLabel
            // 
            this.ItemDescLabel.AutoSize = true;
            this.ItemDescLabel.Location = new System.Drawing.Point(694, 86);
            this.ItemDescLabel.Name = "ItemDescLabel";
            this.ItemDescLabel.Size = new System.Drawing.Size(51, 13);
            this.ItemDescLabel.TabIndex = 129;
            this.ItemDescLabel.Text = "توضیحات:";
            // 
            // DownBottomButton
            // 
            this.DownBottomButton.Enabled = false;
            this.DownBottomButton.Image = global::TalveBex.Properties.Resources.down_2;
            this.DownBottomButton.Location = new System.Drawing.Point(22, 210);
            this.DownBottomButton.Name = "DownBottomButton";
            this.DownBottomButton.Size = new System.Drawing.Size(21, 21);
            this.DownBottomButton.TabIndex = 16;
            this.DownBottomButton.UseVisualStyleBackColor = true;
            this.DownBottomButton.Click += new System.EventHandler(this.DownBottomButton_Click);
            // 
            // ShiftDownButton
            // 
            this.ShiftDownButton.Enabled = false;
            this.ShiftDownButton.Image = global::TalveBex.Properties.Resources.down_1;
            this.ShiftDownButton.Location = new System.Drawing.Point(22, 180);
            this.ShiftDownButton.Name = "ShiftDownButton";
            this.ShiftDownButton.Size = new System.Drawing.Size(21, 21);
            this.ShiftDownButton.TabIndex = 15;
            this.ShiftDownButton.UseVisualStyleBackColor = true;
            this.ShiftDownButton.Click += new System.EventHandler(this.ShiftDownButton_Click);
            // 
            // ShiftUpButton
            // 
            this.ShiftUpButton.Enabled = false;
            this.ShiftUpButton.Image = global::TalveBex.Properties.Resources.up_1;
            this.ShiftUpButton.Location = new System.Drawing.Point(22, 150);
            this.ShiftUpButton.Name = "ShiftUpButton";
            this.ShiftUpButton.Size = new System.Drawing.Size(21, 21);
            this.ShiftUpButton.TabIndex = 14;
            this.ShiftUpButton.UseVisualStyleBackColor = true;
            this.ShiftUpButton.Click += new System.EventHandler(this.ShiftUpButton_Click);
            // 
            // UpTopButton
            // 
            this.UpTopButton.Enabled = false;
            this.UpTopButton.Image = global::TalveBex.Properties.Resources.up_2;
            this.UpTopButton.Location = new System.Drawing.Point(22, 120);
            this.UpTopButton.Name = "UpTopButton";
            this.UpTopButton.Size = new System.Drawing.Size(21, 21);
            this.UpTopButton.TabIndex = 13;
            this.UpTopButton.UseVisualStyleBackColor = true;
            this.UpTopButton.Click += new System.EventHandler(this.UpTopButton_Click);
            // 
            // RemnantText
            // 
            this.RemnantText.AcceptNegative = true;
            this.RemnantText.AccessibleName = "موجودی";
            this.RemnantText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RemnantText.Format = "";
            this.RemnantText.HasDecimal = true;
            this.RemnantText.Location = new System.Drawing.Point(171, 83);
            this.RemnantText.MaxLength = 17;
            this.RemnantText.Name = "RemnantText";
            this.RemnantText.ReadOnly = true;
            this.RemnantText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RemnantText.Size = new System.Drawing.Size(94, 21);
            this.RemnantText.TabIndex = 10;
            // 
            // RemnantLabel
            // 
            this.RemnantLabel.AutoSize = true;
            this.RemnantLabel.Location = new System.Drawing.Point(270, 86);
            this.RemnantLabel.Name = "RemnantLabel";
            this.RemnantLabel.Size = new System.Drawing.Size(137, 13);
            this.RemnantLabel.TabIndex = 114;
            this.RemnantLabel.Text = "موجودی کالا در انبار:";
            // 
            // CodeRadioButton
            // 
            this.CodeRadioButton.AccessibleName = "کد کالا";
            this.CodeRadioButton.AutoSize = true;
            this.CodeRadioButton.Location = new System.Drawing.Point(408, 31);
            this.CodeRadioButton.Name = "CodeRadioButton";
            this.CodeRadioButton.Size = new System.Drawing.Size(64, 17);
            this.CodeRadioButton.TabIndex = 0;
            this.CodeRadioButton.Text = "کد کالا";
            this.CodeRadioButton.UseVisualStyleBackColor = true;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(695, 60);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(50, 13);
            this.CodeLabel.TabIndex = 111;
            this.CodeLabel.Text = "کد کالا:";
            this.CodeLabel.Visible = false;
            // 
            // ProductAddButton
            // 
            this.ProductAddButton.Image = global::TalveBex.Properties.Resources.plus;
            this.ProductAddButton.Location = new System.Drawing.Point(381, 56);
            this.ProductAddButton.Name = "ProductAddButton";
            this.ProductAddButton.Size = new System.Drawing.Size(21, 21);
            this.ProductAddButton.TabIndex = 9;
            this.ToolTip1.SetToolTip(this.ProductAddButton, "افزودن کالای جدید");
            this.ProductAddButton.UseVisualStyleBackColor = true;
            this.ProductAddButton.Click += new System.EventHandler(this.ProductAddButton_Click);
            // 
            // SubjectAddButton
            // 
            this.SubjectAddButton.Image = global::TalveBex.Properties.Resources.plus;
            this.SubjectAddButton.Location = new System.Drawing.Point(446, 277);
            this.SubjectAddButton.Name = "SubjectAddButton";
            this.SubjectAddButton.Size = new System.Drawing.Size(21, 21);
            this.SubjectAddButton.TabIndex = 19;
            this.ToolTip1.SetToolTip(this.SubjectAddButton, "افزودن شخص جدید");
            this.SubjectAddButton.UseVisualStyleBackColor = true;
            this.SubjectAddButton.Click += new System.EventHandler(this.SubjectAddButton_Click);
            // 
            // BarCodeRadioButton
            // 
            this.BarCodeRadioButton.AccessibleName = "بارکد";
            this.BarCodeRadioButton.AutoSize = true;
            this.BarCodeRadioButton.Location = new System.Drawing.Point(516, 31);
            this.BarCodeRadioButton.Name = "BarCodeRadioButton";
            this.BarCodeRadioButton.Size = new System.Drawing.Size(72, 17);
            this.BarCodeRadioButton.TabIndex = 0;
            this.BarCodeRadioButton.Text = "بارکد";
            this.BarCodeRadioButton.UseVisualStyleBackColor = true;
            this.BarCodeRadioButton.CheckedChanged += new System.EventHandler(this.SearchRadioButton_CheckedChanged);
            // 
            // NameRadioButton
            // 
            this.NameRadioButton.AccessibleName = "نام کالا";
            this.NameRadioButton.AutoSize = true;
            this.NameRadioButton.Checked = true;
            this.NameRadioButton.Location = new System.Drawing.Point(632, 31);
            this.NameRadioButton.Name = "NameRadioButton";
            this.NameRadioButton.Size = new System.Drawing.Size(56, 17);
            this.NameRadioButton.TabIndex = 0;
            this.NameRadioButton.TabStop = true;
            this.NameRadioButton.Text = "نام کالا";
            this.NameRadioButton.UseVisualStyleBackColor = true;
            this.NameRadioButton.CheckedChanged += new System.EventHandler(this.SearchRadioButton_CheckedChanged);
            // 
            // SearchByLabel
            // 
            this.SearchByLabel.AutoSize = true;
            this.SearchByLabel.Location = new System.Drawing.Point(694, 35);
            this.SearchByLabel.Name = "SearchByLabel";
            this.SearchByLabel.Size = new System.Drawing.Size(58, 13);
            this.SearchByLabel.TabIndex = 84;
            this.SearchByLabel.Text = "جستجو با:";
            // 
            // BarCodeLabel
            // 
            this.BarCodeLabel.AutoSize = true;
            this.BarCodeLabel.Location = new System.Drawing.Point(695, 60);
            this.BarCodeLabel.Name = "BarCodeLabel";
            this.BarCodeLabel.Size = new System.Drawing.Size(58, 13);
            this.BarCodeLabel.TabIndex = 85;
            this.BarCodeLabel.Text = "بارکد:";
            this.BarCodeLabel.Visible = false;
            // 
            // ProductLabel
            // 
            this.ProductLabel.AutoSize = true;
            this.ProductLabel.Location = new System.Drawing.Point(695, 60);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.Size = new System.Drawing.Size(42, 13);
            this.ProductLabel.TabIndex = 83;
            this.ProductLabel.Text = "نام کالا:";
            // 
            // ReceiptNumberLabel
            // 
            this.ReceiptNumberLabel.AutoSize = true;
            this.ReceiptNumberLabel.Location = new System.Drawing.Point(695, 253);
            this.ReceiptNumberLabel.Name = "ReceiptNumberLabel";
            this.ReceiptNumberLabel.Size = new System.Drawing.Size(69, 13);
            this.ReceiptNumberLabel.TabIndex = 78;
            this.ReceiptNumberLabel.Text = "شماره حواله:";
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.SystemColors.Control;
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Location = new System.Drawing.Point(22, 81);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(86, 23);
            this.DeleteButton.TabIndex = 12;
            this.DeleteButton.Text = "حذف";
            this.ToolTip1.SetToolTip(this.DeleteButton, "حذف ردیف انتخاب شده (Ctrl+D)");
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // AddNewButton
            // 
            this.AddNewButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AddNewButton.Location = new System.Drawing.Point(22, 28);
            this.AddNewButton.Name = "AddNewButton";
            this.AddNewButton.Size = new System.Drawing.Size(86, 49);
            this.AddNewButton.TabIndex = 11;
            this.AddNewButton.Text = "افزودن";
            this.AddNewButton.UseVisualStyleBackColor = false;
            this.AddNewButton.Click += new System.EventHandler(this.AddNewButton_Click);
            // 
            // DescText
            // 
            this.DescText.AccessibleName = "توضیحات";
            this.DescText.Location = new System.Drawing.Point(22, 250);
            this.DescText.Multiline = true;
            this.DescText.Name = "DescText";
            this.DescText.Size = new System.Drawing.Size(312, 74);
            this.DescText.TabIndex = 21;
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(340, 253);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(51, 13);
            this.DescLabel.TabIndex = 76;
            this.DescLabel.Text = "توضیحات:";
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.AutoSize = true;
            this.SubjectLabel.Location = new System.Drawing.Point(694, 280);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(54, 13);
            this.SubjectLabel.TabIndex = 70;
            this.SubjectLabel.Text = "تحویل گیرنده:";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(695, 308);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(59, 13);
            this.DateLabel.TabIndex = 67;
            this.DateLabel.Text = "تاریخ حواله:";
            // 
            // StoreLabel
            // 
            this.StoreLabel.AutoSize = true;
            this.StoreLabel.Location = new System.Drawing.Point(270, 32);
            this.StoreLabel.Name = "StoreLabel";
            this.StoreLabel.Size = new System.Drawing.Size(44, 13);
            this.StoreLabel.TabIndex = 54;
            this.StoreLabel.Text = "انبار:";
            // 
            // ProductListView
            // 
            this.ProductListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ProductListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RowColumn,
            this.ProductColumn,
            this.UnitColumn,
            this.AmountColumn,
            this.StoreIDColumn,
            this.StoreColumn,
            this.DescColumn});
            this.ProductListView.FullRowSelect = true;
            this.ProductListView.GridLines = true;
            this.ProductListView.HideSelection = false;
            this.ProductListView.Location = new System.Drawing.Point(49, 120);
            this.ProductListView.MultiSelect = false;
            this.ProductListView.Name = "ProductListView";
            this.ProductListView.RightToLeftLayout = true;
            this.ProductListView.Size = new System.Drawing.Size(721, 111);
            this.ProductListView.TabIndex = 12;
            this.ProductListView.UseCompatibleStateImageBehavior = false;
            this.ProductListView.View = System.Windows.Forms.View.Details;
            this.ProductListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ProductListView_ColumnClick);
            this.ProductListView.SelectedIndexChanged += new System.EventHandler(this.ProductListView_SelectedIndexChanged);
            this.ProductListView.DoubleClick += new System.EventHandler(this.ProductListView_DoubleClick);
            // 
            // RowColumn
            // 
            this.RowColumn.Text = "ردیف";
            this.RowColumn.Width = 40;
            // 
            // ProductColumn
            // 
            this.ProductColumn.Text = "نام کالا";
            this.ProductColumn.Width = 200;
            // 
            // UnitColumn
            // 
            this.UnitColumn.Text = "واحد";
            this.UnitColumn.Width = 40;
            // 
            // AmountColumn
            // 
            this.AmountColumn.Text = "مقدار";
            this.AmountColumn.Width = 70;
            // 
            // StoreIDColumn
            // 
            this.StoreIDColumn.Text = "کد انبار";
            this.StoreIDColumn.Width = 45;
            // 
            // StoreColumn
            // 
            this.StoreColumn.Text = "انبار";
            this.StoreColumn.Width = 120;
            // 
            // DescColumn
            // 
            this.DescColumn.Text = "توضیحات";
            this.DescColumn.Width = 180;
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(270, 59);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(66, 13);
            this.AmountLabel.TabIndex = 56;
            this.AmountLabel.Text = "مقدار:";
            // 
            // RemnantUnitLabel
            // 
            this.RemnantUnitLabel.Location = new System.Drawing.Point(114, 86);
            this.RemnantUnitLabel.Name = "RemnantUnitLabel";
            this.RemnantUnitLabel.Size = new System.Drawing.Size(51, 13);
            this.RemnantUnitLabel.TabIndex = 56;
            // 
            // AmountUnitLabel
            // 
            this.AmountUnitLabel.Location = new System.Drawing.Point(114, 60);
            this.AmountUnitLabel.Name = "AmountUnitLabel";
            this.AmountUnitLabel.Size = new System.Drawing.Size(51, 13);
            this.AmountUnitLabel.TabIndex = 56;
            // 
            // SimilarProductCheck
            // 
            this.SimilarProductCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SimilarProductCheck.AutoSize = true;
            this.SimilarProductCheck.Checked = true;
            this.SimilarProductCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SimilarProductCheck.Location = new System.Drawing.Point(12, 366);
            this.SimilarProductCheck.Name = "SimilarProductCheck";
            this.SimilarProductCheck.Size = new System.Drawing.Size(206, 17);
            this.SimilarProductCheck.TabIndex = 14;
            this.SimilarProductCheck.Text = "ادغام کالاهای مشابه در یک ردیف";
            this.SimilarProductCheck.UseVisualStyleBackColor = true;
            // 
            // BottomLineLabel
            // 
            this.BottomLineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.BottomLineLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLineLabel.Location = new System.Drawing.Point(0, 392);
            this.BottomLineLabel.Name = "BottomLineLabel";
            this.BottomLineLabel.Size = new System.Drawing.Size(794, 5);
            this.BottomLineLabel.TabIndex = 17;
            this.BottomLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExitAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelFormButton;
            this.ClientSize = new System.Drawing.Size(794, 397);
            this.Controls.Add(this.BottomLineLabel);
            this.Controls.Add(this.SimilarProductCheck);
            this.Controls.Add(this.MainGroupBox);
            this.Controls.Add(this.RecordButton);
            this.Controls.Add(this.CancelFormButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExitAddForm";
            this.Text = "ثبت خروج از انبار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExitAddForm_FormClosing);
            this.Load += new System.EventHandler(this.ExitAddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExitAddForm_KeyDown);
            this.MainGroupBox.ResumeLayout(false);
            this.MainGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button RecordButton;
        /// <summary>
        /// Validates the voucher header (number, subject and date) before a save.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender Validator1;
        private System.Windows.Forms.Button CancelFormButton;
        /// <summary>
        /// Validates the row-entry controls before a row is added.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender Validator2;
        private System.Windows.Forms.GroupBox MainGroupBox;
        private System.Windows.Forms.TextBox DescText;
        private System.Windows.Forms.Label DescLabel;
        private System.Windows.Forms.Label SubjectLabel;
        private System.Windows.Forms.Label DateLabel;
        /// <summary>
        /// Each row's Tag holds the product ID. The sub-item order is fixed by the column order set
        /// up in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ListView ProductListView;
        private System.Windows.Forms.ColumnHeader ProductColumn;
        private System.Windows.Forms.ColumnHeader AmountColumn;
        private System.Windows.Forms.ColumnHeader StoreColumn;
        private System.Windows.Forms.Label AmountLabel;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button AddNewButton;
        /// <summary>
        /// A drop-down-list combo, so its text always names an existing store once one is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox StoreCombo;
        private System.Windows.Forms.Label StoreLabel;
        private System.Windows.Forms.ColumnHeader StoreIDColumn;
        private System.Windows.Forms.TextBox ReceiptNumberText;
        private System.Windows.Forms.Label ReceiptNumberLabel;
        private ValdaLor.Controls.NumericTextBox AmountText;
        private ValdaLor.Controls.EasyCompletionComboBox BarCodeCombo;
        private ValdaLor.Controls.EasyCompletionComboBox ProductCombo;
        private System.Windows.Forms.RadioButton BarCodeRadioButton;
        private System.Windows.Forms.RadioButton NameRadioButton;
        private System.Windows.Forms.Label SearchByLabel;
        private System.Windows.Forms.Label BarCodeLabel;
        private System.Windows.Forms.Label ProductLabel;
        private ValdaLor.Controls.EasyCompletionComboBox ExitSubjectCombo;
        /// <summary>
        /// Controls whether AddNewButton_Click merges a matching product and store into an existing
        /// row.
        /// </summary>
        private System.Windows.Forms.CheckBox SimilarProductCheck;
        private System.Windows.Forms.Button SubjectAddButton;
        private System.Windows.Forms.Button ProductAddButton;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.TextBox CodeText;
        private System.Windows.Forms.RadioButton CodeRadioButton;
        private ValdaLor.EasyDateTime ExitDate;
        private System.Windows.Forms.ColumnHeader UnitColumn;
        private ValdaLor.Controls.NumericTextBox RemnantText;
        private System.Windows.Forms.Label RemnantLabel;
        private System.Windows.Forms.Button DownBottomButton;
        private System.Windows.Forms.Button ShiftDownButton;
        private System.Windows.Forms.Button ShiftUpButton;
        private System.Windows.Forms.Button UpTopButton;
        private System.Windows.Forms.ColumnHeader RowColumn;
        private System.Windows.Forms.ColumnHeader DescColumn;
        private System.Windows.Forms.TextBox ItemDescText;
        private System.Windows.Forms.Label ItemDescLabel;
        private System.Windows.Forms.Label RemnantUnitLabel;
        private System.Windows.Forms.Label AmountUnitLabel;
        private System.Windows.Forms.Label BottomLineLabel;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Button DescRefreshButton;
    }
}
