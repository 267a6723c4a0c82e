/*
 * Windows Forms dialog that reads producers, product types and existing t_barcode rows, then walks
 * the rows in a chosen scope with a running serial number to build barcode strings. On load,
 * producers go into cobPI and every barcode row into the list L; picking a producer reloads cobPC
 * with that producer's types. Editing the pattern fields refreshes a preview in txt_Barcode. Both
 * action buttons first run validatorExtender1, whose ValidatePro handler applies the rules for the
 * current mode. The OK button routes by cobSize to CreatBarCodeAll or CreatBarCodeSome, which
 * build one collision-free candidate per row and run a delete on T_Barcode for it; button1 routes
 * to the _Only methods, which clear or delete rows in bulk. Each database method opens the shared
 * SqlHelper connection through Utils.OpenConnection and closes it at its end.
 */
using System;

namespace TalveBex.Products
{
    public class CreateBarcodeForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Container that owns validatorExtender1 (it is constructed with this.components); Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// SelectedIndex is used directly as an index into the eight-entry ss format array, so the
        /// list must keep exactly eight items in the same order; numeric mode forces it to 7 and
        /// disables it.
        /// </summary>
        private System.Windows.Forms.ComboBox cobBarType;
        /// <summary>
        /// Holds one ComboItem per producer after a leading ID 0 entry; the generation methods
        /// treat ID 0 as "every producer".
        /// </summary>
        private System.Windows.Forms.ComboBox cobPI;
        /// <summary>
        /// Holds the selected producer's types after a leading ID 0 entry; ID 0 makes the
        /// generation methods filter by producer only.
        /// </summary>
        private System.Windows.Forms.ComboBox cobPC;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Barcode prefix. In numeric mode (cobByWhat index 0) it is limited to three characters,
        /// parsed as an integer and zero-padded to twelve digits.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ProChar;
        /// <summary>
        /// Suffix appended after the serial in the non-numeric modes; numeric mode fills it with
        /// zeros and disables it, and the numeric-mode strings do not include it.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Last;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Starting serial number; commas are stripped before int.Parse, so "1,000" yields 1000,
        /// and text outside the int range makes int.Parse throw.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox txt_PStart;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Labcode;
        /// <summary>
        /// Preview of one barcode built with the fixed serial 15; the generation methods do not
        /// read it.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Barcode;
        /// <summary>
        /// Barcode mode: index 0 is the numeric pattern with checksum, index 1 is checked against
        /// the Code-128 rule and any other index against the Code-39 rule.
        /// </summary>
        private System.Windows.Forms.ComboBox cobByWhat;
        private System.Windows.Forms.Label lab_ProChar;
        /// <summary>
        /// Index 0 routes both action buttons to the *All* methods; any other index routes them to
        /// the *Some* methods.
        /// </summary>
        private System.Windows.Forms.ComboBox cobSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// When checked, rows that already carry a value are processed again instead of being
        /// skipped.
        /// </summary>
        private System.Windows.Forms.CheckBox chkcover;

        /// <summary>
        /// In-memory copy of every t_barcode row read in CreateBarcodeForm_Load. The generation
        /// methods use it both to pick the rows in scope and to reject candidates that match an
        /// existing sign or code. They may blank its sign or code fields, but the candidates they
        /// build are never added to it.
        /// </summary>
        private System.Collections.Generic.List<BarcodeRow> L = new System.Collections.Generic.List<CreateBarcodeForm.BarcodeRow>();
        /// <summary>
		/// Initializes a new instance of the <see cref="CreateBarcodeForm"/> class.
		/// </summary>
        public CreateBarcodeForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }


        /// <summary>
        /// Populates the lists once per dialog. Producers and barcode rows are read on the same
        /// connection, which is then closed before cobPC is filled for the first producer.
        /// </summary>
        private void CreateBarcodeForm_Load(object sender, System.EventArgs e)
        {

            // The order matters. Setting cobSize first fires BarcodeMode_SelectedIndexChanged
            // while cobByWhat is still unselected, so its free-form branch runs and sets
            // cobBarType to 1. Setting cobByWhat to 0 afterwards reruns it in numeric mode, which
            // fills the prefix with 200, zero-fills the suffix and locks cobBarType at 7.
            cobSize.SelectedIndex = 0;
            cobBarType.SelectedIndex = 1;
            cobByWhat.SelectedIndex = 0;

            // The ID 0 entry must be first, so that index 0, selected at the end of this method,
            // means no producer filter.
            ComboItem item = new ComboItem();
            item.Text = "全部";
            item.ID = 0;
            cobPI.Items.Add(item);

            ComboItem producer;

            ValdaLor.Code.Utils.OpenConnection();

            // The producer table name depends on which software variant is running; the Order
            // variant reads Producer_Type instead.
            string sql = "select Producer_ID,Producer_Name from T_Product_Producer ";
            if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                sql = "select Producer_ID,Producer_Name from Producer_Type ";
            System.Data.OleDb.OleDbDataReader rs = new System.Data.OleDb.OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            
            while (rs.Read())
            {
                producer = new ComboItem();
                producer.Text = rs[1].ToString();
                // The cast requires the first column to come back as a 32-bit integer; any other
                // column type throws InvalidCastException.
                producer.ID = (int)rs[0];
                cobPI.Items.Add(producer);
            }

            // The reader is closed before the connection runs the next command, because OleDb does
            // not allow a second command while a reader is still open on the same connection.
            rs.Close();

            // Every barcode row is loaded without a filter; scope filtering happens later in
            // memory against L.
            sql = "select barcode,pro_id,pt_id,sign from t_barcode ";
            rs = new System.Data.OleDb.OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rs.Read())
            {
                BarcodeRow row = new BarcodeRow();
                row.barcode = (int)rs["barcode"];
                row.pt_id = (int)rs["pt_id"];
                row.pro_id = (int)rs["pro_id"];
                row.sign = rs["sign"].ToString();
                row.code = rs["code"].ToString();
                L.Add(row);
            }
            rs.Close();

            // Closed here because cobPI_SelectedIndexChanged, triggered just below, opens the
            // connection again for its own query.
            TalveBex.Common.SqlHelper.Connection.Close();

            cobPI.SelectedIndex = 0;
            // Runs the type reload for the producer selected at index 0, so cobPC holds at least
            // its ID 0 entry before either button can be used.
            cobPI_SelectedIndexChanged(sender, e);
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Also set in the designer on btn_Cancel; the explicit assignment keeps the result
            // Cancel when the form is closed from this handler.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Validates the inputs, logs the activity, runs the generation pass chosen by cobSize for
        /// the selected producer and type IDs, then closes the dialog with OK.
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Stops before any logging or database work when a required field or a ValidatePro
            // rule fails.
            if (!validatorExtender1.Validate())
                return;

            ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateBarcode, true);

            // The casts hold because both lists contain only ComboItem entries, and
            // cobPI_SelectedIndexChanged always leaves cobPC with its ID 0 entry selected.
            ComboItem _cobPI = (ComboItem)cobPI.SelectedItem;
            ComboItem _cobPC = (ComboItem)cobPC.SelectedItem;

            if (cobSize.SelectedIndex == 0)
            {
                CreatBarCodeAll(_cobPI.ID, _cobPC.ID);
            }
            else
            {
                CreatBarCodeSome(_cobPI.ID, _cobPC.ID);
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Custom validation for three controls, matched by Name; any other control is left to the
        /// extender. Each failing check sets an error message, marks the result invalid and returns
        /// at the first failure.
        /// </summary>
        private void validatorExtender1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "txt_ProChar")
            {
                e.PerformDefault = false;
                // Numeric mode: the trimmed prefix must be non-empty and must parse as an int. For
                // example, "200" passes, while "20a" fails with the second message.
                if (cobByWhat.SelectedIndex == 0)
                {
                    if (txt_ProChar.Text.Trim() == "")
                    {
                        e.ErrorString = "商品条码头不能为空！";
                        e.ValidateOK = false;
                        return;
                    }

                    int P;
                    if (!int.TryParse(txt_ProChar.Text.Trim(), out P))
                    {
                        e.ErrorString = "商品条码头不正确！";
                        e.ValidateOK = false;
                        return;
                    }

                }
                else
                {
                    // Free-form modes: index 1 checks the prefix with the Code-128 character rule,
                    // and any other index uses the Code-39 rule.
                    if (cobByWhat.SelectedIndex == 1)
                    {
                        if (!ValdaLor.Classes.StringTools.CodeASCII(txt_ProChar.Text.Trim()))
                        {
                            e.ErrorString = "生成条码不符合Code-128规则（32字符+空格为可用字符）！";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                    else
                    {
                        if (!ValdaLor.Classes.StringTools.Code39(txt_ProChar.Text.Trim()))
                        {
                            e.ErrorString = "生成条码不符合Code-39规则（A-Z0-9-.空格$/+%（大写字符））！";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
            }
            else if (e.Control.Name == "txt_Last")
            {
                e.PerformDefault = false;
                // The suffix uses the Code-128 check only in mode 1. Every other mode, numeric
                // mode included, falls through to the Code-39 check.
                if (cobByWhat.SelectedIndex == 1)
                {
                    if (!ValdaLor.Classes.StringTools.CodeASCII(txt_Last.Text.Trim()))
                    {
                        e.ErrorString = "生成条码最后字符不符合Code-128规则（32字符+空格为可用字符）！";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    if (!ValdaLor.Classes.StringTools.Code39(txt_Last.Text.Trim()))
                    {
                        e.ErrorString = "生成条码最后字符不符合Code-39规则（A-Z0-9-.空格$/+%（大写字符））！";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "txt_PStart")
            {
                e.PerformDefault = false;
                // Only an empty box is rejected here, and the text is not trimmed; the range of
                // the value is not checked.
                if (this.txt_PStart.Text == "")
                {
                    e.ErrorString = "生成条码流水起始数不能为空！";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds cobPC for the selected producer, putting an ID 0 entry first and then each type
        /// row from the variant-specific type table.
        /// </summary>
        private void cobPI_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboItem _cobPI = (ComboItem)cobPI.SelectedItem;

            // Cleared first so that switching producers does not mix the old producer's types with
            // the new ones.
            cobPC.Items.Clear();

            ComboItem type = new ComboItem();
            type.Text = "全部";
            type.ID = 0;
            cobPC.Items.Add(type);

            ValdaLor.Code.Utils.OpenConnection();

            // The producer ID is an int from ComboItem, concatenated straight into the SQL. For
            // the ID 0 entry the query asks for Producer_ID=0.
            string sql = "select Type_ID,Type_Name from T_Product_Type where Producer_ID=" + _cobPI.ID;
            if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                sql = "select Type_ID,Type_Name from Product_Type where Producer_ID=" + _cobPI.ID;

            System.Data.OleDb.OleDbDataReader rs = new System.Data.OleDb.OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            
            while (rs.Read())
            {
                type = new ComboItem();
                type.Text = rs[1].ToString();
                type.ID = (int)rs[0];
                cobPC.Items.Add(type);
            }

            rs.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Selecting index 0 leaves the ID 0 entry active, so the default scope is every type
            // of the chosen producer.
            cobPC.SelectedIndex = 0;
        }

        /// <summary>
        /// Refreshes the txt_Barcode preview with the same string shapes the generation methods
        /// build, but with the fixed serial 15 in place of the running number. It is wired to
        /// prefix and suffix TextChanged and to cobBarType changes.
        /// </summary>
        private void cobByWhat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int _i = cobBarType.SelectedIndex;
            int _j = 15;
            string[] ss = { "00", "01", "02", "20", "50", "80", "81", "82" };
            if (cobByWhat.SelectedIndex == 0)
            {
                int aa = 0;
                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                // The parsed prefix is zero-padded to twelve digits, so "200" becomes
                // "000000000200". A prefix that does not parse leaves aa at 0 and gives twelve
                // zeros. The serial is then formatted with the ss pattern chosen by cobBarType.
                this.txt_Barcode.Text = aa.ToString("000000000000") + _j.ToString(ss[_i]);
                // The result of Numeral.GetCheckSum, computed over the whole string built so far,
                // is appended as the final part.
                this.txt_Barcode.Text = this.txt_Barcode.Text + ValdaLor.Classes.Numeral.GetCheckSum(this.txt_Barcode.Text).ToString();
            }
            else
            {
                // Free-form modes just concatenate the trimmed prefix, the formatted serial and
                // the trimmed suffix, with no checksum.
                txt_Barcode.Text = txt_ProChar.Text.Trim() + _j.ToString(ss[_i]) + txt_Last.Text.Trim();
            }
        }


        /// <summary>
        /// Runs one pass over L for the chosen scope: all producers (vendor ID 0), one producer
        /// (type ID 0), or one type. For each row in scope it builds a candidate from star,
        /// advances star past candidates that collide with values in L, runs the delete for that
        /// candidate, then advances star for the next row.
        /// </summary>
        private void CreatBarCodeAll(int _proVerdor, int _proType)
        {
            BarcodeRow current = new BarcodeRow();
            ValdaLor.Code.Utils.OpenConnection();
            int _i = cobBarType.SelectedIndex;
            // Throws if the box holds anything int.Parse rejects once commas are removed;
            // validation only guarantees that it is not empty.
            int star = int.Parse(txt_PStart.Text.Replace(",", ""));
            // Must match the array in cobByWhat_SelectedIndexChanged so the preview and the
            // generated strings use the same pattern for a given cobBarType index.
            string[] ss = { "00", "01", "02", "20", "50", "80", "81", "82" };

            current.sign = "";

            if (_proVerdor == 0)
            {
                // With overwrite checked, every row in L is processed, whatever its sign value.
                if (chkcover.Checked)
                {
                    //为商品编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        if (cobByWhat.SelectedIndex == 0)
                        {
                            int aa = 0;
                            int.TryParse(txt_ProChar.Text.Trim(), out aa);
                            current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                            current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                        }
                        else
                        {
                            current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                        }
                        // In this branch only existing code values count as collisions. Each
                        // collision moves star on by one and rebuilds the candidate until it is
                        // unused.
                        while (L.Exists(x => x.code == current.sign)) //条码号已经存在
                        {
                            star++;
                            // Serials wrap instead of growing past nine digits; for example,
                            // 999999999 is incremented to 1000000000 and reset to 1.
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                        }
                        // SqlText doubles any single quotes in the candidate before it is placed
                        // in the quoted pro_id literal. The user ID and the row's barcode value
                        // are numbers and are concatenated unquoted.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE from T_Barcode WHERE pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                        // Each handled row uses up one serial. With start 5 and two rows that have
                        // no collisions, the first row gets 5 and the second gets 6.
                        star++;
                        if (star > 999999999)
                        {
                            star = 1;
                        }
                    }
                }
                else//不覆盖
                {
                    //为商品编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        // Without overwrite, only rows whose sign is empty are processed, and a
                        // candidate must differ from both every sign and every code in L.
                        if (L[i].sign == "")
                        {
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                            while (L.Exists(x => x.sign == current.sign) || L.Exists(x => x.code == current.sign))//条码号已经存在
                            {
                                star++;
                                if (star > 999999999)
                                {
                                    star = 1;
                                }
                                if (cobByWhat.SelectedIndex == 0)
                                {
                                    int aa = 0;
                                    int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                    current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                    current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                                }
                                else
                                {
                                    current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                                }
                            }
                            TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE from T_Barcode WHERE pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                            star++;
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                        }
                    }
                }
            }
            else if (_proType == 0)
            {
                // Blanking sign in memory is what makes this producer's rows pass the empty-sign
                // test in the loop below, so with overwrite checked every row of that producer is
                // processed.
                if (chkcover.Checked)
                {
                    //为厂商编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        if (L[i].pro_id == _proVerdor)
                        {
                            L[i].sign = "";
                        }
                    }
                }
                // The same loop serves both overwrite settings; the only difference is which rows
                // were blanked above.
                for (int i = 0; i < L.Count; i++)
                {
                    if (L[i].sign == "" && L[i].pro_id == _proVerdor)
                    {
                        if (cobByWhat.SelectedIndex == 0)
                        {
                            int aa = 0;
                            int.TryParse(txt_ProChar.Text.Trim(), out aa);
                            current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                            current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                        }
                        else
                        {
                            current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                        }
                        while (L.Exists(x => x.sign == current.sign) || L.Exists(x => x.code == current.sign))//条码号已经存在
                        {
                            star++;
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE from T_Barcode WHERE pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                        star++;
                        if (star > 999999999)
                        {
                            star = 1;
                        }
                    }
                }
            }
            else
            {
                // Same as the producer scope, but rows are matched on pt_id against the selected
                // type ID.
                if (chkcover.Checked)
                {
                    //二级编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        if (L[i].pt_id == _proType)
                        {
                            L[i].sign = "";
                        }
                    }
                }
                for (int i = 0; i < L.Count; i++)
                {
                    if (L[i].sign == "" && L[i].pt_id == _proType)
                    {
                        if (cobByWhat.SelectedIndex == 0)
                        {
                            int aa = 0;
                            int.TryParse(txt_ProChar.Text.Trim(), out aa);
                            current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                            current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                        }
                        else
                        {
                            current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                        }
                        while (L.Exists(x => x.sign == current.sign) || L.Exists(x => x.code == current.sign))//条码号已经存在
                        {
                            star++;
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE from T_Barcode WHERE pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                        star++;
                        if (star > 999999999)
                        {
                            star = 1;
                        }
                    }
                }
            }
            // Closes the connection opened at the top of the method, after all deletes have run.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Same structure as CreatBarCodeAll, with three differences. The in-scope and overwrite
        /// tests use code instead of sign. Each delete is also restricted to ap_class=5. In the
        /// all-producers overwrite branch, collisions are checked against sign.
        /// </summary>
        private void CreatBarCodeSome(int _proVerdor, int _proType)
        {
            BarcodeRow current = new BarcodeRow();
            ValdaLor.Code.Utils.OpenConnection();
            int _i = cobBarType.SelectedIndex;
            int star = int.Parse(txt_PStart.Text.Replace(",", ""));
            string[] ss = { "00", "01", "02", "20", "50", "80", "81", "82" };

            current.sign = "";

            if (_proVerdor == 0)
            {
                if (chkcover.Checked)
                {
                    //为商品编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        if (cobByWhat.SelectedIndex == 0)
                        {
                            int aa = 0;
                            int.TryParse(txt_ProChar.Text.Trim(), out aa);
                            current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                            current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                        }
                        else
                        {
                            current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                        }
                        // Only existing sign values count as collisions in this branch; the wrap
                        // at 999999999 and the rebuild work as in CreatBarCodeAll.
                        while (L.Exists(x => x.sign == current.sign)) //条码号已经存在
                        {
                            star++;
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                        }
                        // Each delete carries the extra ap_class=5 condition; the other conditions
                        // are built as in CreatBarCodeAll.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete from T_Barcode where ap_class=5 and  pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                        star++;
                        if (star > 999999999)
                        {
                            star = 1;
                        }
                    }
                }
                else//不覆盖
                {
                    //为商品编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        // Without overwrite, only rows with an empty code are processed;
                        // candidates must avoid every sign and code in L.
                        if (L[i].code == "")
                        {
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                            while (L.Exists(x => x.sign == current.sign) || L.Exists(x => x.code == current.sign))//条码号已经存在
                            {
                                star++;
                                if (star > 999999999)
                                {
                                    star = 1;
                                }
                                if (cobByWhat.SelectedIndex == 0)
                                {
                                    int aa = 0;
                                    int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                    current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                    current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                                }
                                else
                                {
                                    current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                                }
                            }
                            TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete from T_Barcode where ap_class=5 and  pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                            star++;
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                        }
                    }
                }
            }
            else if (_proType == 0)
            {
                if (chkcover.Checked)
                {
                    //为厂商编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        if (L[i].pro_id == _proVerdor)
                        {
                            // Blanking code here lets this producer's rows pass the empty-code
                            // test below when overwrite is checked.
                            L[i].code = "";
                        }
                    }
                }
                for (int i = 0; i < L.Count; i++)
                {
                    if (L[i].code == "" && L[i].pro_id == _proVerdor)
                    {
                        if (cobByWhat.SelectedIndex == 0)
                        {
                            int aa = 0;
                            int.TryParse(txt_ProChar.Text.Trim(), out aa);
                            current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                            current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                        }
                        else
                        {
                            current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                        }
                        while (L.Exists(x => x.sign == current.sign) || L.Exists(x => x.code == current.sign))//条码号已经存在
                        {
                            star++;
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete from T_Barcode where ap_class=5 and  pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                        star++;
                        if (star > 999999999)
                        {
                            star = 1;
                        }
                    }
                }
            }
            else
            {
                if (chkcover.Checked)
                {
                    //二级编码
                    for (int i = 0; i < L.Count; i++)
                    {
                        if (L[i].pt_id == _proType)
                        {
                            // Same blanking, applied to rows whose pt_id matches the selected
                            // type.
                            L[i].code = "";
                        }
                    }
                }
                for (int i = 0; i < L.Count; i++)
                {
                    if (L[i].code == "" && L[i].pt_id == _proType)
                    {
                        if (cobByWhat.SelectedIndex == 0)
                        {
                            int aa = 0;
                            int.TryParse(txt_ProChar.Text.Trim(), out aa);
                            current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                            current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                        }
                        else
                        {
                            current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                        }
                        while (L.Exists(x => x.sign == current.sign) || L.Exists(x => x.code == current.sign))//条码号已经存在
                        {
                            star++;
                            if (star > 999999999)
                            {
                                star = 1;
                            }
                            if (cobByWhat.SelectedIndex == 0)
                            {
                                int aa = 0;
                                int.TryParse(txt_ProChar.Text.Trim(), out aa);
                                current.sign = aa.ToString("000000000000") + star.ToString(ss[_i]);
                                current.sign = current.sign + ValdaLor.Classes.Numeral.GetCheckSum(current.sign).ToString();
                            }
                            else
                            {
                                current.sign = txt_ProChar.Text.Trim() + star.ToString(ss[_i]) + txt_Last.Text.Trim();
                            }
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete from T_Barcode where ap_class=5 and  pro_id='" + SqlText(current.sign) + "' AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                        star++;
                        if (star > 999999999)
                        {
                            star = 1;
                        }
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Clears the sign column in the database for the chosen scope; it does not touch L or
        /// build any barcode strings.
        /// </summary>
        private void CreatBarCodeAll_Only(int _proVerdor, int _proType)
        {
            ValdaLor.Code.Utils.OpenConnection();
            if (_proVerdor == 0)
            {
                // All-producers scope: a single statement covers every ap_class=5 row of the
                // current user.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE t_barcode SET sign='' WHERE ap_class=5 AND pt_id=" + ValdaLor.Classes.User.CurrentUser.ID);

            }
            else if (_proType == 0)
            {
                // Producer scope runs one UPDATE per matching row in L, using that row's barcode
                // value as pro_class, so the number of statements equals the number of matching
                // rows.
                for (int i = 0; i < L.Count; i++)
                {
                    if (L[i].pro_id == _proVerdor)
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE t_barcode SET sign='' WHERE pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + L[i].barcode);
                }
            }
            else
            {
                // Type scope passes the selected type ID straight into the pro_class condition.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE t_barcode SET sign='' WHERE pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " AND pro_class=" + _proType);
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Deletes ap_class=5 rows from T_Barcode for the chosen scope, with the same three-way
        /// split as CreatBarCodeAll_Only.
        /// </summary>
        private void CreatBarCodeSome_Only(int _proVerdor, int _proType)
        {
            ValdaLor.Code.Utils.OpenConnection();

            if (_proVerdor == 0)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete from T_Barcode where ap_class=5 and  pro_id=" + ValdaLor.Classes.User.CurrentUser.ID);
            }
            else if (_proType == 0)
            {
                // One delete per row in L that belongs to the selected producer, each keyed on
                // that row's barcode value.
                for (int i = 0; i < L.Count; i++)
                {
                    if (L[i].pro_id == _proVerdor)
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete from T_Barcode where ap_class=5 and  pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " and pro_class=" + L[i].barcode);
                }
            }
            else
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery("Delete from T_Barcode where ap_class=5 and  pt_id=" + ValdaLor.Classes.User.CurrentUser.ID + " and pro_class=" + _proType);
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Wired to both cobSize and cobByWhat, so changing either one resets the prefix, suffix
        /// and pattern fields to the defaults for the current cobByWhat mode.
        /// </summary>
        private void BarcodeMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cobByWhat.SelectedIndex == 0)
            {
                lab_ProChar.Text = "商品编码：";
                // Assigning Text fires TextChanged, which rebuilds the preview; because MaxLength
                // is set afterwards, the three-character limit only applies to later typing.
                txt_ProChar.Text = "200";
                txt_ProChar.MaxLength = 3;
                label5.Text = "7年码起始：";
                txt_Last.Text = "000000000";
                txt_Last.Enabled = false;
                txt_Last.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // Numeric mode always uses the last ss pattern, and disabling the list keeps the
                // user from choosing another one.
                cobBarType.SelectedIndex = 7;
                cobBarType.Enabled = false;
            }
            else
            {
                lab_ProChar.Text = "条码头：";
                txt_ProChar.Text = "";
                // Free-form modes restore the 255-character limit set in the designer and clear
                // the prefix and suffix for fresh input.
                txt_ProChar.MaxLength = 255;
                label5.Text = "条码最后字符：";
                txt_Last.Text = "";
                txt_Last.Enabled = true;
                txt_Last.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                cobBarType.SelectedIndex = 1;
                cobBarType.Enabled = true;
            }
        }

        /// <summary>
        /// Same validation and logging as btn_Ok_Click, but it routes to the bulk _Only methods by
        /// cobSize and then closes with OK.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (!validatorExtender1.Validate())
                return;

            ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateBarcode, true);

            ComboItem _cobPI = (ComboItem)cobPI.SelectedItem;
            ComboItem _cobPC = (ComboItem)cobPC.SelectedItem;
            if (cobSize.SelectedIndex == 0)
            {
                CreatBarCodeAll_Only(_cobPI.ID, _cobPC.ID);
            }
            else
            {
                CreatBarCodeSome_Only(_cobPI.ID, _cobPC.ID);
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Releases the component container, and with it validatorExtender1, before the base form
        /// disposes its controls.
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
        /// Designer-built layout and event wiring. Prefix and suffix TextChanged and cobBarType
        /// changes all call the preview builder. Both cobSize and cobByWhat call
        /// BarcodeMode_SelectedIndexChanged. cobPI reloads types, and ValidatePro is hooked to the
        /// extender. Enter triggers btn_Ok and Escape triggers btn_Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateBarcodeForm));
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkcover = new System.Windows.Forms.CheckBox();
            this.Labcode = new System.Windows.Forms.Label();
            this.txt_Barcode = new System.Windows.Forms.TextBox();
            this.txt_PStart = new ValdaLor.Controls.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_ProChar = new System.Windows.Forms.TextBox();
            this.txt_Last = new System.Windows.Forms.TextBox();
            this.cobPC = new System.Windows.Forms.ComboBox();
            this.cobSize = new System.Windows.Forms.ComboBox();
            this.cobByWhat = new System.Windows.Forms.ComboBox();
            this.cobPI = new System.Windows.Forms.ComboBox();
            this.cobBarType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_ProChar = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.Location = new System.Drawing.Point(181, 326);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 1;
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(262, 326);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkcover);
            this.groupBox1.Controls.Add(this.Labcode);
            this.groupBox1.Controls.Add(this.txt_Barcode);
            this.groupBox1.Controls.Add(this.txt_PStart);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_ProChar);
            this.groupBox1.Controls.Add(this.txt_Last);
            this.groupBox1.Controls.Add(this.cobPC);
            this.groupBox1.Controls.Add(this.cobSize);
            this.groupBox1.Controls.Add(this.cobByWhat);
            this.groupBox1.Controls.Add(this.cobPI);
            this.groupBox1.Controls.Add(this.cobBarType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lab_ProChar);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 308);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chkcover
            // 
            this.chkcover.AutoSize = true;
            this.chkcover.Location = new System.Drawing.Point(42, 274);
            this.chkcover.Name = "chkcover";
            this.chkcover.Size = new System.Drawing.Size(150, 17);
            this.chkcover.TabIndex = 19;
            this.chkcover.UseVisualStyleBackColor = true;
            // 
            // Labcode
            // 
            this.Labcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Labcode.AutoSize = true;
            this.Labcode.Location = new System.Drawing.Point(198, 246);
            this.Labcode.Name = "Labcode";
            this.Labcode.Size = new System.Drawing.Size(104, 13);
            this.Labcode.TabIndex = 18;
            // 
            // txt_Barcode
            // 
            this.txt_Barcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Barcode.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Barcode.Location = new System.Drawing.Point(27, 243);
            this.txt_Barcode.Name = "txt_Barcode";
            this.txt_Barcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Barcode.Size = new System.Drawing.Size(165, 21);
            this.txt_Barcode.TabIndex = 8;
            // 
            // txt_PStart
            // 
            this.txt_PStart.AcceptNegative = false;
            this.txt_PStart.HasDecimal = false;
            this.txt_PStart.Location = new System.Drawing.Point(27, 216);
            this.txt_PStart.MaxLength = 11;
            this.txt_PStart.Name = "txt_PStart";
            this.validatorExtender1.SetRequired(this.txt_PStart, true);
            this.txt_PStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_PStart.Size = new System.Drawing.Size(165, 21);
            this.txt_PStart.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 219);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 16;
            // 
            // txt_ProChar
            // 
            this.txt_ProChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ProChar.Location = new System.Drawing.Point(27, 135);
            this.txt_ProChar.MaxLength = 255;
            this.txt_ProChar.Name = "txt_ProChar";
            this.validatorExtender1.SetRequired(this.txt_ProChar, true);
            this.txt_ProChar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ProChar.Size = new System.Drawing.Size(165, 21);
            this.txt_ProChar.TabIndex = 4;
            this.txt_ProChar.TextChanged += new System.EventHandler(this.cobByWhat_SelectedIndexChanged);
            // 
            // txt_Last
            // 
            this.txt_Last.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Last.Location = new System.Drawing.Point(27, 189);
            this.txt_Last.MaxLength = 255;
            this.txt_Last.Name = "txt_Last";
            this.validatorExtender1.SetRequired(this.txt_Last, true);
            this.txt_Last.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Last.Size = new System.Drawing.Size(165, 21);
            this.txt_Last.TabIndex = 6;
            this.txt_Last.TextChanged += new System.EventHandler(this.cobByWhat_SelectedIndexChanged);
            // 
            // cobPC
            // 
            this.cobPC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPC.FormattingEnabled = true;
            this.cobPC.Location = new System.Drawing.Point(27, 81);
            this.cobPC.Name = "cobPC";
            this.cobPC.Size = new System.Drawing.Size(165, 21);
            this.cobPC.TabIndex = 2;
            // 
            // cobSize
            // 
            this.cobSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobSize.FormattingEnabled = true;
            this.cobSize.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cobSize.Location = new System.Drawing.Point(27, 27);
            this.cobSize.Name = "cobSize";
            this.cobSize.Size = new System.Drawing.Size(165, 21);
            this.cobSize.TabIndex = 0;
            this.cobSize.SelectedIndexChanged += new System.EventHandler(this.BarcodeMode_SelectedIndexChanged);
            // 
            // cobByWhat
            // 
            this.cobByWhat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobByWhat.FormattingEnabled = true;
            this.cobByWhat.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cobByWhat.Location = new System.Drawing.Point(27, 108);
            this.cobByWhat.Name = "cobByWhat";
            this.cobByWhat.Size = new System.Drawing.Size(165, 21);
            this.cobByWhat.TabIndex = 3;
            this.cobByWhat.SelectedIndexChanged += new System.EventHandler(this.BarcodeMode_SelectedIndexChanged);
            // 
            // cobPI
            // 
            this.cobPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPI.FormattingEnabled = true;
            this.cobPI.Location = new System.Drawing.Point(27, 54);
            this.cobPI.Name = "cobPI";
            this.cobPI.Size = new System.Drawing.Size(165, 21);
            this.cobPI.TabIndex = 1;
            this.cobPI.SelectedIndexChanged += new System.EventHandler(this.cobPI_SelectedIndexChanged);
            // 
            // cobBarType
            // 
            this.cobBarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBarType.FormattingEnabled = true;
            this.cobBarType.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cobBarType.Location = new System.Drawing.Point(27, 162);
            this.cobBarType.Name = "cobBarType";
            this.cobBarType.Size = new System.Drawing.Size(165, 21);
            this.cobBarType.TabIndex = 5;
            this.cobBarType.SelectedIndexChanged += new System.EventHandler(this.cobByWhat_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(198, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 10;
            // 
            // lab_ProChar
            // 
            this.lab_ProChar.AutoSize = true;
            this.lab_ProChar.Location = new System.Drawing.Point(198, 138);
            this.lab_ProChar.Name = "lab_ProChar";
            this.lab_ProChar.Size = new System.Drawing.Size(110, 13);
            this.lab_ProChar.TabIndex = 10;
            this.lab_ProChar.Text = "条码头：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(198, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(198, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 192);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(198, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 11;
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button1.Location = new System.Drawing.Point(12, 326);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 23);
            this.button1.TabIndex = 4;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CreateBarcodeForm
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(349, 361);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateBarcodeForm";
            this.Load += new System.EventHandler(this.CreateBarcodeForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Combo box entry that pairs a database ID with display text.
        /// </summary>
        private class ComboItem
        {
            /// <summary>
            /// Producer or type ID; 0 is reserved for the leading entry that means no filter.
            /// </summary>
            public int ID;
            public string Text;

            /// <summary>
            /// ComboBox shows each item's ToString result when no DisplayMember is set, so the list
            /// displays Text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// One t_barcode row held in L.
        /// </summary>
        private class BarcodeRow
        {
            /// <summary>
            /// Numeric value used as pro_class in the database statements.
            /// </summary>
            public int barcode;
            /// <summary>
            /// Compared with the selected type ID in the type scope.
            /// </summary>
            public int pt_id;
            /// <summary>
            /// Compared with the selected producer ID in the producer scope.
            /// </summary>
            public int pro_id;
            /// <summary>
            /// Existing value that candidates are checked against; CreatBarCodeAll also treats
            /// empty as "not yet assigned".
            /// </summary>
            public string sign;
            /// <summary>
            /// Existing value that candidates are checked against; CreatBarCodeSome also treats
            /// empty as "not yet assigned".
            /// </summary>
            public string code;
        }

    }
}
