/*
 * Builds serial strings for category records and writes them to a serial table, or writes address
 * rows when the shared-registration button is used. On load, the form fills a major-category combo
 * and loads every active tblCategory row into MAPPosList. It refills the minor-category combo
 * whenever the major selection changes. A serial is the trimmed unit code, then a counter
 * zero-padded by the format picked by the machine-type index, then the trimmed control code. Both
 * action buttons validate, log the activity and pass the selected major and minor ids to a writer
 * method, where id 0 means no filter; each writer opens and closes the shared connection itself.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Products
{

    public class CreateSerialForm : LocalForm
    {
        /// <summary>
        /// Combo entry pairing an id with display text. ToString returns the name so the ComboBox
        /// shows it, and id 0 marks the placeholder entry that the writer methods treat as no
        /// filter.
        /// </summary>
        class POSDITEM
        {
            public int category_id;
            public string category_name;

            public override string ToString()
            {
                return category_name;
            }
        }

        /// <summary>
        /// One active tblCategory row as loaded at form load. In UnitSerialMK, category_name
        /// doubles as a flag: entries with an empty name are the ones that receive a serial.
        /// </summary>
        class POSITems
        {
            public int pos_id;
            public int category_id;
            public int major_id;
            public string category_name;
        }

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private ValidatorExtender extender;
        private Button cmdOK;
        private Button cmdCancel;
        private Label label1;
        private Label label5;
        private Label label4;
        private ComboBox cmbMachineType;
        private ComboBox cmbCategory;
        private ComboBox cmbMajor;
        private Label label2;
        private TextBox txtUnitCode;
        private TextBox txtControlCode;
        private Label label3;
        private NumericTextBox txtNO;
        private Label label6;
        private Label label7;
        private TextBox txtMarge;
        private CheckBox chkFrint;
        private Button cmdCommonAdd;
        /// <summary>
        /// Filled once in the Load handler and read by both writer methods. UnitSerialMK may blank
        /// category_name values in place, and that change lasts for the life of this form instance.
        /// </summary>
        private List<POSITems> MAPPosList = new List<POSITems>();

        public CreateSerialForm()
        {
            InitializeComponent();
        }

        private void CreateSerialForm_Load(object sender, EventArgs e)
        {
            // Setting index 2 raises SelectedIndexChanged, which is wired to the preview handler,
            // so the preview box is filled before the user types anything; index 2 uses the
            // nine-digit format.
            this.cmbMachineType.SelectedIndex = 2;

            // Added first so it sits at index 0, which is the index selected after loading.
            POSDITEM item = new POSDITEM();
            item.category_name = "전체";
            item.category_id = 0;
            this.cmbMajor.Items.Add(item);

            ValdaLor.Code.Utils.OpenConnection();
            string sql = "SELECT category_id, category_name FROM tblMajorCategory";


            // In the Order software the major list comes from table categories instead; MAPPosList
            // below is read from tblCategory in either case.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                sql = "SELECT category_id, category_name FROM tblTableCategory";
            }

            OleDbDataReader reader = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new POSDITEM();
                item.category_name = reader[1].ToString();
                // The direct cast needs the first column to come back as a 32-bit integer; any
                // other runtime type throws InvalidCastException.
                item.category_id = (int)reader[0];
                this.cmbMajor.Items.Add(item);
            }
            reader.Close();
            // Only rows with status 'y' and cancel 0 enter MAPPosList, so inactive rows never get
            // serials or address rows.
            sql = "SELECT id, category_id, category_name, major_id FROM tblCategory where status = 'y' and cancel = 0";
            reader = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                POSITems POSItem = new POSITems();
                POSItem.pos_id = (int)reader["id"];
                POSItem.category_id = (int)reader["category_id"];
                POSItem.major_id = (int)reader["major_id"];
                POSItem.category_name = reader["category_name"].ToString();
                this.MAPPosList.Add(POSItem);
            }
            reader.Close();

            // Closed here before the selection below, because the major handler calls
            // OpenConnection on its own.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Moving from no selection to index 0 already raises cmbMajor_SelectedIndexChanged.
            // The explicit call after it runs the handler a second time, which does not duplicate
            // entries because the handler clears cmbCategory first.
            this.cmbMajor.SelectedIndex = 0;

            cmbMajor_SelectedIndexChanged(sender, e);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Runs the required-field rules and the custom txtNO check; on failure nothing is
            // logged or written and the form stays open.
            if (!extender.Validate())
            {
                return;
            }

            ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateSerial, true);
            // After loading, both combos always hold a selected POSDITEM, because the major
            // handler always ends by selecting the category placeholder.
            POSDITEM selmajor = (POSDITEM)this.cmbMajor.SelectedItem;
            POSDITEM selctg = (POSDITEM)this.cmbCategory.SelectedItem;
            UnitSerialMK(selmajor.category_id, selctg.category_id);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Replaces the extender's default check for txtNO only. Empty text fails with the message,
        /// and any other text passes here, so UnitSerialMK's parse is what handles its value. Other
        /// controls keep their default validation.
        /// </summary>
        private void extender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtNO")
            {
                e.PerformDefault = false;
                if (txtNO.Text == "")
                {
                    e.ErrorString = "미입력된 항목이 있습니다.";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the minor combo for the current major id and leaves the id-0 placeholder first
        /// and selected. When the major placeholder is selected, the query asks for major_id = 0.
        /// </summary>
        private void cmbMajor_SelectedIndexChanged(object sender, EventArgs e)
        {
            POSDITEM item = (POSDITEM)this.cmbMajor.SelectedItem;
            this.cmbCategory.Items.Clear();

            POSDITEM item2 = new POSDITEM();
            item2.category_name = "전체";
            item2.category_id = 0;
            this.cmbCategory.Items.Add(item2);

            ValdaLor.Code.Utils.OpenConnection();
            // category_id is an int, so only digits are appended to the query text.
            string sql = "SELECT category_id, category_name FROM tblCategory where major_id = " + item.category_id.ToString();
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                sql = "SELECT category_id, category_name FROM tblTable where major_id = " + item.category_id.ToString();
            }
            OleDbDataReader reader = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item2 = new POSDITEM();
                item2.category_name = reader[1].ToString();
                item2.category_id = (int)reader[0];
                this.cmbCategory.Items.Add(item2);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.cmbCategory.SelectedIndex = 0;

        }
        /// <summary>
        /// Shared by TextChanged on both code boxes and SelectedIndexChanged on the machine-type
        /// combo. The counter is fixed at 15 rather than read from txtNO. For example, unit code A,
        /// type index 0 and control code X give A00015X, and index 2 gives A000000015X.
        /// </summary>
        private void txtUnitCode_TextChanged(object sender, EventArgs e)
        {
            int selectType = cmbMachineType.SelectedIndex;
            int sample = 15;
            // One format per machine-type item, eight in all. The same table appears in
            // UnitSerialMK, so changing one without the other makes the preview and the written
            // serials disagree.
            string[] serialFormats = new string[]
                                            { "00000",
                                              "0000000",
                                              "000000000",
                                              "00000",
                                              "0000000",
                                              "000000000",
                                              "0000",
                                              "000000" };

            txtMarge.Text = txtUnitCode.Text.Trim() + sample.ToString(serialFormats[selectType])
                            + txtControlCode.Text.Trim();

        }
        /// <summary>
        /// Writes one serial row per qualifying MAPPosList entry, counting up from the start number
        /// in txtNO. With majorid 0 the scope is all entries; with ctgid 0 it is entries of that
        /// major; otherwise it is entries whose category_id equals ctgid. Without the re-issue
        /// check, only entries with an empty category_name qualify. The counter wraps from above
        /// 999999999 back to 1.
        /// </summary>
        private void UnitSerialMK(int majorid, int ctgid)
        {
            string fullMargin;
            ValdaLor.Code.Utils.OpenConnection();
            int selectType = this.cmbMachineType.SelectedIndex;
            // The numeric box formats with thousands separators, so commas are removed before
            // parsing; 1,000 becomes 1000. A value outside int range makes int.Parse throw, and
            // nothing in this method catches it.
            int marge = int.Parse(this.txtNO.Text.Replace(",", ""));
            string[] serialFormats = new string[]
                                            { "00000",
                                              "0000000",
                                              "000000000",
                                              "00000",
                                              "0000000",
                                              "000000000",
                                              "0000",
                                              "000000" };

            fullMargin = "";
            if (majorid == 0)
            {
                if (chkFrint.Checked)
                {
                    // Re-issue with no major filter writes a serial for every entry, with no check
                    // against existing names.
                    for (int i = 0; i < this.MAPPosList.Count; i++)
                    {
                        fullMargin = txtUnitCode.Text.Trim() + marge.ToString(serialFormats[selectType])
                                     + txtControlCode.Text.Trim();
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT tblControl_Serial(flag, serial, payment_id, laneNo, hardware_id) VALUES(5, '" + fullMargin.Replace("'", "''") + "', "
                                                           + ValdaLor.Classes.User.CurrentUser.ID.ToString() + ", "
                                                           + this.MAPPosList[i].pos_id.ToString());
                        // Wrap example: a start of 999999999 writes that number, then the counter
                        // becomes 1000000000, exceeds the limit and resets to 1. Zero-padding only
                        // sets a minimum width, so longer numbers are written in full.
                        marge++;
                        if (marge > 999999999)
                        {
                            marge = 1;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.MAPPosList.Count; i++)
                    {
                        if (this.MAPPosList[i].category_name == "")
                        {
                            fullMargin = txtUnitCode.Text.Trim() + marge.ToString(serialFormats[selectType])
                                         + txtControlCode.Text.Trim();
                            // Steps the counter forward while the built serial equals some entry's
                            // category_name, so no written serial matches a name still in the
                            // list. Each step applies the same wrap rule.
                            while (this.MAPPosList.Exists(x => x.category_name == fullMargin))
                            {
                                marge++;
                                if (marge > 999999999)
                                {
                                    marge = 1;
                                }
                                fullMargin = txtUnitCode.Text.Trim() + marge.ToString(serialFormats[selectType])
                                             + txtControlCode.Text.Trim();
                            }
                            TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT tblControl_Serial(flag, serial, payment_id, laneNo, hardware_id) VALUES(5, '" + fullMargin.Replace("'", "''") + "', "
                                                               + ValdaLor.Classes.User.CurrentUser.ID.ToString() + ", "
                                                               + this.MAPPosList[i].pos_id.ToString());
                            marge++;
                            if (marge > 999999999)
                            {
                                marge = 1;
                            }
                        }
                    }
                }
            }
            else if (ctgid == 0)
            {
                if (chkFrint.Checked)
                {
                    for (int i = 0; i < this.MAPPosList.Count; i++)
                    {
                        if (this.MAPPosList[i].major_id == majorid)
                        {
                            // Blanking the names of this major makes the loop below treat those
                            // entries as needing a serial, and also removes those names from the
                            // collision check.
                            this.MAPPosList[i].category_name = "";
                        }
                    }
                }
                // Runs for both settings of the re-issue check; only the blanking above differs
                // between them.
                for (int i = 0; i < this.MAPPosList.Count; i++)
                {
                    if (this.MAPPosList[i].category_name == "" && this.MAPPosList[i].major_id == majorid)
                    {
                        fullMargin = txtUnitCode.Text.Trim() + marge.ToString(serialFormats[selectType])
                                     + txtControlCode.Text.Trim();
                        while (this.MAPPosList.Exists(x => x.category_name == fullMargin))
                        {
                            marge++;
                            if (marge > 999999999)
                            {
                                marge = 1;
                            }
                            fullMargin = txtUnitCode.Text.Trim() + marge.ToString(serialFormats[selectType])
                                         + txtControlCode.Text.Trim();
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT tblControl_Serial(flag, serial, payment_id, laneNo, hardware_id) VALUES(5, '" + fullMargin.Replace("'", "''") + "', "
                                                           + ValdaLor.Classes.User.CurrentUser.ID.ToString() + ", "
                                                           + this.MAPPosList[i].pos_id.ToString());
                        marge++;
                        if (marge > 999999999)
                        {
                            marge = 1;
                        }
                    }
                }
            }
            else
            {
                if (chkFrint.Checked)
                {
                    for (int i = 0; i < this.MAPPosList.Count; i++)
                    {
                        if (this.MAPPosList[i].category_id == ctgid)
                        {
                            // Same blanking as in the major branch, but it selects entries by
                            // category_id matching ctgid.
                            this.MAPPosList[i].category_name = "";
                        }
                    }
                }
                for (int i = 0; i < this.MAPPosList.Count; i++)
                {
                    if (this.MAPPosList[i].category_name == "" && this.MAPPosList[i].category_id == ctgid)
                    {
                        fullMargin = txtUnitCode.Text.Trim() + marge.ToString(serialFormats[selectType])
                                     + txtControlCode.Text.Trim();
                        while (this.MAPPosList.Exists(x => x.category_name == fullMargin))
                        {
                            marge++;
                            if (marge > 999999999)
                            {
                                marge = 1;
                            }
                            fullMargin = txtUnitCode.Text.Trim() + marge.ToString(serialFormats[selectType])
                                         + txtControlCode.Text.Trim();
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT tblControl_Serial(flag, serial, payment_id, laneNo, hardware_id) VALUES(5, '" + fullMargin.Replace("'", "''") + "', "
                                                           + ValdaLor.Classes.User.CurrentUser.ID.ToString() + ", "
                                                           + this.MAPPosList[i].pos_id.ToString());
                        marge++;
                        if (marge > 999999999)
                        {
                            marge = 1;
                        }
                    }
                }
            }
            // Closed once after all inserts; an exception thrown earlier skips this close.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Writes address rows with flag 7 and an empty address for the current user. With majorid
        /// 0 it writes one row with no hardware id. With ctgid 0 it writes one row per entry of
        /// that major. Otherwise it writes one row carrying ctgid itself as the hardware id.
        /// </summary>
        private void SettingPortValue(int majorid, int ctgid)
        {
            ValdaLor.Code.Utils.OpenConnection();
            if (majorid == 0)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT tblControl_MacAddress(flag, macAddress, payment_id) VALUES(7, '', " + ValdaLor.Classes.User.CurrentUser.ID.ToString());
            }
            else if (ctgid == 0)
            {
                for (int i = 0; i < this.MAPPosList.Count; i++)
                {
                    if (this.MAPPosList[i].major_id == majorid)
                    {
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(
                            "INSERT tblControl_MacAddress(flag, macAddress, payment_id, hardware_id) VALUES(7, '', " + ValdaLor.Classes.User.CurrentUser.ID.ToString()
                            + ", " + this.MAPPosList[i].pos_id.ToString());
                    }
                }
            }
            else
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(
                    "INSERT tblControl_MacAddress(flag, macAddress, payment_id, hardware_id) VALUES(7, '', " + ValdaLor.Classes.User.CurrentUser.ID.ToString()
                    + ", " + ctgid.ToString());
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Same flow as cmdOK_Click but calls SettingPortValue; txtNO is still validated even
        /// though that method does not read it.
        /// </summary>
        private void cmdCommonAdd_Click(object sender, EventArgs e)
        {
            if (!extender.Validate())
            {
                return;
            }

            ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateSerial, true);
            POSDITEM selmajor = (POSDITEM)this.cmbMajor.SelectedItem;
            POSDITEM selctg = (POSDITEM)this.cmbCategory.SelectedItem;
            SettingPortValue(selmajor.category_id, selctg.category_id);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Releases the container holding the extender before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event wiring to note: both code boxes and the machine-type combo feed the preview
        /// handler, while txtNO and cmbCategory have no change handlers, so editing the start
        /// number leaves the preview as it is. txtNO is marked required on the extender, whose
        /// ValidatePro event goes to extender_ValidatePro.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSerialForm));
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.chkFrint = new CheckBox();
            this.label7 = new Label();
            this.txtMarge = new TextBox();
            this.txtNO = new NumericTextBox();
            this.label6 = new Label();
            this.txtUnitCode = new TextBox();
            this.txtControlCode = new TextBox();
            this.cmbCategory = new ComboBox();
            this.cmbMajor = new ComboBox();
            this.cmbMachineType = new ComboBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.extender = new ValidatorExtender(this.components);
            this.cmdCommonAdd = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdOK.Location = new Point(181, 286);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "확인";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(262, 286);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "취소";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.chkFrint);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtMarge);
            this.groupBox1.Controls.Add(this.txtNO);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtUnitCode);
            this.groupBox1.Controls.Add(this.txtControlCode);
            this.groupBox1.Controls.Add(this.cmbCategory);
            this.groupBox1.Controls.Add(this.cmbMajor);
            this.groupBox1.Controls.Add(this.cmbMachineType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(325, 268);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "시리얼 생성";
            // 
            // chkFrint
            // 
            this.chkFrint.AutoSize = true;
            this.chkFrint.Location = new Point(35, 232);
            this.chkFrint.Name = "chkFrint";
            this.chkFrint.Size = new Size(158, 17);
            this.chkFrint.TabIndex = 7;
            this.chkFrint.Text = "기존 시리얼 다시 발급";
            this.chkFrint.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(199, 198);
            this.label7.Name = "label7";
            this.label7.Size = new Size(112, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "시리얼 미리보기";
            // 
            // txtMarge
            // 
            this.txtMarge.AccessibleName = "시리얼 미리보기";
            this.txtMarge.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtMarge.BackColor = SystemColors.Info;
            this.txtMarge.Location = new Point(28, 195);
            this.txtMarge.Name = "txtMarge";
            this.txtMarge.RightToLeft = RightToLeft.No;
            this.txtMarge.Size = new Size(165, 21);
            this.txtMarge.TabIndex = 6;
            // 
            // txtNO
            // 
            this.txtNO.AcceptNegative = false;
            this.txtNO.AccessibleName = "시작 번호";
            this.txtNO.Format = "#,##0";
            this.txtNO.HasDecimal = false;
            this.txtNO.Location = new Point(28, 168);
            this.txtNO.MaxLength = 17;
            this.txtNO.Name = "txtNO";
            this.extender.SetRequired(this.txtNO, true);
            this.txtNO.RightToLeft = RightToLeft.No;
            this.txtNO.Size = new Size(165, 21);
            this.txtNO.TabIndex = 5;
            this.txtNO.Text = "1";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(199, 171);
            this.label6.Name = "label6";
            this.label6.Size = new Size(81, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "시작 번호";
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.AccessibleName = "유닛 코드";
            this.txtUnitCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtUnitCode.Location = new Point(28, 87);
            this.txtUnitCode.MaxLength = 255;
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.RightToLeft = RightToLeft.No;
            this.txtUnitCode.Size = new Size(165, 21);
            this.txtUnitCode.TabIndex = 2;
            this.txtUnitCode.Text = "A";
            this.txtUnitCode.TextChanged += new EventHandler(this.txtUnitCode_TextChanged);
            // 
            // txtControlCode
            // 
            this.txtControlCode.AccessibleName = "관리 코드";
            this.txtControlCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtControlCode.Location = new Point(28, 141);
            this.txtControlCode.MaxLength = 255;
            this.txtControlCode.Name = "txtControlCode";
            this.txtControlCode.RightToLeft = RightToLeft.No;
            this.txtControlCode.Size = new Size(165, 21);
            this.txtControlCode.TabIndex = 4;
            this.txtControlCode.TextChanged += new EventHandler(this.txtUnitCode_TextChanged);
            // 
            // cmbCategory
            // 
            this.cmbCategory.AccessibleName = "소분류";
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new Point(28, 60);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new Size(165, 21);
            this.cmbCategory.TabIndex = 1;
            // 
            // cmbMajor
            // 
            this.cmbMajor.AccessibleName = "대분류";
            this.cmbMajor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMajor.FormattingEnabled = true;
            this.cmbMajor.Location = new Point(28, 33);
            this.cmbMajor.Name = "cmbMajor";
            this.cmbMajor.Size = new Size(165, 21);
            this.cmbMajor.TabIndex = 0;
            this.cmbMajor.SelectedIndexChanged += new EventHandler(this.cmbMajor_SelectedIndexChanged);
            // 
            // cmbMachineType
            // 
            this.cmbMachineType.AccessibleName = "기기 종류";
            this.cmbMachineType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMachineType.FormattingEnabled = true;
            this.cmbMachineType.Items.AddRange(new object[] {
                "유형 1",
                "유형 2",
                "유형 3",
                "유형 4",
                "유형 5",
                "유형 6",
                "유형 7",
                "유형 8"});
            this.cmbMachineType.Location = new Point(28, 114);
            this.cmbMachineType.Name = "cmbMachineType";
            this.cmbMachineType.Size = new Size(165, 21);
            this.cmbMachineType.TabIndex = 3;
            this.cmbMachineType.SelectedIndexChanged += new EventHandler(this.txtUnitCode_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(199, 117);
            this.label4.Name = "label4";
            this.label4.Size = new Size(50, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "기기 종류";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(199, 90);
            this.label3.Name = "label3";
            this.label3.Size = new Size(110, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "유닛 코드";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(199, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "소분류";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(199, 144);
            this.label5.Name = "label5";
            this.label5.Size = new Size(108, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "관리 코드";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(199, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "대분류";
            // 
            // extender
            // 
            this.extender.ValidatePro += new EventHandler<ValidateProEventArgs>(this.extender_ValidatePro);
            // 
            // cmdCommonAdd
            // 
            this.cmdCommonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCommonAdd.BackColor = Color.FromArgb(255, 192, 192);
            this.cmdCommonAdd.Location = new Point(12, 286);
            this.cmdCommonAdd.Name = "cmdCommonAdd";
            this.cmdCommonAdd.Size = new Size(110, 23);
            this.cmdCommonAdd.TabIndex = 3;
            this.cmdCommonAdd.Text = "공통 등록";
            this.cmdCommonAdd.UseVisualStyleBackColor = false;
            this.cmdCommonAdd.Click += new EventHandler(this.cmdCommonAdd_Click);
            // 
            // CreateSerialForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(349, 321);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCommonAdd);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSerialForm";
            this.Text = "시리얼 생성";
            this.Load += new EventHandler(this.CreateSerialForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
