/*
 * Saves the entries of the taxation detail form when the user presses OK. The click handler runs
 * its checks in a fixed order: the validator, the two required combo boxes, the FormCheck message,
 * a branch lookup and a duplicate count. At the first failure it shows a message box and returns
 * before any write. After that it opens the shared connection and either inserts a new row under a
 * freshly computed id or updates the row named by the TDID field, passing the form's text boxes as
 * OLE DB parameters. It closes the connection before it sets DialogResult and closes the form.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Ygl0dgvIcbWMIV4FBHa7;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Taxation
{
	public partial class TaxationDetailAddForm : LocalForm
	{
		/// <summary>
		/// Handles Save: runs every check first and returns at the first failure without touching
		/// the database, then inserts when TDID is 0 or updates the record it identifies,
		/// and closes the form with DialogResult.OK only after the write has run.
		/// </summary>
		private void OkButton_Click(object sender, EventArgs e)
		{
			// The validator's result decides first; when it reports false, the handler stops
			// silently here and leaves any feedback to the validator.
			if (!validator.Validate()) return;

			if (modeComboBox.SelectedIndex < 0)
			{
				MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376666322), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked((-(-1693323376)) ^ 1693358404)), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			if (mainComboBox.SelectedIndex < 0)
			{
				MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254676671), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~((-200805825) ^ 200836340)), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			// The selected item is expected to be a ComboItem; its CODE_ID becomes selectedId,
			// which FormCheck, the duplicate count and both SQL statements all receive.
			int selectedId = ((ComboItem) modeComboBox.SelectedItem).CODE_ID;
			string message = FormCheck(selectedId);

			if (message != "")
			{
				MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290481540) + message + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321377272), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1719753468) ^ -1719754218), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			// int.Parse throws FormatException if itemComboBox2 holds non-numeric text. The third
			// argument turns the zero-based index into a one-based position, so index 0 becomes 1
			// and an empty selection (-1) becomes 0.
			int branchId = GetBusTypeCount(((ComboItem) mainComboBox.SelectedItem).CODE_ID,
				int.Parse(itemComboBox2.Text), itemComboBox1.SelectedIndex + 1);
			// GetBusTypeCount returning 0 counts as no match, so nothing is saved without a branch
			// id.
			if (branchId == 0)
			{
				MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720527014),
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((unchecked((158504609) ^ -149079393)) ^ -26236116)),
					MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			// The current id TDID is passed so the duplicate check can leave the record
			// being edited out of the comparison; a non-zero result means another record already
			// uses this selection and branch.
			if (GetCountDecPlace(selectedId, branchId, TDID) != 0)
			{
				// Shown when the duplicate count is non-zero; the handler then returns before the
				// connection is opened.
				MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463711755),
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065779496),
					MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			Utils.OpenConnection();

			// TDID equal to 0 marks a new record; any other value is the id of the record
			// to update.
			if (TDID == 0)
			{
				// This scalar query supplies the highest existing id for the new row; its result
				// is boxed, hence the (int) cast below.
				OleDbCommand oleDbCommand =
					new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320741423), TalveBex.Common.SqlHelper.Connection);
				// Starts at 1 so that a failed read still yields a usable id.
				int nextId = 1;
				try
				{
					// If the query returns 41, nextId becomes 42. If ExecuteScalar throws, or its
					// result is null or DBNull and the cast throws, the empty catch leaves nextId
					// at 1.
					nextId = (int) oleDbCommand.ExecuteScalar() + 1;
				}
				catch
				{
				}

				// OleDbCommand binds parameters by position to the ? placeholders in its SQL text,
				// not by name. The order of the AddWithValue calls below must therefore match the
				// placeholder order in the statement exactly.
				oleDbCommand =
					new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720527226), TalveBex.Common.SqlHelper.Connection);
				// The computed nextId is bound first, followed by the branch id and the selected
				// mode id.
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked((-(-1898077380)) ^ 1898855028)), nextId);
				oleDbCommand.Parameters.AddWithValue(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170852002), branchId);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked((-1903696146) + -114195696)) ^ -2017757104), selectedId);
				oleDbCommand.Parameters.AddWithValue(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1416365556) ^ -1415602982),
					summaryTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((((-1150421054) ^ -1151233856))), summaryTextBox1.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(-1704178505 - 1243417761) ^ 1346578214)), rightValueTextBox7.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(((667024832) ^ 854086197) ^ 354797741))), extraTextBox1.Text);
				// Remarks is the only text field trimmed before saving; every other text box is
				// passed exactly as typed, including empty strings.
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76206235), (remarksTextBox.Text).Trim());
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(-(1312398776)) ^ -1312160258)), rightValueTextBox1.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(1283519245 - -1186934943) ^
					                                  -1823718330)), rightValueTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1217072273) ^ -1216832653), rightValueTextBox8.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((491565248 ^ 490789000)), rightValueTextBox9.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((1375875704 ^ 1376672256)), rightValueTextBox10.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76210111), leftValueTextBox1.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked((-1408756045) + -752578939) ^ 2132856294)), leftValueTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-877601422) ^ -876825500),
					leftValueTextBox3.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416035651), leftValueTextBox4.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079958665), leftValueTextBox5.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926436761),
					leftValueTextBox6.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((-((-1517244830))) ^ 1516451914)), leftValueTextBox7.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((~(1037563468)) ^ -1037802569), leftValueTextBox8.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(-(-1898077380)) ^ 1898854140)),
					leftValueTextBox9.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(-(-2057710072)) ^ 2057978780)),
					extraTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596300112),
					rightValueTextBox3.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked((-1702711823) - -1384621116)) ^ -318361657), rightValueTextBox4.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(-(1312398776)) ^ -1312154538)), rightValueTextBox5.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked((993018747 >> 4)) ^ 62880379)), rightValueTextBox6.Text);
				// Runs the insert; the affected row count it returns is not checked.
				oleDbCommand.ExecuteNonQuery();
			}
			else
			{
				// The update binds the same field values as the insert but with no id at the
				// front. Positional binding again means the sequence here must match this
				// statement's placeholders.
				OleDbCommand oleDbCommand =
					new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197890634),
						TalveBex.Common.SqlHelper.Connection);
				// The branch id and selected mode id lead here, where the insert put the new id
				// first.
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979535033), branchId);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088459822), selectedId);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979548099), summaryTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked((unchecked(-226477188) << 6)) ^ -1610434558)),
					summaryTextBox1.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked((428726138 >> 2) ^ 107942638))), rightValueTextBox7.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((unchecked((158504609 ^ -149079393) ^ -27014298)))),
					extraTextBox1.Text);
				// Remarks are trimmed here as in the insert, so an edit stores the same form of
				// the text as a new entry.
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((~(1494061677)) ^ -1493300706)), (remarksTextBox.Text).Trim());
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416038321), rightValueTextBox1.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321373792), rightValueTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1719753468) ^ -1720529640), rightValueTextBox8.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321374718), rightValueTextBox9.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058951894), rightValueTextBox10.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290482978), leftValueTextBox1.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((667024832 ^ 854086197) ^ 354797355), leftValueTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-846120889 >> 5) ^ -27205420),
					leftValueTextBox3.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((667024832 ^ 854086197) ^ 354797233), leftValueTextBox4.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450970893), leftValueTextBox5.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((~(-200805825)) ^ 200565856), leftValueTextBox6.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-846120889 >> 5) ^ -27205610), leftValueTextBox7.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1444247061 << 5) ^ 1029527396), leftValueTextBox8.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((1330167568 >> 3) ^ 166034906), leftValueTextBox9.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((1933921780 << 4) ^ 878228772),
					extraTextBox2.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((993018747 >> 4) ^ 62880129), rightValueTextBox3.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked(1926140698 + -1047873306)) ^ 877998570), rightValueTextBox4.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((1345605820 >> 5) ^ 42851483), rightValueTextBox5.Text);
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((unchecked((247937210 ^ 248202998)))), rightValueTextBox6.Text);
				// TDID is added last, so it binds to the final placeholder of the update
				// statement.
				oleDbCommand.Parameters.AddWithValue(
					QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((176979950 >> 5) ^ 5768527), TDID);
				// Runs the update; its row count is not checked, so an id that matches no row
				// still counts as saved.
				oleDbCommand.ExecuteNonQuery();
			}

			// The connection is closed on the success path, after whichever branch ran.
			TalveBex.Common.SqlHelper.Connection.Close();
			// Setting DialogResult to OK tells the caller that a row was written, so the caller
			// can tell a save from a cancel.
			DialogResult = DialogResult.OK;
			// The form closes only after the write and the connection close have finished.
			Close();
		}
	}
}
