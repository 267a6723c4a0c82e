/*
 * Loads lookup lists from the database into this dialog, and then, when an ID is given, an
 * existing manufacture record and its ingredient rows. Choosing a chemical fills LVItems with one
 * row per matching CONS_Combination entry, whose amount is scaled by the production count.
 * TBCount_TextChanged rescales those rows, and BtnEditOtherCase_Click changes the role columns of
 * a single row. BBOK_Click validates the input, then inserts or updates the header row and
 * rewrites all of its ingredient rows. All database work shares
 * TalveBex.Common.SqlHelper.Connection, which each handler opens and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Manufacturing
{
    public partial class ManufactureAddForm : LocalForm
    {
        /// <summary>
        /// Each list holds its entries in the same order as they were added to the matching combo
        /// box, so a combo's SelectedIndex can index the list directly. _unitTypes has no combo and
        /// is only scanned by chemical ID.
        /// </summary>
        List<ListEntry> _recentCodeTypes = new List<ListEntry>();
        List<ListEntry> _chemicalTypes = new List<ListEntry>();
        List<ListEntry> _unitTypes = new List<ListEntry>();
        /// <summary>
        /// Zero means a new record. After a successful insert it holds the new ID, so the save does
        /// not insert the record again.
        /// </summary>
        private int _id;
        /// <summary>
        /// Form_Load checks for "Edit" and "Copy". Any other value with a nonzero ID loads the
        /// record without its number, date or manager.
        /// </summary>
        private string _mod = "";

        public ManufactureAddForm(int id, string m)
        {
            InitializeComponent();
            _id = id;
            _mod = m;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // Starts on today's date. An "Edit" load replaces this date later.
            DTDate.Value = DateTime.Today;

            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
                DTDate.UsePersianFormat = false;

            // This connection stays open for every reader below and is closed only after the
            // existing record has been read.
            TalveBex.Common.SqlHelper.Connection.Open();

            // Fills a freshly generated number first. Only "Edit" mode overwrites it with the
            // stored number, so a copy gets a new one.
            TBNumber.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber("REC_Manufactures", "ID", "DateTime", "R_Number", ValdaLor.Classes.Constants.FactorPatterns.Manufacture);

            OleDbDataReader DR = new OleDbCommand("SELECT * FROM CONS_Units ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (DR.Read())
            {
                ListEntry RT = new ListEntry();
                RT.ID = (int)DR["ID"];
                RT.Name = DR["Name"].ToString();
                _recentCodeTypes.Add(RT);
                CBRecent.Items.Add(RT);
            }
            DR.Close();
            // Preselects the first entry for a new record. When an existing record is loaded, this
            // is cleared and then set from the stored name.
            CBRecent.SelectedIndex = 0;

            DR = new OleDbCommand("SELECT * FROM CONS_Chemicals", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (DR.Read())
            {
                ListEntry CT = new ListEntry();
                CT.ID = (int)DR["ID"];
                CT.Name = DR["Name"].ToString();
                CT.Code = DR["Code0"].ToString();
                CT.UnitID = (int)DR["UnitID"];
                CT.Unit = DR["Unit"].ToString();
                _chemicalTypes.Add(CT);
                CBChemicals.Items.Add(CT);
            }
            DR.Close();

            DR = new OleDbCommand("SELECT * FROM CONS_Combination", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (DR.Read())
            {
                ListEntry UT = new ListEntry();
                UT.ID = (int)DR["ID"];
                UT.Code = DR["Code0"].ToString();
                UT.UnitID = (int)DR["UnitID"];
                UT.Unit = DR["Unit"].ToString();
                // Parsed from the field's string form, so the value depends on the current
                // culture's number format.
                UT.Value = double.Parse(DR["Value"].ToString());
                UT.Hazards = DR["Hazards"].ToString();
                _unitTypes.Add(UT);
            }
            DR.Close();

            // An existing record's role, chemical and count are loaded in every mode. Number, date
            // and manager are restored only in "Edit".
            if (_id != 0)
            {
                CBRecent.SelectedIndex = -1;

                DR = new OleDbCommand("SELECT * FROM REC_Manufactures WHERE ID=" + _id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                DR.Read();

                if (_mod == "Edit")
                {
                    TBNumber.Text = DR["R_Number"].ToString();
                    DTDate.Value = (DateTime)DR["DateTime"];
                    TBSender.Text = DR["Manager"].ToString();
                }
                CBRecent.Text = DR["RecentName"].ToString();
                // If setting this text selects a chemical, CBChemicals_SelectedIndexChanged
                // rebuilds LVItems, and the stored count then rescales it through
                // TBCount_TextChanged. The loop below relies on those rows existing.
                CBChemicals.Text = DR["ChemicalName"].ToString();
                TBCount.Text = DR["Count"].ToString();
                DR.Close();

                DR = new OleDbCommand("SELECT * FROM REC_Manufactures_Welvafen_Plus WHERE M_ID=" + _id.ToString() + " ORDER BY ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // Stored rows are matched to list rows purely by position, in ID order. Stored
                // rows beyond the current row count are read but ignored.
                int i = 0;
                while (DR.Read())
                {
                    if (LVItems.Items.Count > i)
                    {
                        LVItems.Items[i].SubItems[5].Text = DR["TCasID"].ToString();
                        LVItems.Items[i].SubItems[6].Text = DR["TCasName"].ToString();
                        i++;
                    }
                }
                DR.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // A copy loads the source record's values but saves as a new record, because _id is
            // reset here, after loading.
            if (_mod == "Copy")
                _id = 0;

            // Column auto-sizing is skipped only when the AutoSizeList setting is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(LVItems);
        }

        private void BBCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Checks run in this order: field validation, a non-empty ingredient list, a
        /// duplicate-number prompt, and a future-date prompt. Answering No to either prompt aborts
        /// without touching the database.
        /// </summary>
        private void BBOK_Click(object sender, EventArgs e)
        {
            if (!VEBase.Validate())
                return;

            if (LVItems.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ ماده ٌای را اضافه نکرده اید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Rows with the form's own ID are excluded, so re-saving an edited record with its own
            // number does not prompt.
            if (TalveBex.Common.SqlHelper.Exists("REC_Manufactures", "R_Number", TBNumber.Text.Trim(), "ID", _id))
                if(MessageBoxFa.Show("این شماره قبلاً وارد شده است", "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return;

            // DTDate.Value is nullable. A null date compares as not greater than today, although
            // validation has already rejected null.
            DateTime? dt = DTDate.Value;
            if (dt > DateTime.Today)
                if(MessageBoxFa.Show("تاریخ انتخابی بزرگتر از تاریخ امروز است", "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return;


            TalveBex.Common.SqlHelper.Connection.Open();

            OleDbCommand CMD;

            if (_id == 0)
            {
                CMD = new OleDbCommand("SELECT MAX(ID) FROM REC_Manufactures ", TalveBex.Common.SqlHelper.Connection);

                // The new ID is MAX(ID) + 1. For example, 41 gives 42. On an empty table the
                // scalar is DBNull, the cast throws, and mid stays 1.
                int mid = 1;
                try
                {
                    mid = (int)CMD.ExecuteScalar() + 1;
                }
                catch
                {
                }

                CMD = new OleDbCommand("insert into REC_Manufactures ([ID],[R_Number],[DateTime],[ChemicalID],[UnitID],[Count],[RecentID],[Manager],[SaveUserID]) values (@New_Manufacture_1,@New_Manufacture_2,@New_Manufacture_3,@New_Manufacture_4,@New_Manufacture_5,@New_Manufacture_6,@New_Manufacture_7,@New_Manufacture_8,@New_Manufacture_9)", TalveBex.Common.SqlHelper.Connection);
                CMD.Parameters.AddWithValue("New_Manufacture_1", mid);
                CMD.Parameters.AddWithValue("New_Manufacture_2", TBNumber.Text.Trim());
                CMD.Parameters.AddWithValue("New_Manufacture_3", DTDate.Value);
                // Both the chemical and its unit come from the same _chemicalTypes entry, chosen
                // by the combo's SelectedIndex.
                CMD.Parameters.AddWithValue("New_Manufacture_4", _chemicalTypes[CBChemicals.SelectedIndex].ID);
                CMD.Parameters.AddWithValue("New_Manufacture_5", _chemicalTypes[CBChemicals.SelectedIndex].UnitID);
                CMD.Parameters.AddWithValue("New_Manufacture_6", double.Parse(TBCount.Text));
                CMD.Parameters.AddWithValue("New_Manufacture_7", _recentCodeTypes[CBRecent.SelectedIndex].ID);
                CMD.Parameters.AddWithValue("New_Manufacture_8", TBSender.Text.Trim());
                CMD.Parameters.AddWithValue("New_Manufacture_9", ValdaLor.Classes.User.CurrentUser.ID);
                CMD.ExecuteNonQuery();

                _id = mid;
            }
            else
            {
                CMD = new OleDbCommand("Update REC_Manufactures set [R_Number]=@UPD_Manufacture_1,[DateTime]=@UPD_Manufacture_2,[ChemicalID]=@UPD_Manufacture_3,[UnitID]=@UPD_Manufacture_4,[Count]=@UPD_Manufacture_5,[RecentID]=@UPD_Manufacture_6,[Manager]=@UPD_Manufacture_7,[SaveUserID]=@UPD_Manufacture_8 where [ID]=@UPD_Manufacture_9", TalveBex.Common.SqlHelper.Connection);
                CMD.Parameters.AddWithValue("UPD_Manufacture_1", TBNumber.Text.Trim());
                CMD.Parameters.AddWithValue("UPD_Manufacture_2", DTDate.Value);
                CMD.Parameters.AddWithValue("UPD_Manufacture_3", _chemicalTypes[CBChemicals.SelectedIndex].ID);
                CMD.Parameters.AddWithValue("UPD_Manufacture_4", _chemicalTypes[CBChemicals.SelectedIndex].UnitID);
                CMD.Parameters.AddWithValue("UPD_Manufacture_5", double.Parse(TBCount.Text));
                CMD.Parameters.AddWithValue("UPD_Manufacture_6", _recentCodeTypes[CBRecent.SelectedIndex].ID);
                CMD.Parameters.AddWithValue("UPD_Manufacture_7", TBSender.Text.Trim());
                CMD.Parameters.AddWithValue("UPD_Manufacture_8", ValdaLor.Classes.User.CurrentUser.ID);
                CMD.Parameters.AddWithValue("UPD_Manufacture_9", _id);
                CMD.ExecuteNonQuery();

                // The ingredient rows of an edited record are deleted here and all rows from
                // LVItems are inserted again below, so the stored rows always mirror the list.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM REC_Manufactures_Welvafen_Plus WHERE M_ID=" + _id.ToString());
            }

            CMD = new OleDbCommand("SELECT MAX(ID) FROM REC_Manufactures_Welvafen_Plus", TalveBex.Common.SqlHelper.Connection);

            // Ingredient IDs continue from the table's current maximum, incremented before each
            // insert. An empty table leaves newid at 0, so the IDs start at 1.
            int newid = 0;
            try
            {
                newid = (int)CMD.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0; i < LVItems.Items.Count; i++)
            {
                newid++;
                CMD = new OleDbCommand("INSERT INTO REC_Manufactures_Welvafen_Plus ([ID],[M_ID],[TCasID],[TValue],[TUnit]) VALUES (@New_Manufacture_Plus_1, @New_Manufacture_Plus_2, @New_Manufacture_Plus_3, @New_Manufacture_Plus_4, @New_Manufacture_Plus_5)", TalveBex.Common.SqlHelper.Connection);
                CMD.Parameters.AddWithValue("New_Manufacture_Plus_1", newid);
                CMD.Parameters.AddWithValue("New_Manufacture_Plus_2", _id);
                // Column 5 holds the role ID, column 3 the scaled amount, and the Tag holds the
                // unit ID set when the row was built.
                CMD.Parameters.AddWithValue("New_Manufacture_Plus_3", int.Parse(LVItems.Items[i].SubItems[5].Text));
                CMD.Parameters.AddWithValue("New_Manufacture_Plus_4", double.Parse(LVItems.Items[i].SubItems[3].Text));
                CMD.Parameters.AddWithValue("New_Manufacture_Plus_5", (int)LVItems.Items[i].Tag);
                CMD.ExecuteNonQuery();
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles the validator's per-control event. For each named control it turns off the
        /// default check and supplies its own rule and message. Any other control keeps the default
        /// behaviour.
        /// </summary>
        private void CancelProValidation(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "TBNumber" :
                    e.PerformDefault = false;
                    if (TBNumber.Text == "")
                    {
                        e.ErrorString = "شماره وارد نشده";
                        e.ValidateOK = false;
                    }
                    break;

                case "DTDate":
                    e.PerformDefault = false;
                    if (DTDate.Value == null)
                    {
                        e.ErrorString = "تاریخ وارد نشده";
                        e.ValidateOK = false;
                    }
                    break;

                // Text typed without a matching list item is rejected separately, because the save
                // indexes _chemicalTypes by SelectedIndex.
                case "CBChemicals":
                    e.PerformDefault = false;
                    if (CBChemicals.Text == "")
                    {
                        e.ErrorString = "مواد وارد نشده";
                        e.ValidateOK = false;
                    }
                    else if (CBChemicals.SelectedIndex == -1)
                    {
                        e.ErrorString = "مواد انتخاب نشده";
                        e.ValidateOK = false;
                    }
                    break;

                case "CBRecent":
                    e.PerformDefault = false;
                    if (CBRecent.Text.Trim() == "")
                    {
                        e.ErrorString = "نقش انتخاب نشده";
                        e.ValidateOK = false;
                    }
                    else if (CBRecent.SelectedIndex == -1)
                    {
                        e.ErrorString = "نقش انتخاب نشده";
                        e.ValidateOK = false;
                    }
                    break;

                // The count must parse and be greater than zero. The initial text "0" therefore
                // fails until the user changes it.
                case "TBCount":
                    e.PerformDefault = false;
                    double t;
                    if (TBCount.Text == "")
                    {
                        e.ErrorString = "مقدار وارد نشده";
                        e.ValidateOK = false;
                    }
                    else if (!double.TryParse(TBCount.Text, out t))
                    {
                        e.ErrorString = "مقدار وارد شده صحیح نیست";
                        e.ValidateOK = false;
                    }
                    else if (double.Parse(TBCount.Text) <= 0)
                    {
                        e.ErrorString = "مقدار وارد شده باید بزرگتر از 0 باشد";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }

        private void LVItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            BtnEditOtherCase.Enabled = LVItems.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Changing the chemical clears LVItems, so any role edits are lost. Each rebuilt row
        /// starts with the first entry of _recentCodeTypes as its role.
        /// </summary>
        private void CBChemicals_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBChemicals.SelectedIndex < 0)
                return;

            LVItems.Items.Clear();

            int ChemID = _chemicalTypes[CBChemicals.SelectedIndex].ID;

            TBTempUnit.Text = _chemicalTypes[CBChemicals.SelectedIndex].Unit;
            TBTempCode.Text = _chemicalTypes[CBChemicals.SelectedIndex].Code;

            double Cvalue = 0;
            if (TBCount.Text != "")
                double.TryParse(TBCount.Text, out Cvalue);

            int RowNum = 0;
            // CONS_Combination rows belong to the chosen chemical when their ID equals the
            // chemical's ID. Each amount is Value times the count; for example, 0.25 × 8 gives 2.
            // Column 4 receives Hazards.
            foreach (ListEntry S in _unitTypes)
            {
                if (S.ID == ChemID)
                {
                    RowNum += 1;
                    ListViewItem LI = new ListViewItem(new string[] { RowNum.ToString(), S.Unit, S.Code, (S.Value * Cvalue).ToString(), S.Hazards, _recentCodeTypes[0].ID.ToString(), _recentCodeTypes[0].Name });
                    LI.Tag = S.UnitID;
                    LVItems.Items.Add(LI);
                }
            }

            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(LVItems);
        }

        /// <summary>
        /// Unlike a chemical change, this only rewrites column 3 and keeps the role columns. It
        /// walks _unitTypes in the same order that built the rows, so row N gets the Nth matching
        /// entry.
        /// </summary>
        private void TBCount_TextChanged(object sender, EventArgs e)
        {
            int ChemID = 0;
            try
            {
                // With no chemical selected, SelectedIndex is -1 and the indexer throws. ChemID
                // then stays 0 and nothing is updated.
                ChemID = _chemicalTypes[CBChemicals.SelectedIndex].ID;
            }
            catch
            {
            }

            if (ChemID == 0)
                return;

            double Cvalue = 0;
            // Text that cannot be parsed as a number leaves the quantity at 0.
            if (TBCount.Text != "")
                double.TryParse(TBCount.Text, out Cvalue);

            int RowNum = 0;
            foreach (ListEntry S in _unitTypes)
            {
                if (S.ID == ChemID && LVItems.Items.Count > RowNum)
                {
                    LVItems.Items[RowNum].SubItems[3].Text = (S.Value * Cvalue).ToString();
                    RowNum += 1;
                }
            }
        }

        /// <summary>
        /// Also bound to LVItems.DoubleClick. It passes the selected row's name, amount, role ID
        /// and role name to ManufactureEditForm. Only the role columns are written back, and only
        /// on OK.
        /// </summary>
        private void BtnEditOtherCase_Click(object sender, EventArgs e)
        {
            string A1 = LVItems.SelectedItems[0].SubItems[1].Text;
            double A2 = double.Parse(LVItems.SelectedItems[0].SubItems[3].Text);
            int A3 = int.Parse(LVItems.SelectedItems[0].SubItems[5].Text);
            string A4 = LVItems.SelectedItems[0].SubItems[6].Text;

            ManufactureEditForm MEF = new ManufactureEditForm(A1, A2, A3, A4);
            if (MEF.ShowDialog() == DialogResult.OK)
            {
                LVItems.SelectedItems[0].SubItems[5].Text = MEF.ReturnSID.ToString();
                LVItems.SelectedItems[0].SubItems[6].Text = MEF.ReturnSName;

                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(LVItems);
            }
        }

        /// <summary>
        /// KeyPreview is on, so F10 reaches the form from any control. It runs the same checks as
        /// the OK button.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
                BBOK_Click(sender, e);
        }

        /// <summary>
        /// Computes the largest count the current stock allows. For each ingredient with a
        /// non-negative amount, stock left divided by the amount per unit gives a limit, and the
        /// smallest limit wins. For example, stocks of 10 and 3 with amounts 0.5 and 0.25 give 20
        /// and 12, so the result is 12.
        /// </summary>
        private void BtnCalcRecent_Click(object sender, EventArgs e)
        {
            if (!VEBase.Validate())
                return;

            if (LVItems.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ مواردی محاسبه نگردیده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Starts at double.MaxValue, so if no ingredient qualifies, that value is what gets
            // shown.
            double BarRaw = double.MaxValue;
            int ChemID = _chemicalTypes[CBChemicals.SelectedIndex].ID;
            foreach (ListEntry S in _unitTypes)
            {
                if (S.ID == ChemID)
                {
                    double val = S.Value;
                    if (!(val < 0))
                    {
                        // Results are read back through TalveBex.Storehouse.ProductTools.StockLeft after each call, so
                        // the call and the read must stay paired for each ingredient.
                        TalveBex.Storehouse.ProductTools.ExceedsStock(S.UnitID, 0, 0d);

                        double r = TalveBex.Storehouse.ProductTools.StockLeft / val;
                        if (r < BarRaw)
                            BarRaw = r;
                    }
                }
            }

            MessageBoxFa.Show("حداکثر مقدار تولید " + ValdaLor.Code.Utils.ToNumberStringList(BarRaw, false, true) + " " + TBTempCode.Text, "نتیجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// One shape serves all three lookup lists, and each list fills only the fields it uses.
        /// ToString returns Name, which is the text the combo boxes display.
        /// </summary>
        private struct ListEntry
        {
            public int ID;
            public string Name;
            public string Code;
            public int UnitID;
            public string Unit;
            public double Value;
            public string Hazards;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
