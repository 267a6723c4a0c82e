using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TalveBex.Products
{
    /// <summary>
    /// Changes one price column of every product at once, by a percent or by an amount, up or
    /// down. Prices never go below zero.
    /// </summary>
    public partial class ProductPriceForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// The Products columns behind cmbPrice, in its item order: sale, wholesale and piece
        /// price, as the product list names them.
        /// </summary>
        private static readonly string[] priceFields = new string[] { "Price", "Sell", "PieceSell" };

        public ProductPriceForm()
        {
            InitializeComponent();
            cmbPrice.SelectedIndex = 0;
            cmbKind.SelectedIndex = 0;
            cmbDirection.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!vx.Validate())
            {
                return;
            }
            if (MessageBoxFa.Show("قیمت همه کالاها تغییر کند؟", "تغییر قیمت کالاها", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
            {
                return;
            }
            string field = "[" + priceFields[cmbPrice.SelectedIndex] + "]";
            double value = txtValue.GetValue();
            if (cmbDirection.SelectedIndex == 1)
            {
                value = -value;
            }
            string sql;
            if (cmbKind.SelectedIndex == 0)
            {
                // Percent: 10 raises 1000 to 1100; -10 lowers it to 900.
                sql = "UPDATE Products SET " + field + "=" + field + "*(100+@Value)/100";
            }
            else
            {
                sql = "UPDATE Products SET " + field + "=" + field + "+@Value";
            }
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@Value", value);
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Products SET " + field + "=0 WHERE " + field + "<0");
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void vx_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == txtValue)
            {
                e.PerformDefault = false;
                if (txtValue.GetValue() <= 0)
                {
                    e.ErrorString = "مقدار تغییر را وارد کنید";
                    e.ValidateOK = false;
                }
                // A percent decrease of 100 or more would make every price zero.
                else if (cmbKind.SelectedIndex == 0 && cmbDirection.SelectedIndex == 1 && txtValue.GetValue() >= 100)
                {
                    e.ErrorString = "درصد کاهش باید کمتر از 100 باشد";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
