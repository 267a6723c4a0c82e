/*
 * Shows the fixed details of one product in one warehouse as read-only text and edits only its
 * lower stock limit. The constructor keeps the list id and the warehouse id. FormLoad reads the
 * current BMAmount for that pair into the numeric box. The OK handler writes the box's value to
 * the matching Detail rows and closes the dialog with OK; cancelling writes nothing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// 仓库产品下限设置窗体：sets the lower stock limit (BMAmount) of one product in one warehouse.
    /// </summary>
    public partial class StoreProductAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Holds the uid argument. Products are matched on Product.ListID, not on ProductID.
        /// </summary>
        int mListID;
        /// <summary>
        /// The warehouse id, matched against Detail.StorehouseID.
        /// </summary>
        int mFolderID;

        public StoreProductAddForm(int uid, int pid, int folderID, string folderName, string title, string standard, string unitName)
        {
            InitializeComponent();

            mListID = uid;
            mFolderID = folderID;

            // pid is only displayed here; both queries use uid.
            this.uiBarcodeTextBox.Text = pid.ToString();
            this.uiStoreTextBox.Text = folderName;
            this.uiTitleTextBox.Text = title;
            this.uiStandardTextBox.Text = standard;
            this.uiUnitTextBox.Text = unitName;
        }

        //*******************************************************************************************************
        private void FormLoad( object sender, EventArgs e )
        {
            Utils.OpenConnection();

            // ExecuteScalar returns the first column of the first row. If several products share
            // the list id, the box shows only the first row's limit.
            OleDbCommand command = new OleDbCommand("select Detail.BMAmount from Detail, Product where Detail.ProductID=Product.ProductID and Product.ListID=@ListID and Detail.StorehouseID=@StorehouseID", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@ListID", mListID);
            command.Parameters.AddWithValue("@StorehouseID", mFolderID);
            object value = command.ExecuteScalar();
            // The result is null when no Detail row exists for the pair and DBNull when the column
            // is empty; in both cases the box keeps its default text.
            if (value != null && value != DBNull.Value)
            {
                this.uiBMAmountTextBox.Text = value.ToString();
            }

            TalveBex.Common.SqlHelper.Connection.Close();
        }

        //*******************************************************************************************************
        private void uiOKButton_Click( object sender, EventArgs e )
        {
            Utils.OpenConnection();

            // Every Detail row in this warehouse whose product has this list id gets the new
            // limit. When no such row exists, the statement changes nothing.
            OleDbCommand command = new OleDbCommand("update Detail set BMAmount=@BMAmount where StorehouseID=@StorehouseID and ProductID in (select ProductID from Product where ListID=@ListID)", TalveBex.Common.SqlHelper.Connection);
            // Parameters are added in placeholder order because OleDb binds them by position.
            command.Parameters.AddWithValue("@BMAmount", this.uiBMAmountTextBox.GetValue());
            command.Parameters.AddWithValue("@StorehouseID", mFolderID);
            command.Parameters.AddWithValue("@ListID", mListID);
            command.ExecuteNonQuery();

            TalveBex.Common.SqlHelper.Connection.Close();

            this.DialogResult = DialogResult.OK;
        }
    }
}
