/*
 * A dialog that adds a new payment or edits or duplicates an existing one, working through the
 * shared OLE DB connection in SqlHelper. The constructor's id picks the layout: zero shows the
 * person and detail panels, and any other id hides them to edit header fields only. On load the
 * form fills the kind, group and person lists, and for a nonzero id it also loads that payment's
 * stored values. Picking a group filters allPersons into filteredPersons, whose order matches the
 * rows of the checked list. On OK, after validation, it either inserts a header and then
 * per-person or copied lines, chosen by mode, or updates the existing header.
 */
using System.Windows.Forms;
using ValdaLor.Classes;
namespace TalveBex.Payment
{
	
	public class PaymentAddForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// id 0 means a new payment; any other value is the id of a stored payment to edit or copy.
		/// m is kept in mode and only compared in btnOk_Click.
		/// </summary>
		public PaymentAddForm(int id, string m)
		{
			this.InitializeComponent();
			this.paymentId = id;
			this.mode = m;
			if (this.paymentId != 0)
			{
				// A nonzero id hides and disables the person, detail and auto-amount controls, and
				// the 380x305 size then leaves only the payment group on screen.
				this.grpPersons.Visible = (this.grpPersons.Enabled = false);
				this.grpDetails.Visible = (this.grpDetails.Enabled = false);
				this.chkAutoAmount.Visible = (this.chkAutoAmount.Enabled = false);
				base.Size = new System.Drawing.Size(380, 305);
			}
			// When the product constant equals Diskette, auto amount is unavailable whatever the
			// id, so chkAutoAmount stays unchecked and btnOk_Click never takes the auto-amount
			// path.
			if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Diskette)
			{
				this.chkAutoAmount.Enabled = (this.chkAutoAmount.Visible = false);
			}
		}

		private void PaymentAddForm_Load(object sender, System.EventArgs e)
		{
			this.dtpDate.Value = System.DateTime.Today;
			// A setting of 1 turns off the Persian display that InitializeComponent enables; any
			// other value keeps it.
			if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
			{
				this.dtpDate.UsePersianFormat = false;
			}
			// Moving from -1 to index 0 raises cmbPaymentMethod_SelectedIndexChanged, so the extra
			// text and note fields for method 0 start enabled.
			this.cmbPaymentMethod.SelectedIndex = 0;
			ValdaLor.Code.Utils.OpenConnection();
			// Each row becomes a PaymentKindItem whose ToString returns Name, so the combo shows
			// the name while the item keeps its Id for saving.
			System.Data.OleDb.OleDbDataReader dataReader = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1755337861), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dataReader.Read())
			{
				PaymentAddForm.PaymentKindItem kindItem = new PaymentAddForm.PaymentKindItem();
				kindItem.Name = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961937784)].ToString();
				kindItem.Id = (int)dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 949207076)];
				this.cmbPaymentKind.Items.Add(kindItem);
			}
			dataReader.Close();
			// The first group item has Id 0, which cmbGroup_SelectedIndexChanged reads as "no
			// filter", listing every person.
			PaymentAddForm.ListItem item = default(PaymentAddForm.ListItem);
			item.Id = 0;
			item.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484436270);
			this.cmbGroup.Items.Add(item);
			dataReader = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1045835736), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dataReader.Read())
			{
				item = default(PaymentAddForm.ListItem);
				item.Id = (int)dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593112998)];
				item.Name = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968025000)].ToString();
				this.cmbGroup.Items.Add(item);
			}
			dataReader.Close();
			dataReader = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1311908854), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dataReader.Read())
			{
				item = default(PaymentAddForm.ListItem);
				item.Id = (int)dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462770935)];
				item.Name = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824307780)].ToString();
				// When this column is not empty, the shown name becomes the name, a separator
				// string and that column's value joined together.
				if (dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376512558)].ToString() != "")
				{
					item.Name = string.Concat(new string[]
					{
						item.Name,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464528189),
						dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 274958328)].ToString()
					});
				}
				item.GroupId = (int)dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303836941)];
				this.allPersons.Add(item);
			}
			dataReader.Close();
			if (this.paymentId != 0)
			{
				// The payment id is appended to the command text, and a single Read is made, so
				// the fields below come from the first row returned.
				dataReader = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1543641061) + this.paymentId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
				dataReader.Read();
				this.dtpDate.Value = (System.DateTime)dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1746295047)];
				// The stored method is used directly as the combo index; setting it raises the
				// method handler, which enables the matching extra or code fields.
				this.cmbPaymentMethod.SelectedIndex = int.Parse(dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1302838377)].ToString());
				this.txtDescription.Text = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1597534852)].ToString();
				this.txtCode1.Text = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1199377564)].ToString();
				this.txtCode2.Text = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -255152437)].ToString();
				this.txtCode3.Text = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1878104690)].ToString();
				// A linear search matches the stored kind id against the loaded items; if none
				// matches, the selection stays -1 and validation rejects OK.
				foreach (PaymentAddForm.PaymentKindItem current in this.cmbPaymentKind.Items)
				{
					if (current.Id == int.Parse(dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1860832326)].ToString()))
					{
						this.cmbPaymentKind.SelectedItem = current;
						break;
					}
				}
				dataReader.Close();
			}
			TalveBex.Common.SqlHelper.Connection.Close();
			// This must come after allPersons is filled: index 0 raises
			// cmbGroup_SelectedIndexChanged, which copies every person into filteredPersons and
			// lstPersons.
			this.cmbGroup.SelectedIndex = 0;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
		    // Validate raises ValidatePro for the form's controls; any failure stops here before
		    // the connection is opened.
		    if (!this.validator.Validate())
		    {
		        return;
		    }
		    // A new payment needs at least one checked person; when editing, the person panel is
		    // hidden, so this check is skipped.
		    if (this.paymentId == 0 && this.lstPersons.CheckedList.CheckedItems.Count == 0)
		    {
		        ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438369578), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303815501), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
		        return;
		    }
		    PaymentAddForm.PaymentKindItem selectedKind = (PaymentAddForm.PaymentKindItem)this.cmbPaymentKind.SelectedItem;
		    ValdaLor.Code.Utils.OpenConnection();
		    // With auto amount on, every checked person must have a nonzero GetRecordValue for the
		    // chosen date's month. The first person without one is named in a message and nothing
		    // is written. Index i addresses both the checked list and filteredPersons, so the two
		    // must keep the same order.
		    if (this.chkAutoAmount.Checked)
		    {
		        for (int i = 0; i < this.lstPersons.CheckedList.Items.Count; i++)
		        {
		            if (this.lstPersons.CheckedList.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked && this.GetRecordValue(this.filteredPersons[i].Id) == 0)
		            {
		                TalveBex.Common.SqlHelper.Connection.Close();
		                ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59446299) + this.filteredPersons[i].Name + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62890113), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416400072), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
		                return;
		            }
		        }
		    }
		    if (this.paymentId == 0 || this.mode == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180453595))
		    {
		        // The new header id is the scalar result plus one, for example 41 gives 42. If the
		        // scalar cannot be cast to int, such as DBNull on an empty result, the catch
		        // leaves num at 1.
		        System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61090595), TalveBex.Common.SqlHelper.Connection);
		        int num = 1;
		        try
		        {
		            num = (int)oleDbCommand.ExecuteScalar() + 1;
		        }
		        catch
		        {
		        }
		        // OLE DB parameters are bound by position, not by name, so these AddWithValue
		        // calls must stay in the same order as the placeholders in the command text.
		        oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1614304025), TalveBex.Common.SqlHelper.Connection);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590059656), num);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -664802325), selectedKind.Id);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823010302), this.cmbPaymentMethod.SelectedIndex);
		        // dtpDate.Value is nullable; validator_ValidatePro has already rejected an empty
		        // date, so .Value is read directly.
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494918056), this.dtpDate.Value.Value);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494918028), this.txtDescription.Text.Trim());
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166667604), ValdaLor.Classes.User.CurrentUser.ID);
		        // Only method index 9 enables the three code boxes. Other methods send empty
		        // strings so the parameter count and order stay the same.
		        if (this.cmbPaymentMethod.SelectedIndex == 9)
		        {
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1543731984), this.txtCode1.Text.Trim());
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1694048858), this.txtCode2.Text.Trim());
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 995511837), this.txtCode3.Text.Trim());
		        }
		        else
		        {
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347973652), "");
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 803185658), "");
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1062376584), "");
		        }
		        oleDbCommand.ExecuteNonQuery();
		        if (this.mode == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104314001))
		        {
		            int num2 = 0;
		            try
		            {
		                // Line ids continue from this scalar and start at 0 if it fails. The
		                // pre-increment gives, for example, 101, 102 and 103 for three checked
		                // persons when the scalar is 100.
		                num2 = (int)TalveBex.Common.SqlHelper.ExecuteScalar(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1062376628));
		            }
		            catch
		            {
		            }
		            for (int j = 0; j < this.lstPersons.CheckedList.Items.Count; j++)
		            {
		                if (this.lstPersons.CheckedList.GetItemCheckState(j) == System.Windows.Forms.CheckState.Checked)
		                {
		                    oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1449612475), TalveBex.Common.SqlHelper.Connection);
		                    oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 463906807), ++num2);
		                    oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248514860), num);
		                    oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270219173), this.filteredPersons[j].Id);
		                    // Auto amount gives each person their own value from GetAutoAmount,
		                    // formatted by Numeral.ToNumberStringDouble; otherwise every person
		                    // gets the same txtAmount text.
		                    if (this.chkAutoAmount.Checked)
		                    {
		                        double num3 = this.GetAutoAmount(this.filteredPersons[j].Id);
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1694049586), ValdaLor.Classes.Numeral.ToNumberStringDouble(num3, true));
		                    }
		                    else
		                    {
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1721135034), this.txtAmount.Text);
		                    }
		                    // The extra fields are enabled only for some methods (see
		                    // cmbPaymentMethod_SelectedIndexChanged); disabled ones store empty
		                    // strings so the parameter positions do not shift.
		                    if (this.txtExtraNumber.Enabled)
		                    {
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -776665275), this.txtExtraNumber.GetValue().ToString());
		                    }
		                    else
		                    {
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925998558), "");
		                    }
		                    if (this.txtExtraText.Enabled)
		                    {
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1308288947), this.txtExtraText.Text.Trim());
		                    }
		                    else
		                    {
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1449612281), "");
		                    }
		                    if (this.txtExtraNote.Enabled)
		                    {
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1805646865), this.txtExtraNote.Text.Trim());
		                    }
		                    else
		                    {
		                        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290823744), "");
		                    }
		                    oleDbCommand.ExecuteNonQuery();
		                }
		            }
		        }
		        else if (this.mode == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351897193))
		        {
		            // Duplicates the lines of the payment this form was opened with (paymentId)
		            // under the header just inserted as num.
		            this.CopyPaymentItems(num);
		        }
		    }
		    else
		    {
		        // The update binds the same header fields as the insert, without a leading id, and
		        // adds paymentId last; the positional order must match this command's text.
		        System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1597952780), TalveBex.Common.SqlHelper.Connection);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 995513931), selectedKind.Id);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313685779), this.cmbPaymentMethod.SelectedIndex);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -631669340), this.dtpDate.Value.Value);
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -344714943), this.txtDescription.Text.Trim());
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355441987), ValdaLor.Classes.User.CurrentUser.ID);
		        if (this.cmbPaymentMethod.SelectedIndex == 9)
		        {
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1543731984), this.txtCode1.Text.Trim());
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1492230411), this.txtCode2.Text.Trim());
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2049480716), this.txtCode3.Text.Trim());
		        }
		        else
		        {
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1547801030), "");
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2049480810), "");
		            oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -633477439), "");
		        }
		        oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59801881), this.paymentId);
		        oleDbCommand.ExecuteNonQuery();
		    }
		    TalveBex.Common.SqlHelper.Connection.Close();
		    // OK is set only after all writes have run; every early return leaves DialogResult
		    // unset.
		    base.DialogResult = System.Windows.Forms.DialogResult.OK;
		    base.Close();
		}

		/// <summary>
		/// Looks up an integer for the person and the Persian year and month of dtpDate. It reads
		/// the first row only and returns 0 when there are no rows, which btnOk_Click treats as
		/// missing. The shared connection must already be open.
		/// </summary>
		private int GetRecordValue(int personId)
		{
			int num = Utilities.DateTools.GetPersianYear(this.dtpDate.Value.Value);
			int num2 = Utilities.DateTools.GetPersianMonth(this.dtpDate.Value.Value);
			int result = 0;
			System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219191230), TalveBex.Common.SqlHelper.Connection);
			oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875196790), personId);
			oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167854772), num);
			// The month is sent as text formatted by the string passed to ToString, not as an int,
			// so it must match the stored text form.
			oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884850789), num2.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872300533)));
			System.Data.OleDb.OleDbDataReader dataReader = oleDbCommand.ExecuteReader();
			if (dataReader.HasRows)
			{
				dataReader.Read();
				result = int.Parse(dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2132807138)].ToString());
			}
			dataReader.Close();
			return result;
		}

		/// <summary>
		/// For each control name matched here, PerformDefault = false replaces the validator's
		/// built-in required check with the test below. An error string and ValidateOK = false mark
		/// a failure; controls not matched keep the default check.
		/// </summary>
		private void validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
		{
			if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -226138435))
			{
				e.PerformDefault = false;
				if (this.cmbPaymentKind.SelectedIndex == -1)
				{
					e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757027343);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -786177191))
			{
				e.PerformDefault = false;
				// The date picker's Value is nullable, and an empty date is rejected here.
				if (!this.dtpDate.Value.HasValue)
				{
					e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758804340);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823215182))
			{
				e.PerformDefault = false;
				// Whitespace-only text counts as empty because of Trim.
				if (this.txtAmount.Text.Trim() == "")
				{
					e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438383308);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2067166306))
			{
				e.PerformDefault = false;
				if (this.txtCode1.Text.Trim() == "")
				{
					e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089038128);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 708832067))
			{
				e.PerformDefault = false;
				if (this.txtCode2.Text.Trim() == "")
				{
					e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089038128);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1925727923))
			{
				e.PerformDefault = false;
				if (this.txtCode3.Text.Trim() == "")
				{
					e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13276633);
					e.ValidateOK = false;
				}
			}
		}
		/// <summary>
		/// All extra and code fields are disabled first, so nothing stays enabled from the previous
		/// method. The switch then enables one set: 1 and 10 extra text, 2 and 6 note, 0, 3 and 8
		/// both, 9 the three codes, and 5 the extra number. Indexes 4 and 7 enable nothing.
		/// btnOk_Click reads these Enabled flags to decide what to store.
		/// </summary>
		private void cmbPaymentMethod_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.lblExtraNumber.Enabled = (this.lblExtraText.Enabled = (this.lblExtraNote.Enabled = false));
			this.txtExtraText.Enabled = (this.txtExtraNumber.Enabled = (this.txtExtraNote.Enabled = false));
			this.lblCode1.Enabled = (this.lblCode3.Enabled = (this.lblCode2.Enabled = false));
			this.txtCode1.Enabled = (this.txtCode2.Enabled = (this.txtCode3.Enabled = false));
			switch (this.cmbPaymentMethod.SelectedIndex)
			{
			case 1:
			case 10:
				this.txtExtraText.Enabled = true;
				this.lblExtraText.Enabled = true;
				return;
			case 2:
			case 6:
				this.txtExtraNote.Enabled = true;
				this.lblExtraNote.Enabled = true;
				return;
			case 0:
			case 3:
			case 8:
				this.txtExtraText.Enabled = true;
				this.lblExtraText.Enabled = true;
				this.txtExtraNote.Enabled = true;
				this.lblExtraNote.Enabled = true;
				return;
			case 9:
				this.lblCode1.Enabled = true;
				this.lblCode3.Enabled = true;
				this.lblCode2.Enabled = true;
				this.txtCode1.Enabled = true;
				this.txtCode2.Enabled = true;
				this.txtCode3.Enabled = true;
				return;
			case 5:
				this.lblExtraNumber.Enabled = true;
				this.txtExtraNumber.Enabled = true;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Rebuilds filteredPersons from allPersons and sends their names, in the same order, to
		/// lstPersons, so row i of the checked list is filteredPersons[i]. The search text is
		/// cleared before the rebuild.
		/// </summary>
		private void cmbGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.filteredPersons.Clear();
			this.lstPersons.TxtSearch.Text = "";
			int groupId = 0;
			// Index 0 is the Id 0 item added first in Load; it and a failed cast both leave
			// groupId at 0, which lists everyone.
			if (this.cmbGroup.SelectedIndex > 0)
			{
				try
				{
					groupId = ((PaymentAddForm.ListItem)this.cmbGroup.SelectedItem).Id;
				}
				catch
				{
				}
			}
			foreach (PaymentAddForm.ListItem current in this.allPersons)
			{
				if (groupId == 0)
				{
					this.filteredPersons.Add(current);
				}
				else if (groupId == current.GroupId)
				{
					this.filteredPersons.Add(current);
				}
			}
			this.lstPersons.SetData(System.Array.ConvertAll<PaymentAddForm.ListItem, string>(this.filteredPersons.ToArray(), (PaymentAddForm.ListItem p) => p.Name));
		}

		/// <summary>
		/// Checking auto amount disables the manual amount, because btnOk_Click then takes each
		/// person's amount from GetAutoAmount.
		/// </summary>
		private void chkAutoAmount_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkAutoAmount.Checked)
			{
				this.lblAmount.Enabled = (this.txtAmount.Enabled = false);
				return;
			}
			this.lblAmount.Enabled = (this.txtAmount.Enabled = true);
		}

		/// <summary>
		/// Uses the same person, year and formatted-month lookup as GetRecordValue but parses a
		/// double from the first row. It returns 0.0 when no row is read and needs the connection
		/// already open.
		/// </summary>
		private double GetAutoAmount(int personId)
		{
			double result = 0.0;
			int num = Utilities.DateTools.GetPersianYear(this.dtpDate.Value.Value);
			int num2 = Utilities.DateTools.GetPersianMonth(this.dtpDate.Value.Value);
			System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 171283370), TalveBex.Common.SqlHelper.Connection);
			oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483794962), personId);
			oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808116814), num);
			oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061761136), num2.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483670508)));
			System.Data.OleDb.OleDbDataReader dataReader = oleDbCommand.ExecuteReader();
			if (dataReader.Read())
			{
				result = double.Parse(dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825636154)].ToString());
			}
			dataReader.Close();
			return result;
		}

		/// <summary>
		/// Every line of the source payment is read into a list and the reader is closed before any
		/// insert, because OLE DB will not run another command on a connection that still has an
		/// open reader.
		/// </summary>
		private void CopyPaymentItems(int newPaymentId)
		{
            System.Collections.Generic.List<PaymentAddForm.PaymentItem> list = new System.Collections.Generic.List<PaymentAddForm.PaymentItem>();
			System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793895191) + this.paymentId.ToString(), TalveBex.Common.SqlHelper.Connection);
			System.Data.OleDb.OleDbDataReader dataReader = oleDbCommand.ExecuteReader();
			while (dataReader.Read())
			{
                PaymentAddForm.PaymentItem paymentItem = new PaymentAddForm.PaymentItem();
				paymentItem.ItemId = long.Parse(dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037426793)].ToString());
				paymentItem.Amount = double.Parse(dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13690023)].ToString());
				paymentItem.Text1 = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1311246460)].ToString();
				paymentItem.Text2 = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823361446)].ToString();
				paymentItem.Text3 = dataReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 492644068)].ToString();
				list.Add(paymentItem);
			}
			dataReader.Close();
			// The line id counter starts from this scalar, or 0 if it cannot be cast, and is
			// pre-incremented so each copy gets the next number.
			oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823010340), TalveBex.Common.SqlHelper.Connection);
			int num = 0;
			try
			{
				num = (int)oleDbCommand.ExecuteScalar();
			}
			catch
			{
			}
			foreach (PaymentAddForm.PaymentItem current in list)
			{
				// Each copy keeps the item id, amount and three texts of the source line, and gets
				// a new line id and newPaymentId.
				oleDbCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2067169006), TalveBex.Common.SqlHelper.Connection);
				oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -955584094), ++num);
				oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143650192), newPaymentId);
				oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102218552), current.ItemId);
				oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101409229), current.Amount);
				oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1308288839), current.Text1);
				oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 167649912), current.Text2);
				oleDbCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1813972537), current.Text3);
				oleDbCommand.ExecuteNonQuery();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires the event handlers. It also marks the date,
		/// kind, amount and three code fields as required on validator, and the custom checks in
		/// validator_ValidatePro then decide their outcome.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PaymentAddForm));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpPayment = new System.Windows.Forms.GroupBox();
			this.dtpDate = new ValdaLor.EasyDateTime();
			this.txtCode3 = new ValdaLor.Controls.NumericTextBox();
			this.txtCode2 = new ValdaLor.Controls.NumericTextBox();
			this.txtCode1 = new ValdaLor.Controls.NumericTextBox();
			this.cmbPaymentMethod = new System.Windows.Forms.ComboBox();
			this.lblCode3 = new System.Windows.Forms.Label();
			this.lblPaymentMethod = new System.Windows.Forms.Label();
			this.lblCode2 = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblCode1 = new System.Windows.Forms.Label();
			this.cmbPaymentKind = new ValdaLor.Controls.EasyCompletionComboBox();
			this.lblPaymentKind = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.txtAmount = new ValdaLor.Controls.NumericTextBox();
			this.grpPersons = new System.Windows.Forms.GroupBox();
			this.lstPersons = new ValdaLor.Controls.EasyListCheckedBox();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.lblGroup = new System.Windows.Forms.Label();
			this.grpDetails = new System.Windows.Forms.GroupBox();
			this.lblAmountUnit = new System.Windows.Forms.Label();
			this.txtExtraNumber = new ValdaLor.Controls.NumericTextBox();
			this.lblAmount = new System.Windows.Forms.Label();
			this.lblExtraText = new System.Windows.Forms.Label();
			this.lblExtraNumber = new System.Windows.Forms.Label();
			this.txtExtraText = new System.Windows.Forms.TextBox();
			this.txtExtraNote = new System.Windows.Forms.TextBox();
			this.lblExtraNote = new System.Windows.Forms.Label();
			this.chkAutoAmount = new System.Windows.Forms.CheckBox();
			this.grpPayment.SuspendLayout();
			this.grpPersons.SuspendLayout();
			this.grpDetails.SuspendLayout();
			base.SuspendLayout();
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.Location = new System.Drawing.Point(566, 416);
			this.btnOk.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967427468);
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168023064);
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(647, 416);
			this.btnCancel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104578553);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826399546);
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.grpPayment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.grpPayment.Controls.Add(this.dtpDate);
			this.grpPayment.Controls.Add(this.txtCode3);
			this.grpPayment.Controls.Add(this.txtCode2);
			this.grpPayment.Controls.Add(this.txtCode1);
			this.grpPayment.Controls.Add(this.cmbPaymentMethod);
			this.grpPayment.Controls.Add(this.lblCode3);
			this.grpPayment.Controls.Add(this.lblPaymentMethod);
			this.grpPayment.Controls.Add(this.lblCode2);
			this.grpPayment.Controls.Add(this.lblDate);
			this.grpPayment.Controls.Add(this.lblCode1);
			this.grpPayment.Controls.Add(this.cmbPaymentKind);
			this.grpPayment.Controls.Add(this.lblPaymentKind);
			this.grpPayment.Controls.Add(this.txtDescription);
			this.grpPayment.Controls.Add(this.lblDescription);
			this.grpPayment.Location = new System.Drawing.Point(372, 12);
			this.grpPayment.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1078300661);
			this.grpPayment.Size = new System.Drawing.Size(350, 222);
			this.grpPayment.TabIndex = 1;
			this.grpPayment.TabStop = false;
			this.grpPayment.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435497886);
			this.dtpDate.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225119003);
			this.dtpDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dtpDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dtpDate.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046344940), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dtpDate.Location = new System.Drawing.Point(89, 54);
			this.dtpDate.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -226244607);
			this.validator.SetRequired(this.dtpDate, true);
			this.dtpDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtpDate.Size = new System.Drawing.Size(150, 22);
			this.dtpDate.TabIndex = 1;
			this.dtpDate.UsePersianFormat = true;
			this.txtCode3.AcceptNegative = false;
			this.txtCode3.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 924264594);
			this.txtCode3.Format = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75935981);
			this.txtCode3.HasDecimal = false;
			this.txtCode3.Location = new System.Drawing.Point(164, 184);
			this.txtCode3.MaxLength = 6;
			this.txtCode3.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 876566610);
			this.validator.SetRequired(this.txtCode3, true);
			this.txtCode3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCode3.Size = new System.Drawing.Size(75, 21);
			this.txtCode3.TabIndex = 6;
			this.txtCode2.AcceptNegative = false;
			this.txtCode2.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963188738);
			this.txtCode2.Format = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964568460);
			this.txtCode2.HasDecimal = false;
			this.txtCode2.Location = new System.Drawing.Point(16, 158);
			this.txtCode2.MaxLength = 6;
			this.txtCode2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347975268);
			this.validator.SetRequired(this.txtCode2, true);
			this.txtCode2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCode2.Size = new System.Drawing.Size(75, 21);
			this.txtCode2.TabIndex = 5;
			this.txtCode1.AcceptNegative = false;
			this.txtCode1.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345696131);
			this.txtCode1.Format = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102519669);
			this.txtCode1.HasDecimal = false;
			this.txtCode1.Location = new System.Drawing.Point(164, 157);
			this.txtCode1.MaxLength = 4;
			this.txtCode1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2011210102);
			this.validator.SetRequired(this.txtCode1, true);
			this.txtCode1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCode1.Size = new System.Drawing.Size(75, 21);
			this.txtCode1.TabIndex = 4;
			this.cmbPaymentMethod.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012714218);
			this.cmbPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaymentMethod.FormattingEnabled = true;
			this.cmbPaymentMethod.Items.AddRange(new object[]
			{
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954757686),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354674271),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635849314),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1702711823 - -1384621116 ^ -318088479),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544831000),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253917083),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1312398776) ^ -1312396406),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102080682),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877975670),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636521108),
				Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130130400)
			});
			this.cmbPaymentMethod.Location = new System.Drawing.Point(89, 82);
			this.cmbPaymentMethod.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878264796);
			this.cmbPaymentMethod.Size = new System.Drawing.Size(150, 21);
			this.cmbPaymentMethod.TabIndex = 2;
			this.cmbPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentMethod_SelectedIndexChanged);
			this.lblCode3.AutoSize = true;
			this.lblCode3.Location = new System.Drawing.Point(245, 188);
			this.lblCode3.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1365784692);
			this.lblCode3.Size = new System.Drawing.Size(53, 13);
			this.lblCode3.TabIndex = 30;
			this.lblCode3.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437017308);
			this.lblPaymentMethod.AutoSize = true;
			this.lblPaymentMethod.Location = new System.Drawing.Point(245, 85);
			this.lblPaymentMethod.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181254419);
			this.lblPaymentMethod.Size = new System.Drawing.Size(47, 13);
			this.lblPaymentMethod.TabIndex = 39;
			this.lblPaymentMethod.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437601852);
			this.lblCode2.AutoSize = true;
			this.lblCode2.Location = new System.Drawing.Point(97, 162);
			this.lblCode2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1683486107);
			this.lblCode2.Size = new System.Drawing.Size(59, 13);
			this.lblCode2.TabIndex = 30;
			this.lblCode2.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -103565913);
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(245, 58);
			this.lblDate.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945872924);
			this.lblDate.Size = new System.Drawing.Size(32, 13);
			this.lblDate.TabIndex = 30;
			this.lblDate.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745621483);
			this.lblCode1.AutoSize = true;
			this.lblCode1.Location = new System.Drawing.Point(245, 161);
			this.lblCode1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -870911299);
			this.lblCode1.Size = new System.Drawing.Size(52, 13);
			this.lblCode1.TabIndex = 30;
			this.lblCode1.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1199380788);
			this.cmbPaymentKind.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 43004285);
			this.cmbPaymentKind.FormattingEnabled = true;
			this.cmbPaymentKind.HighlightMatches = false;
			this.cmbPaymentKind.Location = new System.Drawing.Point(89, 27);
			this.cmbPaymentKind.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbPaymentKind.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1871599694);
			this.validator.SetRequired(this.cmbPaymentKind, true);
			this.cmbPaymentKind.Size = new System.Drawing.Size(150, 21);
			this.cmbPaymentKind.TabIndex = 0;
			this.lblPaymentKind.AutoSize = true;
			this.lblPaymentKind.Location = new System.Drawing.Point(245, 30);
			this.lblPaymentKind.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450206177);
			this.lblPaymentKind.Size = new System.Drawing.Size(87, 13);
			this.lblPaymentKind.TabIndex = 10;
			this.lblPaymentKind.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290827366);
			this.txtDescription.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123710941);
			this.txtDescription.Location = new System.Drawing.Point(16, 109);
			this.txtDescription.MaxLength = 0;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 274831834);
			this.txtDescription.Size = new System.Drawing.Size(223, 42);
			this.txtDescription.TabIndex = 3;
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(245, 112);
			this.lblDescription.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247952326);
			this.lblDescription.Size = new System.Drawing.Size(51, 13);
			this.lblDescription.TabIndex = 0;
			this.lblDescription.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927235539);
			this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
			this.txtAmount.AcceptNegative = false;
			this.txtAmount.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 482544292);
			this.txtAmount.Format = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967979066);
			this.txtAmount.HasDecimal = false;
			this.txtAmount.Location = new System.Drawing.Point(89, 27);
			this.txtAmount.MaxLength = 17;
			this.txtAmount.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967434846);
			this.validator.SetRequired(this.txtAmount, true);
			this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtAmount.Size = new System.Drawing.Size(150, 21);
			this.txtAmount.TabIndex = 4;
			this.txtAmount.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462897961);
			this.grpPersons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.grpPersons.Controls.Add(this.lstPersons);
			this.grpPersons.Controls.Add(this.cmbGroup);
			this.grpPersons.Controls.Add(this.lblGroup);
			this.grpPersons.Location = new System.Drawing.Point(11, 12);
			this.grpPersons.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1547802868);
			this.grpPersons.Size = new System.Drawing.Size(350, 398);
			this.grpPersons.TabIndex = 0;
			this.grpPersons.TabStop = false;
			this.grpPersons.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71750440);
			this.lstPersons.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241718089), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lstPersons.Location = new System.Drawing.Point(6, 55);
			this.lstPersons.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793590463);
			this.lstPersons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lstPersons.Size = new System.Drawing.Size(338, 337);
			this.lstPersons.TabIndex = 29;
			this.cmbGroup.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964150220);
			this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroup.FormattingEnabled = true;
			this.cmbGroup.Location = new System.Drawing.Point(86, 27);
			this.cmbGroup.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876920982);
			this.cmbGroup.Size = new System.Drawing.Size(150, 21);
			this.cmbGroup.TabIndex = 0;
			this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
			this.lblGroup.AutoSize = true;
			this.lblGroup.Location = new System.Drawing.Point(242, 30);
			this.lblGroup.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634717813);
			this.lblGroup.Size = new System.Drawing.Size(71, 13);
			this.lblGroup.TabIndex = 28;
			this.lblGroup.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197588488);
			this.grpDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.grpDetails.Controls.Add(this.lblAmountUnit);
			this.grpDetails.Controls.Add(this.txtExtraNumber);
			this.grpDetails.Controls.Add(this.txtAmount);
			this.grpDetails.Controls.Add(this.lblAmount);
			this.grpDetails.Controls.Add(this.lblExtraText);
			this.grpDetails.Controls.Add(this.lblExtraNumber);
			this.grpDetails.Controls.Add(this.txtExtraText);
			this.grpDetails.Controls.Add(this.txtExtraNote);
			this.grpDetails.Controls.Add(this.lblExtraNote);
			this.grpDetails.Location = new System.Drawing.Point(372, 240);
			this.grpDetails.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549404970);
			this.grpDetails.Size = new System.Drawing.Size(350, 170);
			this.grpDetails.TabIndex = 2;
			this.grpDetails.TabStop = false;
			this.grpDetails.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1027999282);
			this.lblAmountUnit.AutoSize = true;
			this.lblAmountUnit.Location = new System.Drawing.Point(59, 30);
			this.lblAmountUnit.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898066368);
			this.lblAmountUnit.Size = new System.Drawing.Size(24, 13);
			this.lblAmountUnit.TabIndex = 42;
			this.lblAmountUnit.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548821534);
			this.txtExtraNumber.AcceptNegative = false;
			this.txtExtraNumber.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59044601);
			this.txtExtraNumber.Format = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785064397);
			this.txtExtraNumber.HasDecimal = false;
			this.txtExtraNumber.Location = new System.Drawing.Point(89, 54);
			this.txtExtraNumber.MaxLength = 4;
			this.txtExtraNumber.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27212614);
			this.txtExtraNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtExtraNumber.Size = new System.Drawing.Size(150, 21);
			this.txtExtraNumber.TabIndex = 5;
			this.lblAmount.AutoSize = true;
			this.lblAmount.Location = new System.Drawing.Point(245, 30);
			this.lblAmount.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968831780);
			this.lblAmount.Size = new System.Drawing.Size(31, 13);
			this.lblAmount.TabIndex = 41;
			this.lblAmount.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345151113);
			this.lblExtraText.AutoSize = true;
			this.lblExtraText.Location = new System.Drawing.Point(245, 85);
			this.lblExtraText.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1377110516);
			this.lblExtraText.Size = new System.Drawing.Size(46, 13);
			this.lblExtraText.TabIndex = 39;
			this.lblExtraText.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -949988848);
			this.lblExtraNumber.AutoSize = true;
			this.lblExtraNumber.Location = new System.Drawing.Point(245, 58);
			this.lblExtraNumber.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096347160);
			this.lblExtraNumber.Size = new System.Drawing.Size(38, 13);
			this.lblExtraNumber.TabIndex = 30;
			this.lblExtraNumber.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 482544138);
			this.txtExtraText.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666139789);
			this.txtExtraText.Location = new System.Drawing.Point(89, 81);
			this.txtExtraText.MaxLength = 0;
			this.txtExtraText.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1045089454);
			this.txtExtraText.Size = new System.Drawing.Size(150, 21);
			this.txtExtraText.TabIndex = 6;
			this.txtExtraNote.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150372526);
			this.txtExtraNote.Location = new System.Drawing.Point(16, 109);
			this.txtExtraNote.MaxLength = 0;
			this.txtExtraNote.Multiline = true;
			this.txtExtraNote.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448613551);
			this.txtExtraNote.Size = new System.Drawing.Size(223, 42);
			this.txtExtraNote.TabIndex = 7;
			this.lblExtraNote.AutoSize = true;
			this.lblExtraNote.Location = new System.Drawing.Point(245, 112);
			this.lblExtraNote.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462055215);
			this.lblExtraNote.Size = new System.Drawing.Size(34, 13);
			this.lblExtraNote.TabIndex = 0;
			this.lblExtraNote.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070643468);
			this.chkAutoAmount.AutoSize = true;
			this.chkAutoAmount.Location = new System.Drawing.Point(11, 420);
			this.chkAutoAmount.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463722855);
			this.chkAutoAmount.Size = new System.Drawing.Size(141, 17);
			this.chkAutoAmount.TabIndex = 10;
			this.chkAutoAmount.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596291618);
			this.chkAutoAmount.UseVisualStyleBackColor = true;
			this.chkAutoAmount.CheckedChanged += new System.EventHandler(this.chkAutoAmount_CheckedChanged);
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(734, 451);
			base.Controls.Add(this.chkAutoAmount);
			base.Controls.Add(this.grpPersons);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.grpDetails);
			base.Controls.Add(this.grpPayment);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884601935));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2011211012);
			this.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 708833143);
			base.Load += new System.EventHandler(this.PaymentAddForm_Load);
			this.grpPayment.ResumeLayout(false);
			this.grpPayment.PerformLayout();
			this.grpPersons.ResumeLayout(false);
			this.grpPersons.PerformLayout();
			this.grpDetails.ResumeLayout(false);
			this.grpDetails.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		/// <summary>
		/// Combo item for a payment kind; ToString returns Name so the combo shows it, while Id is
		/// what gets saved.
		/// </summary>
		private class PaymentKindItem
		{
			public int Id;
			public string Name;
			public override string ToString()
			{
				return this.Name;
			}
		}
        /// <summary>
        /// Holds one source line between reading and re-inserting in CopyPaymentItems.
        /// </summary>
        private class PaymentItem
		{
			public long ItemId;
			public double Amount;
			public string Text1;
			public string Text2;
			public string Text3;
		}
		/// <summary>
		/// A value type, so each Add copies it. Resetting item to default for each row clears
		/// fields, such as GroupId, that a loop does not set.
		/// </summary>
		private struct ListItem
		{
			public int Id;
			public string Name;
			public int GroupId;
			public override string ToString()
			{
				return this.Name;
			}
		}
		/// <summary>
		/// 0 for a new payment, otherwise the stored payment being edited or copied.
		/// </summary>
		private int paymentId;
		private System.ComponentModel.IContainer components;
		private System.Collections.Generic.List<PaymentAddForm.ListItem> allPersons = new System.Collections.Generic.List<PaymentAddForm.ListItem>();
		/// <summary>
		/// Same order as the rows of lstPersons; btnOk_Click uses a checked-list index directly
		/// into this list.
		/// </summary>
		private System.Collections.Generic.List<PaymentAddForm.ListItem> filteredPersons = new System.Collections.Generic.List<PaymentAddForm.ListItem>();
		/// <summary>
		/// Set by the constructor and compared with fixed strings in btnOk_Click to choose between
		/// inserting per-person lines, copying lines, or writing only the header.
		/// </summary>
		private string mode = "";
		private System.Windows.Forms.GroupBox grpPayment;
		private ValdaLor.Controls.ValidatorExtender validator;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label lblDescription;
		private ValdaLor.Controls.EasyCompletionComboBox cmbPaymentKind;
		private System.Windows.Forms.Label lblPaymentKind;
		private System.Windows.Forms.Label lblDate;
		private ValdaLor.EasyDateTime dtpDate;
		private System.Windows.Forms.ComboBox cmbPaymentMethod;
		private System.Windows.Forms.Label lblPaymentMethod;
		private System.Windows.Forms.GroupBox grpPersons;
		private ValdaLor.Controls.EasyListCheckedBox lstPersons;
		private System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Label lblGroup;
		private System.Windows.Forms.GroupBox grpDetails;
		private System.Windows.Forms.Label lblExtraText;
		private System.Windows.Forms.Label lblExtraNumber;
		private System.Windows.Forms.TextBox txtExtraNote;
		private System.Windows.Forms.Label lblExtraNote;
		private ValdaLor.Controls.NumericTextBox txtAmount;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.TextBox txtExtraText;
		private System.Windows.Forms.CheckBox chkAutoAmount;
		private ValdaLor.Controls.NumericTextBox txtExtraNumber;
		private System.Windows.Forms.Label lblAmountUnit;
		private ValdaLor.Controls.NumericTextBox txtCode3;
		private ValdaLor.Controls.NumericTextBox txtCode2;
		private ValdaLor.Controls.NumericTextBox txtCode1;
		private System.Windows.Forms.Label lblCode3;
		private System.Windows.Forms.Label lblCode2;
		private System.Windows.Forms.Label lblCode1;
	}
}
