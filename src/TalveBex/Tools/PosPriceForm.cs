/*
 * Reads the POS terminals from the POS table, shows the typed amount in words, and sends that
 * amount to the chosen terminal. On load, each row goes into m_lstPOS and its name into cboPOS in
 * the same order, so the combo's selected index picks the matching row. Sending disables the send
 * button. It is enabled again only when the terminal's ResultReceived callback writes the status
 * through EftPOSStatus.
 */
using System;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ControlHelper = ThreadSafeUI.CrossThread;

namespace TalveBex.Tools
{
	public partial class PosPriceForm : LocalProForm
	{
		#region Variables
		private struct POSRow
		{
			public int POSID;
			public string POSName;
			public int MethodID, DeviceID;
			public int ConType;
			public string IP;
			public string Com;
			public string Terminal;
		}

		/// <summary>
		/// Kept index-aligned with cboPOS.Items. Both are filled together in the load loop and are
		/// only ever appended to.
		/// </summary>
		private System.Collections.Generic.List<POSRow> m_lstPOS = new System.Collections.Generic.List<POSRow>();
		#endregion

		#region Constructor
		public PosPriceForm()
		{
			InitializeComponent();
			Init();
		}
		#endregion

		#region Methods
		private void frmPOSPrice_Load(object sender, EventArgs e)
		{
			Utils.OpenConnection();

			System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(
				@"SELECT POS_ID, POS_NAME, DEVICEID, METHODID, CON_TYPE, IP, COM, TERMINAL FROM POS",
				TalveBex.Common.SqlHelper.Connection).ExecuteReader();

			while (dr.Read())
			{
				POSRow Row = new POSRow();
				// POS_ID is cast directly, so the column must come back as an int. The other
				// numeric columns go through ToString and int.Parse, so a null or non-numeric
				// value throws here.
				Row.POSID = (int)dr["POS_ID"];
				Row.POSName = dr["POS_NAME"].ToString();
				Row.MethodID = int.Parse(dr["METHODID"].ToString());
				Row.DeviceID = int.Parse(dr["DEVICEID"].ToString());
				Row.ConType = int.Parse(dr["CON_TYPE"].ToString());
				Row.IP = dr["IP"].ToString();
				Row.Com = dr["COM"].ToString();
				Row.Terminal = dr["TERMINAL"].ToString();

				m_lstPOS.Add(Row);
				cboPOS.Items.Add(dr["POS_NAME"].ToString());
			}

			dr.Close();
			TalveBex.Common.SqlHelper.Connection.Close();

			// With no rows the index stays at -1, and the cboPOS validation rule then blocks
			// sending.
			if (cboPOS.Items.Count > 0)
				cboPOS.SelectedIndex = 0;
		}

		private void btnCancelClick(object sender, EventArgs e)
		{
			Close();
		}

		private void txtAmountTextChanged(object sender, EventArgs e)
		{
			// Cleared first, so an empty amount leaves the words box blank.
			txtText.Text = "";
			if (txtAmount.Text == "")
			{
				return;
			}
			double dAmount = txtAmount.GetValue();
			txtText.Text = Utilities.DateTools.MoneyToWords(dAmount) + " " + Utils.DisplayData.Currency;
		}

		private void btnEftPOSGonderClick(object sender, EventArgs e)
		{
			ControlHelper.SetText(txtStatus, "");
			if (!Validator1.Validate())
			{
				return;
			}
			EftPOSGonder(txtAmount.GetValue());
		}

		private void EftPOSGonder(double amount)
		{
			ControlHelper.SetText(txtStatus, "");
			if (!Validator1.Validate())
			{
				return;
			}
			ControlHelper.SetText(txtStatus, "ارسال مبلغ به کارتخوان");
			// Stays disabled until POSResultReceived passes the terminal's status to EftPOSStatus.
			ControlHelper.SetEnabled(btnEftPOSGonder, false);

			Pos pos = new Pos();
			// SelectedIndex addresses m_lstPOS directly because the combo items and the list were
			// added in the same order.
			pos.MethodID = m_lstPOS[cboPOS.SelectedIndex].MethodID;
			pos.DeviceID = m_lstPOS[cboPOS.SelectedIndex].DeviceID;
			pos.ConType = m_lstPOS[cboPOS.SelectedIndex].ConType;
			pos.IP = m_lstPOS[cboPOS.SelectedIndex].IP;
			pos.Com = m_lstPOS[cboPOS.SelectedIndex].Com;
			pos.Terminal = m_lstPOS[cboPOS.SelectedIndex].Terminal;
			pos.ResultReceived += new Pos.ResultReceivedHandler(POSResultReceived);
			pos.PosSend(amount);
		}

		private void POSResultReceived(string sStatus)
		{
			EftPOSStatus(sStatus);
		}

		private void EftPOSStatus(string Status)
		{
			ControlHelper.SetText(txtStatus, Status);
			ControlHelper.SetEnabled(btnEftPOSGonder, true);
		}

		private void Validator1ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
		{
			if (e.Control.Name == "cboPOS")
			{
				// Turning off the default check makes these rules the only validation for cboPOS
				// and txtAmount; other controls keep the default behaviour.
				e.PerformDefault = false;
				if (cboPOS.SelectedIndex == -1)
				{
					e.ErrorString = "کارتخوان را انتخاب کنید";
					e.ValidateOK = false;
					return;
				}
			}
			if (e.Control.Name == "txtAmount")
			{
				e.PerformDefault = false;
				if (txtAmount.Text == "")
				{
					e.ErrorString = "Tutar alanı boş bırakılamaz";
					e.ValidateOK = false;
					return;
				}
				double dValue;
				if (!double.TryParse(txtAmount.Text, out dValue))
				{
					e.ErrorString = "Tutar alanı sayısal bir değer olmalıdır";
					e.ValidateOK = false;
				}
			}
		}
		#endregion
	}
}
