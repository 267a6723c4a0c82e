/*
 * Loads a list of units from an XML file into a list view, then writes them into UnitTbl. The load
 * button clears the list and reads data/unit.bin, falling back to config/bank_unit.txt if that
 * attempt throws. Each UnitInfo element becomes a row holding a running number, a code and a name.
 * The import button asks for confirmation and reads the highest existing Radif. It then checks
 * each row's code and either inserts it or updates a row, all on the shared SqlHelper.Connection,
 * which is closed before the dialog returns OK.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;

using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
	public class UnitLoadForm : LocalSoftForm
	{
		private IContainer components = null;
		private Button btn_import;
		private Button btnCancel;
		private GroupBox MainGroup;
		private Button btnLoadData;
		private ListView lstViews;
		private ColumnHeader Col_RadifAdm;
		private ColumnHeader Col_UnitNameAdm;
		private ColumnHeader Col_Authorize;
		public UnitLoadForm() {
			InitializeComponent();
			Utils.EditListViewCurrency(ref lstViews);
		}
		private void UnitLoadForm_Load(object sender, System.EventArgs e) {

		}
		private void btnCancel_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}
		private void btn_import_Click(object sender, System.EventArgs e) {
			// An empty list only shows a message and leaves the dialog open.
			if (lstViews.Items.Count == 0) {
				MessageBoxFa.Show("لیست واحد های موجود خالی می باشد", AppConstants.ProgramName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (MessageBoxFa.Show("ایا مایل به ورود اطلاعات واحدی میباشید ؟", AppConstants.ProgramName, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
				return;
			Utils.OpenConnection();
			// Coalesce turns an empty table into 0. If the query or the cast throws, Radif keeps
			// its initial 1.
			OleDbCommand CMD = new OleDbCommand("SELECT Coalesce(Max(Radif),0) FROM UnitTbl", TalveBex.Common.SqlHelper.Connection);
			int Radif = 1;
			try { Radif = (int)CMD.ExecuteScalar(); } catch { }
			//-----------------------------------------------------------------------
			for (int i=0;i<lstViews.Items.Count;i++) {
				int ex = 0;
				// Like with no wildcard characters in the code matches by equality. This lookup
				// uses the untrimmed text, while the insert and update trim it.
				CMD = new OleDbCommand("SELECT COUNT(*) FROM UnitTbl WHERE Code Like ?", TalveBex.Common.SqlHelper.Connection);
				CMD.Parameters.AddWithValue("Code", lstViews.Items[i].SubItems[1].Text);
				OleDbDataReader DR = CMD.ExecuteReader();
				if (DR.HasRows)
				{
					DR.Read();
					// Expr1000 is the name the Access provider gives an unnamed COUNT(*) column,
					// so ex is the number of rows holding this code.
					ex = int.Parse(DR["Expr1000"].ToString());
				}
				DR.Close();
				if (ex == 0)
				{
					// Each new code takes the next number, so if the current maximum is 5, two new
					// codes get 6 and 7.
					Radif++;
					CMD = new OleDbCommand("INSERT INTO UnitTbl (Radif, Code, Name) VALUES(?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
					CMD.Parameters.AddWithValue("Radif", Radif);
					CMD.Parameters.AddWithValue("Code", lstViews.Items[i].SubItems[1].Text.Trim());
					CMD.Parameters.AddWithValue("Name", lstViews.Items[i].SubItems[2].Text.Trim());
					CMD.ExecuteNonQuery();
				}
				else
				{
					CMD = new OleDbCommand("UPDATE UnitTbl SET Code=?, Name=? WHERE Radif=?", TalveBex.Common.SqlHelper.Connection);
					CMD.Parameters.AddWithValue("Code", lstViews.Items[i].SubItems[1].Text.Trim());
					CMD.Parameters.AddWithValue("Name", lstViews.Items[i].SubItems[2].Text.Trim());
					CMD.Parameters.AddWithValue("Radif", ex);
					CMD.ExecuteNonQuery();
				}
			}
			//-----------------------------------------------------------------------
			TalveBex.Common.SqlHelper.Connection.Close();
			DialogResult = DialogResult.OK;
			Close();
		}
		private void btnLoadData_Click(object sender, System.EventArgs e) {
			lstViews.Items.Clear();
			// The second file is tried only when the first attempt throws, and the error message
			// appears only if both fail.
			try {
				LoadUnits(1);
			} catch {
				try {
					LoadUnits(2);
				} catch {
					MessageBoxFa.Show("بازیابی دوباره اطلاعات ناموفق می باشد", AppConstants.ProgramName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				}
			}
		}
		private void LoadUnits(int Mode) {
			string xmlDir = "data/unit.bin";
			// Any Mode other than 2 reads the first path. Both files are parsed as XML whatever
			// their extension.
			if (Mode == 2) {
				xmlDir = "config/bank_unit.txt";
			}
			XmlTextReader reader = new XmlTextReader(xmlDir);
			reader.XmlResolver = null;
			XmlDocument xml = new XmlDocument();
			xml.XmlResolver = null;
			xml.Load(reader);
			// In a file that starts with an XML declaration, index 1 is the root element.
			XmlNode FirstNode = xml.ChildNodes[1];
			int Count = 0;
			for (int i = 0; i < FirstNode.ChildNodes.Count; i++) {
				if (FirstNode.ChildNodes[i].Name == "UnitInfo") {
					// Code and name are taken by child position, not by tag name.
					string CODE = FirstNode.ChildNodes[i].ChildNodes[0].InnerText;
					string NAME = FirstNode.ChildNodes[i].ChildNodes[1].InnerText;
					// Count advances only for UnitInfo rows, so the first column runs 1, 2, 3 even
					// when other nodes are skipped.
					ListViewItem li = new ListViewItem(new string[] { (++Count).ToString(), CODE, NAME });
					lstViews.Items.Add(li);
				}
			}
			MessageBoxFa.Show("بازیابی انجام شده", AppConstants.ProgramName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}
		private void lstViews_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			// The first click creates the comparer, and later clicks reuse it with the newly
			// clicked column.
			if (lstViews.ListViewItemSorter == null) {
				lstViews.ListViewItemSorter = new ListViewItemComparer(e.Column);
			}
			else {
				((ListViewItemComparer)lstViews.ListViewItemSorter).UpdateComparer(e.Column);
			}
			lstViews.Sort();
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UnitLoadForm));
			btn_import = new Button();
			btnCancel = new Button();
			MainGroup = new GroupBox();
			lstViews = new ListView();
			Col_RadifAdm = new ColumnHeader();
			Col_UnitNameAdm = new ColumnHeader();
			Col_Authorize = new ColumnHeader();
			btnLoadData = new Button();
			MainGroup.SuspendLayout();
			SuspendLayout();
			// 
			// btn_import
			// 
			btn_import.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			btn_import.Location = new System.Drawing.Point(316, 326);
			btn_import.Name = "btn_import";
			btn_import.Size = new System.Drawing.Size(75, 23);
			btn_import.TabIndex = 1;
			btn_import.Text = "تائید";
			btn_import.UseVisualStyleBackColor = true;
			btn_import.Click += new EventHandler(btn_import_Click);
			// 
			// btnCancel
			// 
			btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(397, 326);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "انصراف";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// MainGroup
			// 
			MainGroup.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			MainGroup.Controls.Add(lstViews);
			MainGroup.Location = new System.Drawing.Point(12, 12);
			MainGroup.Name = "MainGroup";
			MainGroup.Size = new System.Drawing.Size(460, 308);
			MainGroup.TabIndex = 0;
			MainGroup.TabStop = false;
			MainGroup.Text = "پرداخت قبض و خرید کارت شارژ ";
			// 
			// lstViews
			// 
			lstViews.Columns.AddRange(new ColumnHeader[] { Col_RadifAdm, Col_UnitNameAdm, Col_Authorize });
			lstViews.Dock = DockStyle.Fill;
			lstViews.FullRowSelect = true;
			lstViews.GridLines = true;
			lstViews.HideSelection = false;
			lstViews.Location = new System.Drawing.Point(3, 17);
			lstViews.MultiSelect = false;
			lstViews.Name = "lstViews";
			lstViews.RightToLeftLayout = true;
			lstViews.Size = new System.Drawing.Size(454, 288);
			lstViews.TabIndex = 2;
			lstViews.UseCompatibleStateImageBehavior = false;
			lstViews.View = System.Windows.Forms.View.Details;
			lstViews.ColumnClick += new ColumnClickEventHandler(lstViews_ColumnClick);
			// 
			// Col_RadifAdm
			// 
			Col_RadifAdm.Text = "ردیف";
			// 
			// Col_UnitNameAdm
			// 
			Col_UnitNameAdm.Text = "کد واحد";
			Col_UnitNameAdm.Width = 150;
			// 
			// Col_Authorize
			// 
			Col_Authorize.Text = "نام واحد";
			Col_Authorize.Width = 150;
			// 
			// btnLoadData
			// 
			btnLoadData.Location = new System.Drawing.Point(12, 326);
			btnLoadData.Name = "btnLoadData";
			btnLoadData.Size = new System.Drawing.Size(132, 23);
			btnLoadData.TabIndex = 1;
			btnLoadData.Text = "بازیابی موجودی واحد ها";
			btnLoadData.UseVisualStyleBackColor = true;
			btnLoadData.Click += new EventHandler(btnLoadData_Click);
			// 
			// UnitLoadForm
			// 
			AcceptButton = btn_import;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(484, 361);
			Controls.Add(btn_import);
			Controls.Add(btnLoadData);
			Controls.Add(btnCancel);
			Controls.Add(MainGroup);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "UnitLoadForm";
			Text = "ورود اطلاعات واحد های بانک";
			Load += new System.EventHandler(UnitLoadForm_Load);
			MainGroup.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
