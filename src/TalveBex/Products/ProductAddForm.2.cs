using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Products
{
    public partial class ProductAddForm : LocalForm
    {
        private void Form_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            string SQL = "SELECT CATEGORY_CODE, CATEGORY FROM CATEGORY_TABLE ORDER BY CATEGORY";
            if (Program.Software == Constants.Softwares.Order)
                SQL = "SELECT CATEGORY_CODE, CATEGORY FROM CATEGORY_TABLE ORDER BY CATEGORY";
            OleDbCommand DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader dr = DBcmd.ExecuteReader();

            while (dr.Read())
            {
                O5SRSkjHw7WIpKOtGn6S Category = new O5SRSkjHw7WIpKOtGn6S();
                Category.J0ZjH25cxif = (int)dr[0];
                Category.pv5jHfHV6L2 = dr[1].ToString();
                rOYFW6L46vL.Add(Category);
                vbtFmM5vdDJ.Items.Add(Category);
            }
            dr.Close();

            SQL = "SELECT NAME FROM CUSTOMERS_TABLE ORDER BY NAME";
            DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
            dr = DBcmd.ExecuteReader();

            while (dr.Read())
            {
                O5SRSkjHw7WIpKOtGn6S Customer = new O5SRSkjHw7WIpKOtGn6S();
                Customer.J0ZjH25cxif = (int)dr[0];
                Customer.pv5jHfHV6L2 = dr[1].ToString();
                DydFWuQJUod.Add(Customer);
                RdOFWTY9QC6.Items.Add((dr[1]).ToString());
            }
            dr.Close();

            SQL = "SELECT MAX(PRODUCT_CODE) AS MAXCODE FROM PRODUCT_TABLE";
            DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
            int code = 1;
            // On an empty table MAX returns DBNull, so the cast throws and the catch leaves code
            // at 1. With a highest code of 41 the default becomes 42.
            try { code = (int)DBcmd.ExecuteScalar() + 1; }
            catch { }
            // The default is capped at 99, so with a highest code of 150 it stays 99.
            if (code > 99) code = 99;
            if (RdOFWTY9QC6.Items.Count > 0)
                RdOFWTY9QC6.SelectedIndex = 0;
            if (fiUFW4HovD3 != 0)
            {
                SQL = "SELECT * FROM PRODUCT_TABLE WHERE PRODUCT_CODE=" + fiUFW4HovD3.ToString();
                if (Program.Software == Constants.Softwares.Order)
                    SQL = "SELECT * FROM ORDERPRODUCT_TABLE WHERE PRODUCT_CODE=" + fiUFW4HovD3.ToString();
                DBcmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
                dr = DBcmd.ExecuteReader();
                // The result of Read is not checked. If no row matches the code, the indexed reads
                // below throw.
                dr.Read();
                RTfFWJMws8a.Text = dr[5].ToString();
                h2yFW9oRyV2.Text = dr[6].ToString();

                if (Program.Software != Constants.Softwares.Inventory &&
                    Program.Software != Constants.Softwares.Order &&
                    Program.Software != Constants.Softwares.AS &&
                    Program.Software != Constants.Softwares.AccountingPlus)
                    rIuFmFXnvwe.Text = dr[12].ToString();

                // The Order edition reads this field from column 13, not 12, because its table
                // layout differs.
                if (Program.Software == Constants.Softwares.Order)
                {
                    rIuFmFXnvwe.Text = dr[13].ToString();
                    BvGFWQYKjmY = dr[14].ToString();
                    oiFFWKonQTh = dr[15].ToString();
                }
                else
                {
                    BvGFWQYKjmY = dr[14].ToString();
                    oiFFWKonQTh = dr[15].ToString();
                }

                if (Program.Software != Constants.Softwares.Inventory &&
                    Program.Software != Constants.Softwares.Order)
                {
                    rpLFmUpDOuA.Text = dr[16].ToString();
                    pvRFmfbxPbG.Text = dr[17].ToString();
                }

                if (Program.Software != Constants.Softwares.Inventory)
                {
                    AY4FmR5ELCn.Text = dr[25].ToString();
                    ggeFmsWZcRX.Text = dr[26].ToString();
                }

                tytFWOoqFJJ.Text = dr[22].ToString();

                // The Order edition takes this value from column 18; the other editions take it
                // from column 19.
                if (Program.Software == Constants.Softwares.Order)
                    VTBFmIGnfbl.Text = dr[18].ToString();
                else
                    VTBFmIGnfbl.Text = dr[19].ToString();

                T1fFmEwB0f7.Text = dr[20].ToString();
                // An empty or null column 27 makes int.Parse throw.
                int iCategory = int.Parse(dr[27].ToString());
                // Find returns null when no entry carries this number, and reading the name from
                // that null throws.
                RdOFWTY9QC6.Text = DydFWuQJUod.Find(u => u.J0ZjH25cxif == iCategory).pv5jHfHV6L2;
                // The pack box is ticked only when column 29 is non-empty and column 30 parses
                // above zero. Otherwise the quantity field falls back to the computed default. A
                // non-numeric column 30 makes int.Parse throw.
                if (dr[29].ToString() != "" && int.Parse(dr[30].ToString()) > 0)
                {
                    EDkFmyXLt9o.Checked = true;
                    XmKFmpCB7IN.Text = dr[31].ToString();
                    kcoFmS8IHO5.Text = dr[32].ToString();
                }
                else
                {
                    XmKFmpCB7IN.Text = code.ToString();
                }

                if (Program.Software != Constants.Softwares.Inventory &&
                    Program.Software != Constants.Softwares.Order)
                {
                    H5GFm6B71Oi.Text = dr[10].ToString();
                    uAOFmKD2eIh.Text = dr[11].ToString();
                }

                dr.Close();
            }
            else
            {
                XmKFmpCB7IN.Text = code.ToString();
            }
            // The selections below use only the in-memory lists, so the connection can close
            // first.
            TalveBex.Common.SqlHelper.Connection.Close();

            // An empty first value selects the first entry in both lists. An empty second value
            // keeps the first value and picks the second list's first entry.
            if (BvGFWQYKjmY == "")
            {
                if (vbtFmM5vdDJ.Items.Count > 0)
                    vbtFmM5vdDJ.SelectedIndex = 0;
                if (dp9FmvkTrEh.Items.Count > 0)
                    dp9FmvkTrEh.SelectedIndex = 0;
            }
            else if (oiFFWKonQTh == "")
            {
                vbtFmM5vdDJ.Text = BvGFWQYKjmY;
                if (dp9FmvkTrEh.Items.Count > 0)
                    dp9FmvkTrEh.SelectedIndex = 0;
            }
            else
            {
                vbtFmM5vdDJ.Text = BvGFWQYKjmY;
                dp9FmvkTrEh.Text = oiFFWKonQTh;
            }
            // In Add mode the code is cleared after loading, so any fields read from an existing
            // record stay filled in. The quantity field is reset to the computed default.
            if (MElFWqoIRkZ == Program.Vocab.Add)
            {
                fiUFW4HovD3 = 0;
                XmKFmpCB7IN.Text = code.ToString();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that a caller using ShowDialog receives Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
