/*
 * Provides a dialog that inserts, edits or copies one row of Single_Transfer_Tbl, which moves an
 * amount from a source subject to a destination subject. The constructor stores a row id and a
 * mode. On load, the form fills both combo boxes from one subject list. For a nonzero id it then
 * reads that row into the controls, and "Copy" mode afterwards clears the id so that saving
 * inserts a new row. On OK, the handler validates the input, then opens the shared connection,
 * runs an insert or an update, and closes it.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Evidence
{
    public class TransferAddForm : LocalForm
    {
        /// <summary>
        /// Idx of the row being edited. Zero makes OK insert a new row; Copy mode forces it to zero
        /// after the row has been loaded.
        /// </summary>
        private int _id;
        /// <summary>
        /// Only the value "Copy" changes behaviour; any other value edits the loaded row in place.
        /// </summary>
        private string _mode = "";
        /// <summary>
        /// Kept in the same order as the items of both combo boxes, so a combo's SelectedIndex
        /// indexes straight into this list for SubID and SubName. Sorting or filtering either combo
        /// would break that mapping.
        /// </summary>
        private List<TalveBex.Upgrade.SubItem> subjectTypes;
        public TransferAddForm(int id,string m)
        {
            InitializeComponent();
            _id = id;
            _mode = m;
        }

        private void TransferAddForm_Load(object sender, EventArgs e)
        {
            dateValue.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dateValue.UsePersianFormat = false;
            subjectTypes = TalveBex.Upgrade.DatabaseUpgrade.GetSubs(0);
            foreach(var v in subjectTypes)
            {
                txtSubjectDB.Items.Add(v.SubName);
                txtSubjectCr.Items.Add(v.SubName);
            }
            // If GetSubs returns no items, setting index 0 throws ArgumentOutOfRangeException.
            txtSubjectDB.SelectedIndex = 0;
            txtSubjectCr.SelectedIndex = 0;
            if (_id != 0)
            {
                OleDbDataReader Reader;
                Utils.OpenConnection();
               Reader = new OleDbCommand("Select * From Single_Transfer_Tbl " +
                       " Where Idx=" + _id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // The result of Read is not checked, so an Idx with no matching row makes the
                // column reads below throw.
                Reader.Read();

                // On these drop-down lists, setting Text picks the item by its displayed name, so
                // the selection follows the stored title rather than the stored code.
                txtSubjectDB.Text = Reader["mtitle"].ToString();
                txtSubjectCr.Text = Reader["btitle"].ToString();
                // The direct cast requires mdate to hold a date; a null value throws here.
                dateValue.Value = (DateTime)Reader["mdate"];
                textBoxPrice.Text = Reader["mamount"].ToString();
                txtRemarks.Text = Reader["Remarks"].ToString();
                txtRefNo.Text = Reader["RefNo"].ToString();
                Reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
            // Copy keeps the loaded subjects, amount, remarks and reference number, but resets the
            // id and date so that OK inserts a fresh row dated today.
            if (_mode == "Copy")
            {
                _id = 0;
                dateValue.Value = DateTime.Today;         
            }
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            if (!FormValidate.Validate())
                return;
            // Both lists are filled identically, so equal indexes mean the same subject on both
            // sides.
            if(txtSubjectDB.SelectedIndex == txtSubjectCr.SelectedIndex)
            {
                MessageBoxFa.Show("مبدا و مقصد یکسان نمی باشد. اصلاح نمایید.", "هشدار"
                    , MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // A future date needs confirmation, and answering No returns before any database work.
            if (dateValue.Value > DateTime.Today)
                if(MessageBoxFa.Show("تاريخ آينده ثبت می شود" + Environment.NewLine +
                    "آيا مايل به ادامه می باشيد؟", "هشدار"
                    , MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return;
            OleDbCommand cmd;
            Utils.OpenConnection();

            if(_id == 0)
            {
                // Next Col15 number is the current maximum plus one, e.g. 41 gives 42. On an empty
                // table Max yields DBNull, the cast throws, the catch swallows it and no stays 1.
                cmd = new OleDbCommand("Select Max(Col15) from Single_Transfer_Tbl", TalveBex.Common.SqlHelper.Connection);
                int no = 1;
                try
                {
                    no = (int)cmd.ExecuteScalar()+1;
                }
                catch { }
                // OleDb binds parameters by position, not by name, so the AddWithValue calls below
                // must stay in the same order as the placeholders in this text.
                cmd = new OleDbCommand("Insert Into Single_Transfer_Tbl (Col15,mdate,mcode,mtitle,bcode,btitle,mamount," +
                      "Remarks,ent_by,RefNo) Values (@Col15,@mdate,@mcode,@mtitle,@bcode,@btitle,@mamount," +
                      "@Remarks,@ent_by,@RefNo)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Col15", no);
                cmd.Parameters.AddWithValue("@mdate", dateValue .Value);
                cmd.Parameters.AddWithValue("@mcode", subjectTypes[txtSubjectDB.SelectedIndex].SubID);
                cmd.Parameters.AddWithValue("@mtitle", subjectTypes[txtSubjectDB.SelectedIndex].SubName);
                cmd.Parameters.AddWithValue("@bcode", subjectTypes[txtSubjectCr.SelectedIndex].SubID);
                cmd.Parameters.AddWithValue("@btitle", subjectTypes[txtSubjectCr.SelectedIndex].SubName);
                // Validation has already checked this text with TryParse, so Parse is expected to
                // succeed here.
                cmd.Parameters.AddWithValue("@mamount", double.Parse(textBoxPrice.Text));
                cmd.Parameters.AddWithValue("@Remarks", txtRemarks.Text);
                cmd.Parameters.AddWithValue("@ent_by", ValdaLor.Classes.User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@RefNo", txtRefNo.Text);
                cmd.ExecuteNonQuery();

            }
            else
            {
                // The update writes edt_by rather than ent_by and leaves Col15 untouched, so the
                // creator and the sequence number survive edits.
                cmd = new OleDbCommand("Update Single_Transfer_Tbl Set " +
                    "mdate=@mdate,mcode=@mcode,mtitle=@mtitle,bcode=@bcode,btitle=@btitle," +
                    "mamount=@mamount,Remarks=@Remarks,edt_by=@edt_by,RefNo=@RefNo Where Idx=@Idx", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@mdate", dateValue.Value);
                cmd.Parameters.AddWithValue("@mcode", subjectTypes[txtSubjectDB.SelectedIndex].SubID);
                cmd.Parameters.AddWithValue("@mtitle", subjectTypes[txtSubjectDB.SelectedIndex].SubName);
                cmd.Parameters.AddWithValue("@bcode", subjectTypes[txtSubjectCr.SelectedIndex].SubID);
                cmd.Parameters.AddWithValue("@btitle", subjectTypes[txtSubjectCr.SelectedIndex].SubName);
                cmd.Parameters.AddWithValue("@mamount", double.Parse(textBoxPrice.Text));
                cmd.Parameters.AddWithValue("@Remarks", txtRemarks.Text);
                cmd.Parameters.AddWithValue("@edt_by", ValdaLor.Classes.User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@RefNo", txtRefNo.Text);
                // Idx is added last because its placeholder comes last in the statement.
                cmd.Parameters.AddWithValue("@Idx", _id);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // The OK result tells the code that opened this dialog that a row was written.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancelbtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Adds custom checks for two controls: a non-empty numeric price and a selected date. For
        /// those controls it sets PerformDefault false and reports its own result; other controls
        /// pass through untouched.
        /// </summary>
        private void FormValidate_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "textBoxPrice")
            { 
                e.PerformDefault = false;
                if (textBoxPrice.Text == "")
                {
                    e.ErrorString = "اين قسمت بايد پر شود";
                    e.ValidateOK = false;
                    return;
                }
                double p;
                if (!double.TryParse(textBoxPrice.Text, out p))
                {
                    e.ErrorString = "اين قسمت بايد عدد باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if(e.Control.Name == "dateValue")
            {
                e.PerformDefault = false;
                if (!dateValue.Value.HasValue)
                {
                    e.ErrorString = "اين قسمت بايد انتخاب شود";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the amount in words under the price box. When the currency label reads rial, the
        /// value is divided by 10 and suffixed with toman, e.g. 25000 becomes 2500. Any other
        /// currency keeps the value and appends its own name.
        /// </summary>
        private void textBoxPrice_TextChanged(object sender, EventArgs e)
        {
            labelPrice.Text = "";
            if (textBoxPrice.Text == "")
                return;
            double p = textBoxPrice.GetValue();
            if (CurrencyLabel.Currency == "ريال")
            {
                p /= 10;
                labelPrice.Text = p.ToPersianString() + " تومان";
            }
            else
                labelPrice.Text = p.ToPersianString() + " " + CurrencyLabel.Currency;
        }

        /// <summary>
        /// Releases the components container, which holds the validator extender, and then the base
        /// form's resources.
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
        /// Builds and lays out the controls and wires the Load, Click, TextChanged and ValidatePro
        /// handlers. Cancelbtn carries DialogResult.Cancel and is the form's CancelButton, so
        /// Escape closes the dialog without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferAddForm));
            this.OKBtn = new System.Windows.Forms.Button();
            this.Cancelbtn = new System.Windows.Forms.Button();
            this.FormValidate = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.textBoxPrice = new ValdaLor.Controls.NumericTextBox();
            this.dateValue = new ValdaLor.EasyDateTime();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.labelPriceTitle = new System.Windows.Forms.Label();
            this.currencyLabel1 = new ValdaLor.Controls.CurrencyLabel();
            this.txtSubjectDB = new System.Windows.Forms.ComboBox();
            this.txtSubjectCr = new System.Windows.Forms.ComboBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelFrom = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.labelRefNo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.Location = new System.Drawing.Point(426, 241);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "تاييد";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // Cancelbtn
            // 
            this.Cancelbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbtn.Location = new System.Drawing.Point(507, 241);
            this.Cancelbtn.Name = "Cancelbtn";
            this.Cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.Cancelbtn.TabIndex = 2;
            this.Cancelbtn.Text = "انصراف";
            this.Cancelbtn.UseVisualStyleBackColor = true;
            this.Cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // FormValidate
            // 
            this.FormValidate.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.FormValidate_ValidatePro);
            // 
            // textBoxPrice
            // 
            this.textBoxPrice.AcceptNegative = false;
            this.textBoxPrice.AccessibleName = "مبلغ";
            this.textBoxPrice.Format = "#,##0.##";
            this.textBoxPrice.HasDecimal = true;
            this.textBoxPrice.Location = new System.Drawing.Point(66, 60);
            this.textBoxPrice.MaxLength = 17;
            this.textBoxPrice.Name = "textBoxPrice";
            this.FormValidate.SetRequired(this.textBoxPrice, true);
            this.textBoxPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxPrice.Size = new System.Drawing.Size(165, 21);
            this.textBoxPrice.TabIndex = 3;
            this.textBoxPrice.Text = "0";
            this.textBoxPrice.TextChanged += new System.EventHandler(this.textBoxPrice_TextChanged);
            // 
            // dateValue
            // 
            this.dateValue.AccessibleName = "تاريخ";
            this.dateValue.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateValue.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateValue.Location = new System.Drawing.Point(314, 60);
            this.dateValue.Name = "dateValue";
            this.FormValidate.SetRequired(this.dateValue, true);
            this.dateValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateValue.Size = new System.Drawing.Size(164, 22);
            this.dateValue.TabIndex = 2;
            this.dateValue.UsePersianFormat = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtRefNo);
            this.groupBox1.Controls.Add(this.labelRefNo);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.labelPriceTitle);
            this.groupBox1.Controls.Add(this.dateValue);
            this.groupBox1.Controls.Add(this.currencyLabel1);
            this.groupBox1.Controls.Add(this.textBoxPrice);
            this.groupBox1.Controls.Add(this.txtSubjectDB);
            this.groupBox1.Controls.Add(this.txtSubjectCr);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtRemarks);
            this.groupBox1.Controls.Add(this.labelRemarks);
            this.groupBox1.Controls.Add(this.labelDate);
            this.groupBox1.Controls.Add(this.labelFrom);
            this.groupBox1.Controls.Add(this.labelTo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 223);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات انتقال";
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(6, 197);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(472, 13);
            this.labelPrice.TabIndex = 67;
            // 
            // labelPriceTitle
            // 
            this.labelPriceTitle.AutoSize = true;
            this.labelPriceTitle.Location = new System.Drawing.Point(484, 197);
            this.labelPriceTitle.Name = "labelPriceTitle";
            this.labelPriceTitle.Size = new System.Drawing.Size(73, 13);
            this.labelPriceTitle.TabIndex = 68;
            this.labelPriceTitle.Text = "مبلغ به حروف:";
            // 
            // currencyLabel1
            // 
            this.currencyLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel1.Location = new System.Drawing.Point(5, 63);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel1.TabIndex = 62;
            this.currencyLabel1.Text = "ريال";
            // 
            // txtSubjectDB
            // 
            this.txtSubjectDB.AccessibleName = "مبدا";
            this.txtSubjectDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSubjectDB.FormattingEnabled = true;
            this.txtSubjectDB.Location = new System.Drawing.Point(313, 34);
            this.txtSubjectDB.Name = "txtSubjectDB";
            this.txtSubjectDB.Size = new System.Drawing.Size(165, 21);
            this.txtSubjectDB.TabIndex = 0;
            // 
            // txtSubjectCr
            // 
            this.txtSubjectCr.AccessibleName = "مقصد";
            this.txtSubjectCr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSubjectCr.FormattingEnabled = true;
            this.txtSubjectCr.Location = new System.Drawing.Point(66, 33);
            this.txtSubjectCr.Name = "txtSubjectCr";
            this.txtSubjectCr.Size = new System.Drawing.Size(165, 21);
            this.txtSubjectCr.TabIndex = 1;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(237, 63);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(31, 13);
            this.labelAmount.TabIndex = 38;
            this.labelAmount.Text = "مبلغ:";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AcceptsReturn = true;
            this.txtRemarks.AccessibleName = "توضيحات";
            this.txtRemarks.Location = new System.Drawing.Point(66, 88);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(412, 70);
            this.txtRemarks.TabIndex = 4;
            // 
            // labelRemarks
            // 
            this.labelRemarks.AutoSize = true;
            this.labelRemarks.Location = new System.Drawing.Point(484, 91);
            this.labelRemarks.Name = "labelRemarks";
            this.labelRemarks.Size = new System.Drawing.Size(51, 13);
            this.labelRemarks.TabIndex = 40;
            this.labelRemarks.Text = "توضيحات:";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(484, 63);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(32, 13);
            this.labelDate.TabIndex = 23;
            this.labelDate.Text = "تاريخ:";
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(484, 37);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(64, 13);
            this.labelFrom.TabIndex = 34;
            this.labelFrom.Text = "مبدا:";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(237, 36);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(72, 13);
            this.labelTo.TabIndex = 34;
            this.labelTo.Text = "مقصد:";
            // 
            // txtRefNo
            // 
            this.txtRefNo.AcceptsReturn = true;
            this.txtRefNo.AccessibleName = "شماره مرجع";
            this.txtRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRefNo.Location = new System.Drawing.Point(314, 164);
            this.txtRefNo.MaxLength = 255;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRefNo.Size = new System.Drawing.Size(164, 21);
            this.txtRefNo.TabIndex = 5;
            // 
            // labelRefNo
            // 
            this.labelRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRefNo.AutoSize = true;
            this.labelRefNo.Location = new System.Drawing.Point(484, 167);
            this.labelRefNo.Name = "labelRefNo";
            this.labelRefNo.Size = new System.Drawing.Size(76, 13);
            this.labelRefNo.TabIndex = 74;
            this.labelRefNo.Text = "شماره مرجع:";
            // 
            // TransferAddForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbtn;
            this.ClientSize = new System.Drawing.Size(594, 276);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.Cancelbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransferAddForm";
            this.Text = "انتقال";
            this.Load += new System.EventHandler(this.TransferAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns the ValidatorExtender that is created with it, so disposing this container disposes
        /// the extender.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OKBtn;
        private ValdaLor.Controls.ValidatorExtender FormValidate;
        private System.Windows.Forms.Button Cancelbtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label labelRemarks;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.ComboBox txtSubjectCr;
        private System.Windows.Forms.ComboBox txtSubjectDB;
        private System.Windows.Forms.Label labelFrom;
        private ValdaLor.Controls.NumericTextBox textBoxPrice;
        private ValdaLor.Controls.CurrencyLabel currencyLabel1;
        private ValdaLor.EasyDateTime dateValue;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.Label labelPriceTitle;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label labelRefNo;
    }
}
