/*
 * Lets the user pick a parent asset type and either assign new codes to device code types or
 * archive them, with a live preview of the code format. On load, typeList gets a TypeID-0 "no
 * numbering" entry first, then the AT004_Type rows, each also added to cboParentType in the same
 * order. codeTypeList is filled from AT016_DeviceCodeType. OK passes the selected TypeID to
 * GenerateAutoCodes or GenerateFixedCodes, and Print passes it to ArchiveAutoCodes or
 * ArchiveFixedCodes. All four open Utils.OpenConnection, write ZI09_AssetManageHelper through
 * SqlHelper, and close SqlHelper.Connection. Codes come from BuildCode, which follows the same
 * rules as UpdateBarcodePreview but uses a real number instead of the sample 15.
 */
namespace TalveBex.Assets
{
    using System;


    using System.Collections.Generic;

    using System.ComponentModel;


    using System.Data.OleDb;

    using System.Drawing;


    using System.Windows.Forms;

    using ValdaLor.Classes;

    using ValdaLor.Code;

    using ValdaLor.Controls;

    using ValdaLor.Forms;



    /// <summary>

    /// 资产条码打印窗体

    /// </summary>

    public class AssetBarcodeForm : LocalForm
    {

        #region 内部类声明



        /// <summary>
        /// One row from AT004_Type or AT016_DeviceCodeType; ToString returns TypeName so a ComboBox
        /// shows that text.
        /// </summary>
        private class ComboBoxEx
        {

            public int TypeID;



            public string TypeName;



            /// <summary>
            /// Only set for codeTypeList rows, where it holds the TypeCode column; the generate and
            /// archive methods compare it with the selected parent TypeID.
            /// </summary>
            public int ParentID;



            /// <summary>
            /// An empty Prefix or Suffix marks a code type as not yet numbered; a database NULL
            /// also reads as empty because DBNull.ToString() returns an empty string.
            /// </summary>
            public string Prefix;



            public string Suffix;



            public override string ToString()
            {

                return this.TypeName;

            }

        }



        #endregion



        #region 自动生成代码

        private IContainer components;

        private GroupBox grpBarcode;

        private ValidatorExtender validator;

        private Button btnOk;

        private Button btnCancel;

        private Label lblParentCodeType;

        private Label lblSplit;

        private ComboBox cboASetStyle;

        private TextBox txtPrefix;

        private TextBox txtContext;

        private Label lblPrefix;

        private NumericTextBox txtNumbering;

        private Label lblStartBarcode;

        private Label label5;

        private TextBox txtBarcodeNow;

        private ComboBox cboBarcodeType;

        private Label label74;

        private ComboBox cboType;

        private Label lbImageWarningType;

        private Button btnPrint;

        private CheckBox chkManager;

        private EasyCompletionComboBox cboParentType;

        private Label label3;

        /// <summary>
        /// Kept index-aligned with cboParentType.Items, so cboParentType.SelectedIndex can be used
        /// directly as an index here; index 0 is the TypeID-0 entry added in Load.
        /// </summary>
        private List<ComboBoxEx> typeList = new List<ComboBoxEx>();

        /// <summary>
        /// Never shown in the UI; the generate methods read it for collision checks and targets,
        /// and GenerateAutoCodes and GenerateFixedCodes also blank its Prefix or Suffix values in
        /// memory.
        /// </summary>
        private List<ComboBoxEx> codeTypeList = new List<ComboBoxEx>();

        #endregion



        #region 构造函数初始化



        /// <summary>

        /// 构造器

        /// </summary>

        public AssetBarcodeForm()
        {

            this.InitializeComponent();

        }



        #endregion



        private void AssetBarcodeForm_Load(object sender, EventArgs e)
        {

            // cboType is wired to BarcodeType_SelectedIndexChanged too, so this first runs that
            // handler while cboBarcodeType is still -1, which takes its free-form branch. Setting
            // cboBarcodeType to 0 last then switches to numeric mode and forces style 7.
            this.cboType.SelectedIndex = 0;

            this.cboASetStyle.SelectedIndex = 1;

            this.cboBarcodeType.SelectedIndex = 0;

            // Sentinel entry with TypeID 0; the generate and archive methods treat 0 as "all code
            // types" rather than as a parent filter.
            ComboBoxEx n = new ComboBoxEx();

            n.TypeID = 0;

            n.TypeName = "（不带编号）";

            this.typeList.Add(n);

            this.cboParentType.Items.Add(n);

            Utils.OpenConnection();

            // Only rows with HandleType 'D' become selectable parents, in OrderID order, so list
            // position matches combo position.
            OleDbDataReader lb = new OleDbCommand("SELECT TypeID,TypeName,ParentID,Prefix,Suffix FROM AT004_Type WHERE HandleType='D' ORDER BY OrderID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (lb.Read())
            {

                n = new ComboBoxEx();

                n.TypeID = (int)(lb["TypeID"]);

                // The display text combines the row's Prefix, TypeName and Suffix through
                // ProductTitle.Build; TypeName alone is not kept.
                n.TypeName = ValdaLor.SettingsUC.ProductTitle.Build(lb["Prefix"].ToString(), lb["TypeName"].ToString(), lb["Suffix"].ToString(), "", "");

                this.typeList.Add(n);

                this.cboParentType.Items.Add(n);

            }

            // The reader is closed before the next command runs on the same connection.
            lb.Close();

            lb = new OleDbCommand("SELECT Prefix,Context,Suffix,TypeCode,TypeID FROM AT016_DeviceCodeType ORDER BY OrderID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (lb.Read())
            {

                n = new ComboBoxEx();

                n.TypeID = (int)(lb["TypeID"]);

                n.TypeName = lb["Context"].ToString();

                n.Prefix = lb["Prefix"].ToString();

                n.Suffix = lb["Suffix"].ToString();

                // TypeCode links a code type to its parent AT004_Type TypeID.
                n.ParentID = (int)(lb["TypeCode"]);

                this.codeTypeList.Add(n);

            }

            lb.Close();

            // Both loads finish before the connection closes; the generate methods later check
            // collisions only against these in-memory values and never re-query the database.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Selects the sentinel, so the default run targets every code type.
            this.cboParentType.SelectedIndex = 0;

        }



        private void btnCancel_Click(object sender, EventArgs e)
        {

            base.DialogResult = DialogResult.Cancel;

            base.Close();

        }



        /// <summary>
        /// The checks are chosen by comparing e.Control.Name with fixed strings. Setting
        /// PerformDefault to false replaces the validator's own check for that control, and any
        /// failure sets ErrorString and ValidateOK. In numeric mode (index 0) the prefix must parse
        /// as an integer. Index 1 uses StringTools.CodeASCII and any other index uses
        /// StringTools.Code39.
        /// </summary>
        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {

            if (e.Control.Name == "txtBarcode")
            {

                e.PerformDefault = false;

                if (this.cboBarcodeType.SelectedIndex == 0)
                {

                    if (this.txtPrefix.Text.Trim() == "")
                    {

                        e.ErrorString = "不能为空";

                        e.ValidateOK = false;

                        return;

                    }

                    int pn;

                    if (!int.TryParse(this.txtPrefix.Text.Trim(), out pn))
                    {

                        e.ErrorString = "条码素材项目前段不正确，格式要求为整数";

                        e.ValidateOK = false;

                        return;

                    }

                }

                else if (this.cboBarcodeType.SelectedIndex == 1)
                {

                    if (!StringTools.CodeASCII(this.txtPrefix.Text.Trim()))
                    {

                        e.ErrorString = "条形码条码素材项目前段格式不正确";

                        e.ValidateOK = false;

                        return;

                    }

                }

                else if (!StringTools.Code39(this.txtPrefix.Text.Trim()))
                {

                    e.ErrorString = "条码素材项目前段格式不正确";

                    e.ValidateOK = false;

                    return;

                }

            }

            else if (e.Control.Name == "txtContext")
            {

                e.PerformDefault = false;

                if (this.cboBarcodeType.SelectedIndex == 1)
                {

                    if (!StringTools.CodeASCII(this.txtContext.Text.Trim()))
                    {

                        e.ErrorString = "条形码条码素材项目后段格式不正确";

                        e.ValidateOK = false;

                        return;

                    }

                }

                else if (!StringTools.Code39(this.txtContext.Text.Trim()))
                {

                    e.ErrorString = "条码素材项目后段格式不正确";

                    e.ValidateOK = false;

                    return;

                }

            }

            else if (e.Control.Name == "txtCount")
            {

                e.PerformDefault = false;

                // Only an empty text fails here; digit-count and overflow problems are caught
                // later by the TryParse in btnOk_Click.
                if (this.txtNumbering.Text == "")
                {

                    e.ErrorString = "条码素材打印数量不正确";

                    e.ValidateOK = false;

                }

            }

        }



        /// <summary>
        /// Handles TextChanged on txtPrefix and txtContext and SelectedIndexChanged on
        /// cboASetStyle, rebuilding the preview from the current inputs. It indexes pD with the
        /// style index, so cboASetStyle must have a selection when it runs.
        /// </summary>
        private void UpdateBarcodePreview(object sender, EventArgs e)
        {

            int pB = this.cboASetStyle.SelectedIndex;

            // Fixed sample number used only for the preview.
            int pC = 15;

            // One format string per cboASetStyle entry; both have eight, so each style index 0–7
            // maps to one format. GenerateAutoCodes and GenerateFixedCodes repeat the same array,
            // so all three must be changed together.
            String[] pD = new string[]{ "1304", "45C8C76EA9FD4F3E93C5391247C7AB01", "2F0997043EE04760A498E9321674A3B9", "763AAD27CD514278BDDB9FAEA30ABB94", "1E32C26CC3054E048BD3CDFB311A2047", "1FED9C38F70240A08D2CFDCDC8726C59", "6A854B8FE83840E796C68CC61675E58F", "AT015" };

            if (this.cboBarcodeType.SelectedIndex == 0)
            {

                int pE = 0;

                // An unparsable prefix leaves pE at 0 rather than throwing, so the preview still
                // renders while the user is typing.
                int.TryParse(this.txtPrefix.Text.Trim(), out pE);

                // D9 pads the prefix to nine digits; for example, prefix "12" becomes "000000012"
                // before the formatted sample number is appended.
                this.txtBarcodeNow.Text = pE.ToString("D9") + pC.ToString(pD[pB]);

                // The check digit is computed over the whole nine-digit prefix plus the formatted
                // number, so it must be appended last.
                this.txtBarcodeNow.Text = this.txtBarcodeNow.Text + Numeral.GetCheckSum(this.txtBarcodeNow.Text).ToString();

                return;

            }

            // In the other modes, the prefix and txtContext surround the formatted number without
            // padding or a check digit.
            this.txtBarcodeNow.Text = this.txtPrefix.Text.Trim() + pC.ToString(pD[pB]) + this.txtContext.Text.Trim();

        }



        /// <summary>
        /// The activity is logged after validation passes, even if the method then returns because
        /// no parent is selected.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

            if (!this.validator.Validate())
            {

                return;

            }

            ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateBarcode, true);

            if (this.cboParentType.SelectedIndex < 0)
            {

                return;

            }

            int pN;

            // Dashes are removed before parsing, and the parse result only serves as a check. An
            // eleven-digit value such as 99999999999 exceeds int.MaxValue, fails TryParse and
            // shows the message instead of reaching int.Parse in the generate methods.
            if (!int.TryParse(this.txtNumbering.Text.Replace("-", ""), out pN))
            {

                MessageBox.Show("条码素材打印数量不正确");

                return;

            }

            // Index-aligned lookup; index 0 yields TypeID 0, which means all code types.
            int pF = this.typeList[this.cboParentType.SelectedIndex].TypeID;

            // cboType index 0 selects automatic numbering, and index 1 selects the fixed variant.
            if (this.cboType.SelectedIndex == 0)
            {

                this.GenerateAutoCodes(pF);

            }

            else
            {

                this.GenerateFixedCodes(pF);

            }

            base.DialogResult = DialogResult.OK;

            base.Close();

        }



        /// <summary>
        /// Same composition as UpdateBarcodePreview but with the given number. formats[styleIndex]
        /// must be in range, and the numeric branch rereads txtPrefix on every call.
        /// </summary>
        private string BuildCode(int number, string[] formats, int styleIndex)
        {

            if (this.cboBarcodeType.SelectedIndex == 0)
            {

                int pJ = 0;

                int.TryParse(this.txtPrefix.Text.Trim(), out pJ);

                string code = pJ.ToString("D9") + number.ToString(formats[styleIndex]);

                return code + Numeral.GetCheckSum(code).ToString();

            }

            return this.txtPrefix.Text.Trim() + number.ToString(formats[styleIndex]) + this.txtContext.Text.Trim();

        }



        /// <summary>
        /// a is the selected parent TypeID, and each assigned code is written to the Prefix column.
        /// When chkManager is checked, every matching code type is renumbered; otherwise only those
        /// whose Prefix is empty. Numbering starts at txtNumbering and advances by one after each
        /// assignment and after each collision, wrapping from 999999999 back to 1.
        /// </summary>
        private void GenerateAutoCodes(int a)
        {

            string code = "";

            Utils.OpenConnection();

            int pG = this.cboASetStyle.SelectedIndex;

            // int.Parse can throw on bad input; btnOk_Click's TryParse runs first to prevent that.
            int pH = int.Parse(this.txtNumbering.Text.Replace("-", ""));

            String[] pD = new string[]{ "1304", "45C8C76EA9FD4F3E93C5391247C7AB01", "2F0997043EE04760A498E9321674A3B9", "763AAD27CD514278BDDB9FAEA30ABB94", "1E32C26CC3054E048BD3CDFB311A2047", "1FED9C38F70240A08D2CFDCDC8726C59", "6A854B8FE83840E796C68CC61675E58F", "AT015" };

            // With a = 0, the loops cover every code type in codeTypeList, whatever its ParentID.
            if (a == 0)
            {

                if (this.chkManager.Checked)
                {

                    for (int pI = 0; pI < codeTypeList.Count; pI++)
                    {

                        code = this.BuildCode(pH, pD, pG);

                        // In this branch, codes are compared only with existing Suffix values
                        // before being used.
                        while (codeTypeList.Exists(x => x.Suffix == code))
                        {

                            pH = pH + 1;

                            if (pH > 999999999)
                            {

                                pH = 1;

                            }

                            code = this.BuildCode(pH, pD, pG);

                        }

                        // Single quotes in the code are doubled so the value stays inside the SQL
                        // string literal. Only the row whose TypeID matches this code type is
                        // updated, and it is marked Archive=1 with the current user as UpdateOper.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Prefix='" + code.Replace("'", "''") + "',Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + codeTypeList[pI].TypeID.ToString());

                        // Advancing after each write keeps codes distinct within one run, because
                        // codeTypeList is not updated with the values just assigned.
                        pH = pH + 1;

                        if (pH > 999999999)
                        {

                            pH = 1;

                        }

                    }

                }

                else
                {

                    for (int pI = 0; pI < codeTypeList.Count; pI++)
                    {

                        // Without chkManager, code types that already have a Prefix keep it and
                        // are skipped.
                        if (codeTypeList[pI].Prefix != "")
                        {

                            continue;

                        }

                        code = this.BuildCode(pH, pD, pG);

                        // A candidate is rejected if it equals any loaded Prefix or Suffix, and
                        // the number then advances until a free code is found.
                        while (codeTypeList.Exists(x => x.Prefix == code) || codeTypeList.Exists(x => x.Suffix == code))
                        {

                            pH = pH + 1;

                            if (pH > 999999999)
                            {

                                pH = 1;

                            }

                            code = this.BuildCode(pH, pD, pG);

                        }

                        TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Prefix='" + code.Replace("'", "''") + "',Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + codeTypeList[pI].TypeID.ToString());

                        pH = pH + 1;

                        if (pH > 999999999)
                        {

                            pH = 1;

                        }

                    }

                }

            }

            else
            {

                if (this.chkManager.Checked)
                {

                    for (int pK = 0; pK < codeTypeList.Count; pK++)
                    {

                        if (codeTypeList[pK].ParentID == a)
                        {

                            // Blanking the in-memory Prefix of every child of a makes the loop
                            // below treat them all as unnumbered; the database keeps the old
                            // values until each row is updated.
                            codeTypeList[pK].Prefix = "";

                        }

                    }

                }

                for (int pL = 0; pL < codeTypeList.Count; pL++)
                {

                    // Only children of the selected parent that have no Prefix are numbered.
                    if (codeTypeList[pL].Prefix != "" || codeTypeList[pL].ParentID != a)
                    {

                        continue;

                    }

                    code = this.BuildCode(pH, pD, pG);

                    while (codeTypeList.Exists(x => x.Prefix == code) || codeTypeList.Exists(x => x.Suffix == code))
                    {

                        pH = pH + 1;

                        if (pH > 999999999)
                        {

                            pH = 1;

                        }

                        code = this.BuildCode(pH, pD, pG);

                    }

                    TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Prefix='" + code.Replace("'", "''") + "',Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + codeTypeList[pL].TypeID.ToString());

                    pH = pH + 1;

                    if (pH > 999999999)
                    {

                        pH = 1;

                    }

                }

            }

            // Closed after all updates so every statement above shares one open connection.
            TalveBex.Common.SqlHelper.Connection.Close();

        }



        /// <summary>
        /// Mirrors GenerateAutoCodes, but uses the Suffix field to decide which code types are
        /// already numbered and which ones chkManager resets. New codes are still written to the
        /// Prefix column. With a = 0 and chkManager checked, collisions are checked only against
        /// Prefix values.
        /// </summary>
        private void GenerateFixedCodes(int a)
        {

            string code = "";

            Utils.OpenConnection();

            int pG = this.cboASetStyle.SelectedIndex;

            int pH = int.Parse(this.txtNumbering.Text.Replace("-", ""));

            String[] pD = new string[]{ "1304", "45C8C76EA9FD4F3E93C5391247C7AB01", "2F0997043EE04760A498E9321674A3B9", "763AAD27CD514278BDDB9FAEA30ABB94", "1E32C26CC3054E048BD3CDFB311A2047", "1FED9C38F70240A08D2CFDCDC8726C59", "6A854B8FE83840E796C68CC61675E58F", "AT015" };

            if (a == 0)
            {

                if (this.chkManager.Checked)
                {

                    for (int pI = 0; pI < codeTypeList.Count; pI++)
                    {

                        code = this.BuildCode(pH, pD, pG);

                        while (codeTypeList.Exists(x => x.Prefix == code))
                        {

                            pH = pH + 1;

                            if (pH > 999999999)
                            {

                                pH = 1;

                            }

                            code = this.BuildCode(pH, pD, pG);

                        }

                        TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Prefix='" + code.Replace("'", "''") + "',Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + codeTypeList[pI].TypeID.ToString());

                        pH = pH + 1;

                        if (pH > 999999999)
                        {

                            pH = 1;

                        }

                    }

                }

                else
                {

                    for (int pI = 0; pI < codeTypeList.Count; pI++)
                    {

                        // Here an existing Suffix, not Prefix, makes a code type be skipped.
                        if (codeTypeList[pI].Suffix != "")
                        {

                            continue;

                        }

                        code = this.BuildCode(pH, pD, pG);

                        while (codeTypeList.Exists(x => x.Prefix == code) || codeTypeList.Exists(x => x.Suffix == code))
                        {

                            pH = pH + 1;

                            if (pH > 999999999)
                            {

                                pH = 1;

                            }

                            code = this.BuildCode(pH, pD, pG);

                        }

                        TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Prefix='" + code.Replace("'", "''") + "',Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + codeTypeList[pI].TypeID.ToString());

                        pH = pH + 1;

                        if (pH > 999999999)
                        {

                            pH = 1;

                        }

                    }

                }

            }

            else
            {

                if (this.chkManager.Checked)
                {

                    for (int pK = 0; pK < codeTypeList.Count; pK++)
                    {

                        if (codeTypeList[pK].ParentID == a)
                        {

                            // Reset targets Suffix so the Suffix test in the next loop selects
                            // every child of a.
                            codeTypeList[pK].Suffix = "";

                        }

                    }

                }

                for (int pL = 0; pL < codeTypeList.Count; pL++)
                {

                    if (codeTypeList[pL].Suffix != "" || codeTypeList[pL].ParentID != a)
                    {

                        continue;

                    }

                    code = this.BuildCode(pH, pD, pG);

                    while (codeTypeList.Exists(x => x.Prefix == code) || codeTypeList.Exists(x => x.Suffix == code))
                    {

                        pH = pH + 1;

                        if (pH > 999999999)
                        {

                            pH = 1;

                        }

                        code = this.BuildCode(pH, pD, pG);

                    }

                    TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Prefix='" + code.Replace("'", "''") + "',Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + codeTypeList[pL].TypeID.ToString());

                    pH = pH + 1;

                    if (pH > 999999999)
                    {

                        pH = 1;

                    }

                }

            }

            TalveBex.Common.SqlHelper.Connection.Close();

        }



        /// <summary>
        /// Follows the same validation, logging and parent-selection steps as btnOk_Click, but only
        /// sets the archive flag, with no numbering and no txtNumbering check.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            if (!this.validator.Validate())
            {

                return;

            }

            ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateBarcode, true);

            if (this.cboParentType.SelectedIndex < 0)
            {

                return;

            }

            // Index 0 yields TypeID 0, which the archive methods treat as all rows.
            int typeID = this.typeList[this.cboParentType.SelectedIndex].TypeID;

            if (this.cboType.SelectedIndex == 0)
            {

                this.ArchiveAutoCodes(typeID);

            }

            else
            {

                this.ArchiveFixedCodes(typeID);

            }

            base.DialogResult = DialogResult.OK;

            base.Close();

        }



        /// <summary>
        /// With a = 0, one statement without a WHERE clause marks every ZI09_AssetManageHelper row
        /// archived. Otherwise each code type whose ParentID equals a gets its own update by
        /// TypeID. A parent with no children issues no statements.
        /// </summary>
        private void ArchiveAutoCodes(int a)
        {

            Utils.OpenConnection();

            if (a == 0)
            {

                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString());

            }

            else
            {

                for (int i = 0; i < this.codeTypeList.Count; i++)
                {

                    if (this.codeTypeList[i].ParentID == a)
                    {

                        TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + this.codeTypeList[i].TypeID.ToString());

                    }

                }

            }

            TalveBex.Common.SqlHelper.Connection.Close();

        }



        /// <summary>
        /// Issues the same statements as ArchiveAutoCodes; btnPrint_Click picks between the two
        /// with cboType.
        /// </summary>
        private void ArchiveFixedCodes(int a)
        {

            Utils.OpenConnection();

            if (a == 0)
            {

                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString());

            }

            else
            {

                for (int i = 0; i < this.codeTypeList.Count; i++)
                {

                    if (this.codeTypeList[i].ParentID == a)
                    {

                        TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE ZI09_AssetManageHelper SET Archive=1,UpdateOper=" + User.CurrentUser.ID.ToString() + " WHERE TypeID=" + this.codeTypeList[i].TypeID.ToString());

                    }

                }

            }

            TalveBex.Common.SqlHelper.Connection.Close();

        }



        /// <summary>
        /// Wired to both cboType and cboBarcodeType but reads only cboBarcodeType. Changing
        /// txtPrefix.Text or cboASetStyle.SelectedIndex here fires UpdateBarcodePreview, so the
        /// preview refreshes as a side effect.
        /// </summary>
        private void BarcodeType_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.cboBarcodeType.SelectedIndex == 0)
            {

                this.lblPrefix.Text = "指定编号";

                this.txtPrefix.Text = "1";

                // Three characters allow prefixes up to 999, which the D9 formatting in BuildCode
                // pads to nine digits.
                this.txtPrefix.MaxLength = 3;

                this.lblParentCodeType.Text = "编号起始值";

                this.txtContext.Text = "";

                this.txtContext.Enabled = false;

                this.txtContext.TextAlign = HorizontalAlignment.Right;

                // Numeric mode always uses the last format entry and locks the selection so the
                // user cannot change it.
                this.cboASetStyle.SelectedIndex = 7;

                this.cboASetStyle.Enabled = false;

                return;

            }

            // The other barcode modes reopen txtContext and style selection, with style 1 as the
            // default and an empty prefix to be filled in.
            this.lblPrefix.Text = "编号格式";

            this.txtPrefix.Text = "";

            this.txtPrefix.MaxLength = 255;

            this.lblParentCodeType.Text = "条码素材项目后段";

            this.txtContext.Text = "";

            this.txtContext.Enabled = true;

            this.txtContext.TextAlign = HorizontalAlignment.Left;

            this.cboASetStyle.SelectedIndex = 1;

            this.cboASetStyle.Enabled = true;

        }



        /// <summary>
        /// Releases components (which holds the ValidatorExtender) before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && this.components != null)
            {

                this.components.Dispose();

            }

            base.Dispose(disposing);

        }



        /// <summary>
        /// Designer layout and event wiring. The validator handler matches e.Control.Name, so
        /// renaming a control changes which check applies to it. txtPrefix, txtContext,
        /// txtNumbering and cboParentType are marked required on the validator. txtNumbering
        /// rejects negatives and allows 11 characters, so its value can exceed the int range
        /// checked in btnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AssetBarcodeForm));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.grpBarcode = new GroupBox();
            this.chkManager = new CheckBox();
            this.label5 = new Label();
            this.txtBarcodeNow = new TextBox();
            this.txtNumbering = new NumericTextBox();
            this.lblStartBarcode = new Label();
            this.txtPrefix = new TextBox();
            this.txtContext = new TextBox();
            this.cboType = new ComboBox();
            this.cboBarcodeType = new ComboBox();
            this.cboASetStyle = new ComboBox();
            this.lblSplit = new Label();
            this.lblPrefix = new Label();
            this.lbImageWarningType = new Label();
            this.label74 = new Label();
            this.lblParentCodeType = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.btnPrint = new Button();
            this.cboParentType = new EasyCompletionComboBox();
            this.label3 = new Label();
            this.grpBarcode.SuspendLayout();
            base.SuspendLayout();
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(266, 303);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(347, 303);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.grpBarcode.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.grpBarcode.Controls.Add(this.cboParentType);
            this.grpBarcode.Controls.Add(this.label3);
            this.grpBarcode.Controls.Add(this.chkManager);
            this.grpBarcode.Controls.Add(this.label5);
            this.grpBarcode.Controls.Add(this.txtBarcodeNow);
            this.grpBarcode.Controls.Add(this.txtNumbering);
            this.grpBarcode.Controls.Add(this.lblStartBarcode);
            this.grpBarcode.Controls.Add(this.txtPrefix);
            this.grpBarcode.Controls.Add(this.txtContext);
            this.grpBarcode.Controls.Add(this.cboType);
            this.grpBarcode.Controls.Add(this.cboBarcodeType);
            this.grpBarcode.Controls.Add(this.cboASetStyle);
            this.grpBarcode.Controls.Add(this.lblSplit);
            this.grpBarcode.Controls.Add(this.lblPrefix);
            this.grpBarcode.Controls.Add(this.lbImageWarningType);
            this.grpBarcode.Controls.Add(this.label74);
            this.grpBarcode.Controls.Add(this.lblParentCodeType);
            this.grpBarcode.Location = new Point(12, 12);
            this.grpBarcode.Name = "groupBox5";
            this.grpBarcode.Size = new Size(410, 285);
            this.grpBarcode.TabIndex = 0;
            this.grpBarcode.TabStop = false;
            this.grpBarcode.Text = "条码打印";
            this.chkManager.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkManager.AutoSize = true;
            this.chkManager.Location = new Point(141, 248);
            this.chkManager.Name = "chkManager";
            this.chkManager.Size = new Size(138, 17);
            this.chkManager.TabIndex = 19;
            this.chkManager.Text = "从起始位置重新编号";
            this.chkManager.UseVisualStyleBackColor = true;
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(285, 222);
            this.label5.Name = "label5";
            this.label5.Size = new Size(104, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "报修适用于报修单";
            this.txtBarcodeNow.AccessibleName = "txtBarcode";
            this.txtBarcodeNow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtBarcodeNow.BackColor = SystemColors.Info;
            this.txtBarcodeNow.Location = new Point(114, 219);
            this.txtBarcodeNow.Name = "txtBarcodeNow";
            this.txtBarcodeNow.RightToLeft = RightToLeft.No;
            this.txtBarcodeNow.Size = new Size(165, 21);
            this.txtBarcodeNow.TabIndex = 8;
            this.txtNumbering.AcceptNegative = false;
            this.txtNumbering.AccessibleName = "txtCount";
            this.txtNumbering.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNumbering.Format = "D11";
            this.txtNumbering.HasDecimal = false;
            this.txtNumbering.Location = new Point(114, 192);
            this.txtNumbering.MaxLength = 11;
            this.txtNumbering.Name = "txtNumbering";
            this.validator.SetRequired(this.txtNumbering, true);
            this.txtNumbering.RightToLeft = RightToLeft.No;
            this.txtNumbering.Size = new Size(165, 21);
            this.txtNumbering.TabIndex = 7;
            this.txtNumbering.Text = "1";
            this.lblStartBarcode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblStartBarcode.AutoSize = true;
            this.lblStartBarcode.Location = new Point(285, 195);
            this.lblStartBarcode.Name = "lblStartBarcode";
            this.lblStartBarcode.Size = new Size(81, 13);
            this.lblStartBarcode.TabIndex = 16;
            this.lblStartBarcode.Text = "与起始条码相同";
            this.txtPrefix.AccessibleName = "txtPrefix";
            this.txtPrefix.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtPrefix.Location = new Point(114, 111);
            this.txtPrefix.MaxLength = 255;
            this.txtPrefix.Name = "txtPrefix";
            this.validator.SetRequired(this.txtPrefix, true);
            this.txtPrefix.RightToLeft = RightToLeft.No;
            this.txtPrefix.Size = new Size(165, 21);
            this.txtPrefix.TabIndex = 4;
            this.txtPrefix.TextChanged += new EventHandler(this.UpdateBarcodePreview);
            this.txtContext.AccessibleName = "txtContext";
            this.txtContext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtContext.Location = new Point(114, 165);
            this.txtContext.MaxLength = 255;
            this.txtContext.Name = "txtContext";
            this.validator.SetRequired(this.txtContext, true);
            this.txtContext.RightToLeft = RightToLeft.No;
            this.txtContext.Size = new Size(165, 21);
            this.txtContext.TabIndex = 6;
            this.txtContext.TextChanged += new EventHandler(this.UpdateBarcodePreview);
            this.cboType.AccessibleName = "cboType";
            this.cboType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[]
            {
                "自动编号",
                "指定编号"
            });
            this.cboType.Location = new Point(114, 57);
            this.cboType.Name = "cboType";
            this.cboType.Size = new Size(165, 21);
            this.cboType.TabIndex = 0;
            this.cboType.SelectedIndexChanged += new EventHandler(this.BarcodeType_SelectedIndexChanged);
            this.cboBarcodeType.AccessibleName = "cboBarcodeType";
            this.cboBarcodeType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboBarcodeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBarcodeType.FormattingEnabled = true;
            this.cboBarcodeType.Items.AddRange(new object[]
            {
                "数字格式条码",
                "代码128C格式条码",
                "代码128B格式条码"
            });
            this.cboBarcodeType.Location = new Point(114, 84);
            this.cboBarcodeType.Name = "cboBarcodeType";
            this.cboBarcodeType.Size = new Size(165, 21);
            this.cboBarcodeType.TabIndex = 3;
            this.cboBarcodeType.SelectedIndexChanged += new EventHandler(this.BarcodeType_SelectedIndexChanged);
            this.cboASetStyle.AccessibleName = "cboASetStyle";
            this.cboASetStyle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboASetStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboASetStyle.FormattingEnabled = true;
            this.cboASetStyle.Items.AddRange(new object[]
            {
                "全数字前段(仅用于*番打印)",
                "全数字后段(仅用于参)",
                "数字前段+A-Z编号后段",
                "数字前段+A-Fa-z编号后段",
                "0-9,A-Z编号后段",
                "0-9,A-Fa-z编号后段",
                "数字前段+HEX编号后段",
                "A-Z编号后段"
            });
            this.cboASetStyle.Location = new Point(114, 138);
            this.cboASetStyle.Name = "cboASetStyle";
            this.cboASetStyle.Size = new Size(165, 21);
            this.cboASetStyle.TabIndex = 5;
            this.cboASetStyle.SelectedIndexChanged += new EventHandler(this.UpdateBarcodePreview);
            this.lblSplit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSplit.AutoSize = true;
            this.lblSplit.Location = new Point(285, 141);
            this.lblSplit.Name = "lblsplitbar";
            this.lblSplit.Size = new Size(50, 13);
            this.lblSplit.TabIndex = 10;
            this.lblSplit.Text = "分隔符号";
            this.lblPrefix.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Location = new Point(285, 114);
            this.lblPrefix.Name = "lblPrefixtxt";
            this.lblPrefix.Size = new Size(110, 13);
            this.lblPrefix.TabIndex = 10;
            this.lblPrefix.Text = "条码素材项目前段";
            this.lbImageWarningType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbImageWarningType.AutoSize = true;
            this.lbImageWarningType.Font = new Font("宋体", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lbImageWarningType.Location = new Point(285, 60);
            this.lbImageWarningType.Name = "label38";
            this.lbImageWarningType.Size = new Size(54, 13);
            this.lbImageWarningType.TabIndex = 11;
            this.lbImageWarningType.Text = "应用类别";
            this.label74.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label74.AutoSize = true;
            this.label74.Font = new Font("宋体", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.label74.Location = new Point(285, 87);
            this.label74.Name = "label74";
            this.label74.Size = new Size(50, 13);
            this.label74.TabIndex = 11;
            this.label74.Text = "条码格式";
            this.lblParentCodeType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblParentCodeType.AutoSize = true;
            this.lblParentCodeType.Location = new Point(285, 168);
            this.lblParentCodeType.Name = "lblContexttxt";
            this.lblParentCodeType.Size = new Size(108, 13);
            this.lblParentCodeType.TabIndex = 10;
            this.lblParentCodeType.Text = "条码素材项目后段";
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.BackColor = Color.FromArgb(255, 192, 192);
            this.btnPrint.Location = new Point(12, 303);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(110, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.cboParentType.AccessibleName = "cboParentType";
            this.cboParentType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboParentType.DropDownWidth = 390;
            this.cboParentType.FormattingEnabled = true;
            this.cboParentType.HighlightMatches = false;
            this.cboParentType.Location = new Point(19, 30);
            this.cboParentType.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cboParentType.Name = "cboParentType";
            this.validator.SetRequired(this.cboParentType, true);
            this.cboParentType.Size = new Size(260, 21);
            this.cboParentType.TabIndex = 20;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.label3.Location = new Point(285, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "父类别";
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(434, 338);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.grpBarcode);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = ((Icon)componentResourceManager.GetObject("$this.BarCodeDesktopIcon"));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AssetBarcodeForm";
            this.Text = "资产条码打印窗体";
            base.Load += new EventHandler(this.AssetBarcodeForm_Load);
            this.grpBarcode.ResumeLayout(false);
            this.grpBarcode.PerformLayout();
            base.ResumeLayout(false);
        }

    }

}
