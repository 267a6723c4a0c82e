/*
 * Shows a dialog that creates or edits one row of the feeinfo table through the shared OleDb
 * connection held by SqlHelper. The constructor stores a mode flag and a row id. On load, a false
 * flag retitles the form and hides two check boxes, and a nonzero id fills the controls from the
 * stored row. The OK button runs the validator, whose handler rejects an empty or duplicate name
 * and an empty or unparseable amount, and then inserts a new row or updates the existing one. Each
 * database step opens the connection and closes it before returning.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
	public class FeeAddForm : ValdaLor.Forms.LocalSoftForm
	{
		/// <summary>
		/// Written as the fourth insert value and used to scope the duplicate-name check; false
		/// also switches the form to its reduced layout on load.
		/// </summary>
		private bool fee_enter_type;
		/// <summary>
		/// Zero means a new row is inserted on OK; any other value is the row loaded on open and
		/// updated on OK.
		/// </summary>
		private int fee_id;

		private IContainer components;
		private GroupBox groupBox1;
		private ValidatorExtender validatorExtender1;
		private Button button1;
		private Button button2;
		private TextBox textBox1;
		private Label label2;
		private Label label1;
		private NumericTextBox numericTextBox1;
		private CurrencyLabel currencyLabel1;
		private CheckBox checkBox3;
		private CheckBox checkBox1;
		private CheckBox checkBox4;

		public FeeAddForm(bool m, int id)
		{
			InitializeComponent();
			fee_enter_type = m;
			fee_id = id;
		}

		private void FeeAddForm_Load(object sender, EventArgs e)
		{
			if(!fee_enter_type)
			{
				this.Text = "费用录入";
				groupBox1.Text = "录入费用";
				label1.Text = "缴费金额：";
				checkBox1.Visible = false;
				checkBox3.Visible = false;
				this.Size = new Size(378, 191);
			}

			if(fee_id != 0)
			{
				Utils.OpenConnection();
				OleDbDataReader r = new OleDbCommand("select * from feeinfo where feeinfo.fee_id=" + fee_id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
				r.Read();
				textBox1.Text = r["fee_type"].ToString();
				numericTextBox1.Text = r["fee_amount"].ToString();
				// The stored flags must read as True or False text, because bool.Parse throws on
				// anything else, such as 1.
				checkBox1.Checked = bool.Parse(r["intercome"].ToString());
				checkBox3.Checked = bool.Parse(r["is_normal_fee"].ToString());
				// Only the text 1 checks the box; any other stored value clears it, matching the 1
				// or 0 written on save.
				if(r["fee_clear_type"].ToString() == "1")
				{
					checkBox4.Checked = true;
				}
				else
				{
					checkBox4.Checked = false;
				}
				r.Close();
				TalveBex.Common.SqlHelper.Connection.Close();
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			if(validatorExtender1.Validate())
			{
				Utils.OpenConnection();
				string feetype = "0";
				if(checkBox4.Checked)
				{
					feetype = "1";
				}

				if(fee_id == 0)
				{
					OleDbCommand cmd = new OleDbCommand("select max(fee_id) from feeinfo", TalveBex.Common.SqlHelper.Connection);
					int fid = 1;
					try
					{
						// On an empty table max returns DBNull, the cast throws, and fid stays 1;
						// an existing maximum of 7 gives 8.
						fid = (int)cmd.ExecuteScalar() + 1;
					}
					catch { }

					// OleDb binds question marks by position, so the seven values must be added in
					// the table's column order; the parameter names are not matched.
					cmd = new OleDbCommand("insert into feeinfo values (?, ?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
					cmd.Parameters.AddWithValue("p1", fid);
					cmd.Parameters.AddWithValue("p2", textBox1.Text.Trim());
					cmd.Parameters.AddWithValue("p3", numericTextBox1.Text.Trim());
					cmd.Parameters.AddWithValue("p4", fee_enter_type);
					cmd.Parameters.AddWithValue("p5", checkBox1.Checked);
					cmd.Parameters.AddWithValue("p6", checkBox3.Checked);
					cmd.Parameters.AddWithValue("p7", feetype);
					cmd.ExecuteNonQuery();
				}
				else
				{
					OleDbCommand cmd = new OleDbCommand("update feeinfo set fee_type=?, fee_amount=?, intercome=?, is_normal_fee=?, fee_clear_type=? where fee_id=?", TalveBex.Common.SqlHelper.Connection);
					cmd.Parameters.AddWithValue("p1", textBox1.Text.Trim());
					cmd.Parameters.AddWithValue("p2", numericTextBox1.Text.Trim());
					cmd.Parameters.AddWithValue("p3", checkBox1.Checked);
					cmd.Parameters.AddWithValue("p4", checkBox3.Checked);
					cmd.Parameters.AddWithValue("p5", feetype);
					cmd.Parameters.AddWithValue("p6", fee_id);
					cmd.ExecuteNonQuery();
				}
				TalveBex.Common.SqlHelper.Connection.Close();
				DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
		{
			if(e.Control.Name == "textBox1")
			{
				e.PerformDefault = false;
				if(textBox1.Text.Trim() == "")
				{
					e.ErrorString = "类型名称不能为空";
					e.ValidateOK = false;
				}
				else
				{
					// Passing fee_id excludes the row being edited, so saving it under its own
					// unchanged name is not reported as a duplicate.
					if(isExists_Type("feeinfo", "fee_type", textBox1.Text.Trim(), "and fee_enter_type", fee_enter_type, "and fee_id", fee_id))
					{
						e.ErrorString = "此类型已存在";
						e.ValidateOK = false;
					}
				}
			}
			else if(e.Control.Name == "numericTextBox1")
			{
				e.PerformDefault = false;
				if(numericTextBox1.Text.Trim() == "")
				{
					e.ErrorString = "费用金额不能为空";
					e.ValidateOK = false;
				}
				else
				{
					double damount;
					if(!double.TryParse(numericTextBox1.Text.Trim(), out damount))
					{
						e.ErrorString = "费用金额格式不正确";
						e.ValidateOK = false;
					}
				}
			}
		}

		private bool isExists_Type(string strtable, string strwherefield, string whbf, string strwherefield2, bool strwherefieldbk, string wh2bf, int intwh2bf)
		{
			bool exist_type = false;
			string s = "select * from " + strtable + " where " + strwherefield + "=@p";
			if(strwherefield2 != null)
			{
				s += " " + strwherefield2 + "=@p2";
			}
			if(intwh2bf >= 0)
			{
				s += " " + wh2bf + "<>" + intwh2bf.ToString();
			}

			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand(s, TalveBex.Common.SqlHelper.Connection);
			cmd.Parameters.AddWithValue("p", whbf);
			if(strwherefield2 != null)
			{
				cmd.Parameters.AddWithValue("p2", strwherefieldbk);
			}

			OleDbDataReader r = cmd.ExecuteReader();
			if(r.HasRows)
			{
				exist_type = true;
			}
			r.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			return exist_type;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All three check boxes start checked, and AcceptButton and CancelButton map Enter and Esc
		/// to OK and Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FeeAddForm));
			this.button1 = new Button();
			this.button2 = new Button();
			this.groupBox1 = new GroupBox();
			this.checkBox4 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.checkBox1 = new CheckBox();
			this.currencyLabel1 = new CurrencyLabel();
			this.numericTextBox1 = new NumericTextBox();
			this.textBox1 = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.validatorExtender1 = new ValidatorExtender(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.button1.Location = new Point(204, 198);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 8;
			this.button1.Text = "确定";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new Point(285, 198);
			this.button2.Name = "button2";
			this.button2.Size = new Size(75, 23);
			this.button2.TabIndex = 9;
			this.button2.Text = "取消";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox1.Controls.Add(this.checkBox4);
			this.groupBox1.Controls.Add(this.checkBox3);
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Controls.Add(this.currencyLabel1);
			this.groupBox1.Controls.Add(this.numericTextBox1);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(348, 180);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "费用类型";
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Checked = true;
			this.checkBox4.CheckState = CheckState.Checked;
			this.checkBox4.Location = new Point(84, 138);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new Size(144, 17);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "按次结算";
			this.checkBox4.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = CheckState.Checked;
			this.checkBox3.Location = new Point(90, 115);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new Size(138, 17);
			this.checkBox3.TabIndex = 3;
			this.checkBox3.Text = "常规费用";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = CheckState.Checked;
			this.checkBox1.Location = new Point(98, 92);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(130, 17);
			this.checkBox1.TabIndex = 2;
			this.checkBox1.Text = "计入收入";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// currencyLabel1
			// 
			this.currencyLabel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.currencyLabel1.Location = new Point(2, 68);
			this.currencyLabel1.Name = "currencyLabel1";
			this.currencyLabel1.Size = new Size(55, 13);
			this.currencyLabel1.TabIndex = 10;
			this.currencyLabel1.Text = "￥";
			// 
			// numericTextBox1
			// 
			this.numericTextBox1.AcceptNegative = false;
			this.numericTextBox1.AccessibleName = "费用金额";
			this.numericTextBox1.Format = "#,##0";
			this.numericTextBox1.HasDecimal = false;
			this.numericTextBox1.Location = new Point(63, 65);
			this.numericTextBox1.MaxLength = 17;
			this.numericTextBox1.Name = "numericTextBox1";
			this.validatorExtender1.SetRequired(this.numericTextBox1, true);
			this.numericTextBox1.RightToLeft = RightToLeft.No;
			this.numericTextBox1.Size = new Size(165, 21);
			this.numericTextBox1.TabIndex = 1;
			this.numericTextBox1.Text = "0";
			// 
			// textBox1
			// 
			this.textBox1.AccessibleName = "类型名称";
			this.textBox1.Location = new Point(63, 38);
			this.textBox1.Name = "textBox1";
			this.validatorExtender1.SetRequired(this.textBox1, true);
			this.textBox1.Size = new Size(165, 21);
			this.textBox1.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(234, 68);
			this.label2.Name = "label2";
			this.label2.Size = new Size(86, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "费用金额：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(234, 41);
			this.label1.Name = "label1";
			this.label1.Size = new Size(70, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "类型名称：";
			// 
			// validatorExtender1
			// 
			this.validatorExtender1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
			// 
			// FeeAddForm
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new Size(372, 233);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FeeAddForm";
			this.Text = "新增费用";
			this.Load += new EventHandler(this.FeeAddForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
