/*
 * Edits one AS_AssetExit row in a dialog. On load it fills the person drop-down from the Person
 * table, ordered by Title. When the ID is positive, it reads the row and selects that row's
 * person. Save checks that a person and an exit date are chosen, then inserts or updates the row
 * and stores price times count as AS_Amount. Each handler opens and closes the shared SqlHelper
 * connection itself.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Assets
{
    /// <summary>
    /// Adds or edits one asset exit (AS_AssetExit). An ID of 0 adds a new record.
    /// </summary>
    public partial class AssetExitAddForm : ValdaLor.Forms.LocalForm
    {
        private int _ID = 0;

        /// <summary>
        /// Holds the same items as cmbPerson.Items in the same order, so an index found in this
        /// list is also a combo index.
        /// </summary>
        private List<PersonItem> persons = new List<PersonItem>();

        /// <summary>
        /// The ComboBox shows Title through ToString, while ID is the value saved as PersonID.
        /// </summary>
        struct PersonItem
        {
            public int ID;
            public string Title;

            public override string ToString() => Title;
        }

        public AssetExitAddForm(int id, int aeID)
        {
            InitializeComponent();
            _ID = id;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void AssetExitAdd_Load(object sender, EventArgs e)
        {
            dtpExDate.Value = DateTime.Today;

            ValdaLor.Code.Utils.OpenConnection();
            // Persons are read before the record, so the combo is already filled when the saved
            // PersonID is matched.
            OleDbDataReader dr = new OleDbCommand("select ID, Title from Person order by Title", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                persons.Add(new PersonItem { ID = (int)dr["ID"], Title = dr["Title"].ToString() });
            }
            dr.Close();
            cmbPerson.Items.AddRange(persons.ConvertAll(p => (object)p).ToArray());

            if (_ID > 0)
            {
                OleDbCommand cmd = new OleDbCommand("select * from AS_AssetExit where ID=@ID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", _ID);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    int personID = (int)dr["PersonID"];
                    // If the saved person is no longer in Person, FindIndex gives -1 and the combo
                    // shows no selection. Save then stops until a person is chosen.
                    cmbPerson.SelectedIndex = persons.FindIndex(p => p.ID == personID);
                    txtSerial.Text = dr["AS_OSerial"].ToString();
                    txtName.Text = dr["AS_OName"].ToString();
                    dtpExDate.Value = DateTime.Parse(dr["AS_ExDate"].ToString());
                    txtRef.Text = dr["AS_ERef"].ToString();
                    // Price and count are loaded as text. AS_Amount is not loaded because Save
                    // computes it again from them.
                    txtPrice.Text = dr["AS_Price"].ToString();
                    txtCount.Text = dr["AS_Count"].ToString();
                    txtDetail.Text = dr["Detail"].ToString();
                }
                dr.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A person and an exit date are required. Otherwise a message is shown and nothing is
            // written.
            if (cmbPerson.SelectedIndex < 0 || dtpExDate.Value == null)
            {
                ValdaLor.Controls.MessageBoxFa.Show("شخص و تاریخ خروج را وارد کنید.", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            double price = txtPrice.GetValue();
            double count = txtCount.GetValue();

            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd;
            // A positive ID updates that row. An ID of 0 inserts a new one.
            if (_ID > 0)
            {
                cmd = new OleDbCommand("update AS_AssetExit set PersonID=@PersonID, AS_OSerial=@AS_OSerial, AS_OName=@AS_OName, AS_ExDate=@AS_ExDate, AS_ERef=@AS_ERef, AS_Price=@AS_Price, AS_Count=@AS_Count, AS_Amount=@AS_Amount, Detail=@Detail where ID=@ID", TalveBex.Common.SqlHelper.Connection);
            }
            else
            {
                cmd = new OleDbCommand("insert into AS_AssetExit (PersonID, AS_OSerial, AS_OName, AS_ExDate, AS_ERef, AS_Price, AS_Count, AS_Amount, Detail, AS_Checked, Akey) values (@PersonID, @AS_OSerial, @AS_OName, @AS_ExDate, @AS_ERef, @AS_Price, @AS_Count, @AS_Amount, @Detail, @AS_Checked, @Akey)", TalveBex.Common.SqlHelper.Connection);
            }
            // OleDb binds parameters by position, so these calls follow the placeholder order.
            // UPDATE ends with @ID after @Detail, and INSERT ends with @AS_Checked and then @Akey.
            cmd.Parameters.AddWithValue("@PersonID", ((PersonItem)cmbPerson.SelectedItem).ID);
            cmd.Parameters.AddWithValue("@AS_OSerial", txtSerial.Text);
            cmd.Parameters.AddWithValue("@AS_OName", txtName.Text);
            cmd.Parameters.AddWithValue("@AS_ExDate", dtpExDate.Value.Value);
            cmd.Parameters.AddWithValue("@AS_ERef", txtRef.Text);
            cmd.Parameters.AddWithValue("@AS_Price", price);
            cmd.Parameters.AddWithValue("@AS_Count", count);
            // For example, price 2500 and count 4 store AS_Amount 10000.
            cmd.Parameters.AddWithValue("@AS_Amount", price * count);
            cmd.Parameters.AddWithValue("@Detail", txtDetail.Text);
            if (_ID > 0) cmd.Parameters.AddWithValue("@ID", _ID);
            else
            {
                // New exits start with AS_Checked false and Akey 1. UPDATE leaves both columns as
                // stored.
                cmd.Parameters.AddWithValue("@AS_Checked", false);
                cmd.Parameters.AddWithValue("@Akey", 1);
            }
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The dialog result tells the caller that a row was written.
            DialogResult = DialogResult.OK;
        }
    }
}
