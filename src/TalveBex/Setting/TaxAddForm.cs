/*
 * Lets the user add or edit one yearly tax amount in the TaqsimList table. The constructor stores
 * the row id. Load fills the year list around the current Persian-calendar year and, for a nonzero
 * id, loads that row's year and tax into the controls. Save first runs the validator, whose
 * ValidatePro handler checks the tax text. It then inserts a row with the next free id or updates
 * the existing row, closes the connection and closes the dialog with OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TalveBex.Setting
{
    /// <summary>
    /// Adds or edits one yearly tax entry of [TaqsimList], the table TaxListForm shows.
    /// </summary>
    public partial class TaxAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// TaqsimID of the row to edit; 0 opens the dialog for a new entry.
        /// </summary>
        private int TaqsimID;

        /// <summary>
        /// An id of 0 makes Load skip reading and makes Save insert rather than update.
        /// </summary>
        public TaxAddForm(int id)
        {
            InitializeComponent();
            TaqsimID = id;
        }

        private void TaxAddForm_Load(object sender, EventArgs e)
        {
            int currentYear = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            // For a current year Y this adds Y-20 through Y+10, so 31 items, and the current year
            // is always among them.
            for (int i = currentYear - 20; i < currentYear + 11; i++)
            {
                cboYear.Items.Add(i.ToString());
            }
            cboYear.Text = currentYear.ToString();

            if (TaqsimID != 0)
            {
                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand("SELECT TaqsimID, Tax, TaxYear FROM [TaqsimList] WHERE TaqsimID=?", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@TaqsimID", TaqsimID);
                // For a missing id, Read returns false and the controls keep the current year and
                // an empty tax.
                OleDbDataReader DR = command.ExecuteReader();
                if (DR.Read())
                {
                    cboYear.Text = DR["TaxYear"].ToString();
                    txtTax.Text = DR["Tax"].ToString();
                }
                DR.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!validatorExtender1.Validate()) return;

            ValdaLor.Code.Utils.OpenConnection();
            if (TaqsimID == 0)
            {
                // MAX gives the highest id, so the new row gets the next one; for example, a
                // maximum of 7 gives 8.
                OleDbCommand cmdInsert = new OleDbCommand("select MAX(TaqsimID) from [TaqsimList]", TalveBex.Common.SqlHelper.Connection);
                int newId = 1;
                try
                {
                    // On an empty table MAX returns DBNull, the cast throws, and newId stays 1.
                    newId = (int)cmdInsert.ExecuteScalar() + 1;
                }
                catch { }
                cmdInsert = new OleDbCommand("INSERT INTO [TaqsimList] (TaqsimID, Tax, TaxYear) VALUES (?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                cmdInsert.Parameters.AddWithValue("@TaqsimID", newId);
                // The validator has already confirmed this text parses as a double, so Parse does
                // not fail here.
                cmdInsert.Parameters.AddWithValue("@Tax", double.Parse(txtTax.Text));
                cmdInsert.Parameters.AddWithValue("@TaxYear", int.Parse(cboYear.Text));
                cmdInsert.ExecuteNonQuery();
            }
            else
            {
                // OleDb binds ? placeholders by position, not by name, so the parameters must be
                // added in this order.
                OleDbCommand cmdUpdate = new OleDbCommand("UPDATE [TaqsimList] SET Tax=?, TaxYear=? WHERE TaqsimID=?", TalveBex.Common.SqlHelper.Connection);
                cmdUpdate.Parameters.AddWithValue("@Tax", double.Parse(txtTax.Text));
                cmdUpdate.Parameters.AddWithValue("@TaxYear", int.Parse(cboYear.Text));
                cmdUpdate.Parameters.AddWithValue("@TaqsimID", TaqsimID);
                cmdUpdate.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs args)
        {
            double t;
            switch (args.Control.Name)
            {
                case "txtTax":
                    // For txtTax the handler's own checks replace the extender's default check;
                    // other controls fall through to the default.
                    args.PerformDefault = false;
                    if (txtTax.Text == "")
                    {
                        args.ErrorString = "این مقدار الزامی است";
                        args.ValidateOK = false;
                        return;
                    }
                    if (!Double.TryParse(txtTax.Text, out t))
                    {
                        args.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                        args.ValidateOK = false;
                        return;
                    }
                    break;
            }
        }
    }
}
