/*
 * Fills a person dialog for adding or editing a record. The constructor stores the person ID and
 * the parent unit, and the Load handler then sets default selections and opens the shared
 * connection. It fills the unit list and, for some software types, the ward list, and proposes a
 * new process number. When the ID is nonzero, it overwrites those defaults from the stored row and
 * shows a photo file if one exists. The cancel button closes the dialog with a cancel result.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.IO;

namespace TalveBex.Framework
{
	public partial class PersonAddForm : ValdaLor.Forms.LocalForm
	{
		// The person being edited; 0 adds a new one.
		private int ID;
		// Units are filtered by this parent when it is positive; -1 lists them all.
		private int ParentUnitId;

		/// <summary>
		/// Only stores the arguments; Load reads them later, so they must be set before the form is
		/// shown.
		/// </summary>
		public PersonAddForm(int id, int parentUnitId)
		{
			this.InitializeComponent();
			this.ID = id;
			this.ParentUnitId = parentUnitId;
		}

		private void PersonAddForm_Load(object a, EventArgs c)
		{
			OleDbDataReader reader;

			// For any software other than the four listed, the expiry label is hidden and
			// disabled. The employer label moves into the sex label's spot before the sex label
			// moves into the expiry label's spot, so the employer label gets the sex label's
			// original position.
			if (AppConstants.Software != Constants.Softwares.Salary && AppConstants.Software != Constants.Softwares.SalaryPlus && AppConstants.Software != Constants.Softwares.AS && AppConstants.Software != Constants.Softwares.Guard)
			{
				this.lblDateExpired.Visible = (this.lblDateExpired.Enabled = false);
				this.lblEmployer.Location = this.lblSex.Location;
				this.lblSex.Location = this.lblDateExpired.Location;
			}
			// These default selections apply to new people; for an existing ID, the values loaded
			// from its row replace them further down.
			this.cboShaghelGroup.SelectedIndex = 0;
			this.cboMaharat.SelectedIndex = 0;
			this.cboNoeEstekhdam.SelectedIndex = 0;
			this.cboHoze.SelectedIndex = 3;
			this.cboVaziat.SelectedIndex = 0;
			this.cboNoeMozd.SelectedIndex = 0;
			this.cboMashmoul.SelectedIndex = 0;
			this.cboMahalKhedmat.SelectedIndex = 1;
			this.cboKosoratMaliat.SelectedIndex = 0;
			this.cboEmployStyle.SelectedIndex = 0;
			this.cboBranch.SelectedIndex = 12;
			if (Utils.DisplayData.EnterDateLanguage == 1)
			{
				this.txtHireDate.UsePersianFormat = false;
			}
			string text = "";
			// The filter text is appended only for a positive parent, so 0 or -1 leaves it empty
			// and the unit query is unfiltered. For a parent of 7, the text is Invariant._127299
			// followed by "7".
			if (this.ParentUnitId > 0)
			{
				text = Invariant._127299 + this.ParentUnitId.ToString();
			}
			// Every command in Load runs on this one shared connection, and each reader is closed
			// before the next command executes on it.
			Utils.OpenConnection();
			OleDbCommand oleDbCommand = new OleDbCommand(Invariant._127335 + text + Invariant._127344, TalveBex.Common.SqlHelper.Connection);
            reader = oleDbCommand.ExecuteReader();
            while (reader.Read())
			{
				PersonAddForm.ListEntry entry = default(PersonAddForm.ListEntry);
                entry.Id = (int)reader[Invariant._127349];
                entry.Title = reader[Invariant._127353].ToString();
                // Code is parsed from the column's text, so int.Parse throws a FormatException if
                // that text is not a whole number.
                entry.Code = int.Parse(reader[Invariant._127364].ToString());
				this.unitEntries.Add(entry);
				// Combo item i and unitEntries[i] are added together, so the two lists stay
				// index-aligned.
				this.cboUnit.Items.Add(reader[Invariant._127374].ToString());
			}
            reader.Close();
			// The first unit is selected only when the unit query returned at least one row.
			if (this.cboUnit.Items.Count > 0)
			{
				this.cboUnit.SelectedIndex = 0;
			}
			if (AppConstants.Software == Constants.Softwares.Rollcall || AppConstants.Software == Constants.Softwares.Salary || AppConstants.Software == Constants.Softwares.SalaryPlus || AppConstants.Software == Constants.Softwares.Loan || AppConstants.Software == Constants.Softwares.AS || AppConstants.Software == Constants.Softwares.Diskette)
			{
				oleDbCommand = new OleDbCommand(Invariant._127405, TalveBex.Common.SqlHelper.Connection);
                reader = oleDbCommand.ExecuteReader();
                while (reader.Read())
				{
					PersonAddForm.ListEntry entry = default(PersonAddForm.ListEntry);
                    entry.Id = (int)reader[Invariant._127419];
                    entry.Title = reader[Invariant._127434].ToString();
					this.wardEntries.Add(entry);
					// Unlike the unit list, the ward combo holds the entry itself rather than a
					// separate text.
					this.cboWard.Items.Add(entry);
				}
                reader.Close();
			}
			// This proposed number is only a default; an existing person's stored value replaces
			// it below.
			this.txtProccessDate.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(Invariant._127449, Invariant._127847, Invariant._127862, Invariant._127874, Constants.FactorPatterns.Member);
			if (this.ID != 0)
			{
				oleDbCommand = new OleDbCommand(Invariant._127476 + this.ID.ToString(), TalveBex.Common.SqlHelper.Connection);
                reader = oleDbCommand.ExecuteReader();
                // Only the first row of the result is read.
                reader.Read();
                this.TxtEmpNo.Text = reader[Invariant._127482].ToString();
                this.PersonName.Text = reader[Invariant._127488].ToString();
                this.txtLastname.Text = reader[Invariant._127493].ToString();
                this.cboMaharat.Text = reader[Invariant._127918].ToString();
                this.txtMother.Text = reader[Invariant._086483].ToString();
                this.txtIdNumber.Text = reader[Invariant._127501].ToString();
                this.txtBirthCert.Text = reader[Invariant._127514].ToString();
                this.txtBirthDate.Text = reader[Invariant._127522].ToString();
                this.txtBirthplace.Text = reader[Invariant._127526].ToString();
                this.txtTel.Text = reader[Invariant._127533].ToString();
                this.txtMobile.Text = reader[Invariant._127541].ToString();
                this.txtAddress.Text = reader[Invariant._127550].ToString();
                this.cboSex.Text = reader[Invariant._127557].ToString();
                this.cboShenasname.Text = reader[Invariant._127567].ToString();
                this.cboMazaya.Text = reader[Invariant._127579].ToString();
                this.cboMomafiat.Text = reader[Invariant._127590].ToString();
                this.cboEzdevaj.Text = reader[Invariant._127602].ToString();
                this.txtProccessDate.Text = reader[Invariant._127823].ToString();
                this.cboTabaeat.Text = reader[Invariant._127614].ToString();
                this.cboTarikhBime.Text = reader[Invariant._127627].ToString();
                this.cboNoeEstekhdam.Text = reader[Invariant._127933].ToString();
                this.cboSabeghe.Text = reader[Invariant._127638].ToString();
                this.cboBimeLevel.Text = reader[Invariant._127648].ToString();
                this.cboHoze.Text = reader[Invariant._127948].ToString();
                this.cboPersonel.Text = reader[Invariant._127657].ToString();
                this.cboFogheBime.Text = reader[Invariant._127661].ToString();
                this.cboTasahfat.Text = reader[Invariant._127672].ToString();
                this.cboMaritalStatus.Text = reader[Invariant._127683].ToString();
                this.cboMaghta.Text = reader[Invariant._127695].ToString();
                this.cboVaziat.Text = reader[Invariant._127957].ToString();
                this.cboMadrak.Text = reader[Invariant._127705].ToString();
                this.cboReshteh.Text = reader[Invariant._127715].ToString();
                this.cboVazeEntezamSarbazi.Text = reader[Invariant._127727].ToString();
                this.cboTahsilDate.Text = reader[Invariant._127737].ToString();
                this.txtNationalCode.Text = reader[Invariant._127748].ToString();
                this.txtShomareSabt.Text = reader[Invariant._127761].ToString();
                this.cboWard.Text = reader[Invariant._127837].ToString();
                this.cboSalesChannel.Text = reader[Invariant._127772].ToString();
                this.cboNoeMozd.Text = reader[Invariant._127971].ToString();
                this.cboMashmoul.Text = reader[Invariant._127985].ToString();
                this.cboMahalKhedmat.Text = reader[Invariant._127999].ToString();
                this.txtStamp.Text = reader[Invariant._127784].ToString();
                this.cboKosoratMaliat.Text = reader[Invariant._128018].ToString();
                this.cboEmployStyle.Text = reader[Invariant._128036].ToString();
                this.cboBranch.Text = reader[Invariant._128166].ToString();
                this.cboPost.Text = reader[Invariant._127793].ToString();
                this.cboJab.Text = reader[Invariant._127803].ToString();
                this.cboKar.Text = reader[Invariant._127813].ToString();
                this.cboShaghelGroup.Text = reader[Invariant._127902].ToString();
                // Each date control is set only when its checked column holds a date after 2
                // January 1900. Otherwise, the control keeps its default value.
                DateTime minimumDate = new DateTime(1900, 1, 2);
                if ((DateTime)reader[Invariant._128301] > minimumDate)
                    this.txtHireDate.Value = reader[Invariant._128314] as DateTime?;
				if ((DateTime)reader[Invariant._128330] > minimumDate)
                    this.mskDateExpired.Value = reader[Invariant._128343] as DateTime?;
				if ((DateTime)reader[Invariant._128359] > minimumDate)
                    this.dtpInsuranceEnd.Value = reader[Invariant._128373] as DateTime?;
                // The delegate reads the reader's current row, so Find must run before the reader
                // is closed on the next step. The unit's title is looked up by Id among the
                // entries loaded earlier, not read from the person row.
                this.cboUnit.Text = this.unitEntries.Find(delegate(PersonAddForm.ListEntry ch) {
                    return ch.Id == (int)reader[Invariant._128389];
                }).Title;
                reader.Close();
                // The photo path is built from the application path, the files folder and the ID.
                // The image location is set only when that file exists, so a missing photo leaves
                // the picture box unchanged.
                if (File.Exists(AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + Invariant._128412 + this.ID.ToString() + Invariant._128422))
				{
					this.photoPictureBox.ImageLocation = AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + Invariant._128452 + this.ID.ToString() + Invariant._128462;
				}
			}
			// This closes the shared connection that was opened at the start of Load.
			TalveBex.Common.SqlHelper.Connection.Close();
        }

		private void CancelButton_Click(object a, EventArgs c)
		{
			// Setting the result before closing means a caller that opened the form with
			// ShowDialog receives Cancel.
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}
	}
}
