using System;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Taxation
{
    /// <summary>
    /// Writes the tax list of one taxation (its TaxationInfo rows, one line a person) into a text
    /// file for the tax office, in the folder the user gives. The file is named after the
    /// taxation id, so a second export of the same taxation replaces the first.
    /// </summary>
    public partial class TaxationDisketForm : LocalForm
    {
        private readonly int _taxationId;

        public TaxationDisketForm(int taxationId)
        {
            InitializeComponent();
            _taxationId = taxationId;
            ControlTools.SetFormFont(this);
        }

        private void TaxationDisketForm_Load(object sender, EventArgs e)
        {
            txtPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;
            if (!Directory.Exists(txtPath.Text.Trim()))
            {
                MessageBoxFa.Show("مسیر انتخاب شده وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            string fileName = Path.Combine(txtPath.Text.Trim(), "WH" + _taxationId.ToString() + ".txt");
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT EmpID, TaxPer, SumD, TaxMosamaneh, MoavaTax, PreTax FROM TaxationInfo WHERE TID=@TID ORDER BY EmpID", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@TID", _taxationId);
            OleDbDataReader dr = cmd.ExecuteReader();
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                while (dr.Read())
                {
                    writer.WriteLine(dr["EmpID"].ToString() + "," + dr["TaxPer"].ToString() + "," + dr["SumD"].ToString() + "," +
                        dr["TaxMosamaneh"].ToString() + "," + dr["MoavaTax"].ToString() + "," + dr["PreTax"].ToString());
                }
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            MessageBoxFa.Show("فایل در مسیر زیر ذخیره شد:\n" + fileName, "فایل مالیات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
