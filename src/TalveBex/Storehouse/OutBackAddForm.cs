/*
 * Builds a list of product rows (product, unit, amount, store, description) for a chosen person,
 * date and number, then writes a header record and one record per row through OleDb commands on
 * TalveBex.Common.SqlHelper.Connection. The constructor loads products, persons and stores into
 * lists and combo boxes that share the same order. When id is -1 it also prefills rows from the
 * record backID. Load then proposes a number and, for a non-zero factorId, reads the stored rows.
 * Rows are added through itemValidator and addItemButton_Click, and can be edited, moved, sorted
 * and deleted in itemsListView. okButton_Click inserts when factorId is 0 and updates otherwise,
 * and the same 0 value makes FormClosing ask before discarding rows.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using TalveBex.Framework;
using TalveBex.Products;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// The list fields persons, stores and products stay index-aligned with the combo boxes they
    /// fill, so a combo's SelectedIndex picks the matching ComboItem. Any code that adds to one
    /// must add to the other in the same step and order.
    /// </summary>
    public class OutBackAddForm : LocalForm
    {
        #region Variables

        /// <summary>
        /// 0 while the form holds an unsaved record, so okButton_Click inserts. Any other value is
        /// the stored record's id, used to read rows and to update. The constructor turns an id of
        /// -1 into 0, Load resets it to 0 for one mode value, and a successful insert sets it to
        /// the new id.
        /// </summary>
        private int factorId;
        /// <summary>
        /// Set only when the constructor gets id -1. A value above 0 makes okButton_Click choose
        /// the alternate insert command and add backId as an extra parameter, unless
        /// ProductInfo.vsgpPOodvh is Constants.Softwares.Inventory.
        /// </summary>
        private int backId;
        /// <summary>
        /// Same order as personComboBox.Items, so persons[personComboBox.SelectedIndex] is the
        /// chosen person; addPersonButton_Click appends to both.
        /// </summary>
        private List<ComboItem> persons = new List<ComboItem>();
        /// <summary>
        /// Same order as storeComboBox.Items. That combo holds only the names as strings, so store
        /// ids can only be taken from this list by index.
        /// </summary>
        private List<ComboItem> stores = new List<ComboItem>();
        /// <summary>
        /// Same order as productComboBox.Items. productCodeComboBox is not aligned with it, because
        /// it only receives non-empty codes; code lookups therefore go through products.Find.
        /// </summary>
        private List<ComboItem> products = new List<ComboItem>();
        /// <summary>
        /// Given by the caller and compared in Load with two strings. One value makes Load read the
        /// stored header fields; the other resets factorId to 0 after the rows are loaded.
        /// </summary>
        private string mode = "";

        #endregion

        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button okButton;
        private ValdaLor.Controls.ValidatorExtender factorValidator;
        private System.Windows.Forms.Button cancelButton;
        private ValdaLor.Controls.ValidatorExtender itemValidator;
        private System.Windows.Forms.GroupBox mainGroupBox;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label personLabel;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.ListView itemsListView;
        private System.Windows.Forms.ColumnHeader productColumnHeader;
        private System.Windows.Forms.ColumnHeader amountColumnHeader;
        private System.Windows.Forms.ColumnHeader storeColumnHeader;
        private System.Windows.Forms.Label productCodeLabel;
        private System.Windows.Forms.Label stockUnitLabel;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Button deleteItemButton;
        private System.Windows.Forms.Button addItemButton;
        /// <summary>
        /// Holds plain name strings. Its SelectedIndexChanged is wired to
        /// productComboBox_SelectedIndexChanged, so changing the store refreshes the stock shown
        /// for the chosen product.
        /// </summary>
        private System.Windows.Forms.ComboBox storeComboBox;
        private System.Windows.Forms.Label storeLabel;
        private System.Windows.Forms.ColumnHeader storeIdColumnHeader;
        private System.Windows.Forms.TextBox factorNumberTextBox;
        private System.Windows.Forms.Label factorNumberLabel;
        private ValdaLor.Controls.NumericTextBox amountTextBox;
        private System.Windows.Forms.RadioButton byCodeRadioButton;
        private System.Windows.Forms.RadioButton byNameRadioButton;
        private System.Windows.Forms.Label searchByLabel;
        private ValdaLor.Controls.EasyCompletionComboBox personComboBox;
        /// <summary>
        /// productComboBox, productCodeComboBox and barcodeTextBox sit at the same location, and
        /// searchRadioButton_CheckedChanged shows and enables one of them at a time.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionComboBox productCodeComboBox;
        private ValdaLor.Controls.EasyCompletionComboBox productComboBox;
        /// <summary>
        /// When checked, addItemButton_Click adds the typed amount to an existing row with the same
        /// product and store instead of adding a row. The designer checks it; the constructor
        /// clears it unless SimilarProduct is 2.
        /// </summary>
        private System.Windows.Forms.CheckBox mergeSimilarCheckBox;
        private System.Windows.Forms.Button addPersonButton;
        private System.Windows.Forms.Button addProductButton;
        private System.Windows.Forms.RadioButton byBarcodeRadioButton;
        private System.Windows.Forms.Label barcodeLabel;
        private System.Windows.Forms.TextBox barcodeTextBox;
        private ValdaLor.EasyDateTime factorDate;
        private System.Windows.Forms.ColumnHeader unitColumnHeader;
        private System.Windows.Forms.Label stockLabel;
        /// <summary>
        /// Read-only and allows negatives; productComboBox_SelectedIndexChanged fills it with
        /// ProductTools.StockLeft for the selected product and store.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox stockTextBox;
        private System.Windows.Forms.Button moveBottomButton;
        private System.Windows.Forms.Button moveDownButton;
        private System.Windows.Forms.Button moveUpButton;
        private System.Windows.Forms.Button moveTopButton;
        private System.Windows.Forms.TextBox itemDescriptionTextBox;
        private System.Windows.Forms.Label itemDescriptionLabel;
        private System.Windows.Forms.Label amountLabel;
        private System.Windows.Forms.Label amountUnitLabel;
        private System.Windows.Forms.ColumnHeader rowColumnHeader;
        private System.Windows.Forms.ColumnHeader descriptionColumnHeader;
        private System.Windows.Forms.Label bottomLabel;
        private System.Windows.Forms.ToolTip toolTip;

        #endregion

        /// <summary>
        /// An id of -1 means a new record prefilled from the record backID; any other id is passed
        /// on as factorId for Load. m becomes mode. The shared connection is opened with Open here
        /// and closed before returning, so Load reopens it through OpenConnection.
        /// </summary>
        public OutBackAddForm(int id, int backID, string m)
        {
            // Must run first, since every line after it uses controls it creates.
            InitializeComponent();
            mode = m;
            factorDate.Value = DateTime.Today;
            // The designer sets UsePersianFormat to true; an EnterDateLanguage of 1 turns it off.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
                factorDate.UsePersianFormat = false;
            // The designer leaves merging checked, so it stays on only when SimilarProduct is 2.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
                mergeSimilarCheckBox.Checked = false;

            #region Fill Products And Persons

            // Each reader below is closed before the next command is created on this same
            // connection.
            TalveBex.Common.SqlHelper.Connection.Open();
            OleDbCommand command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 490760840), TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Each product row becomes a ComboItem. Its display name is the result of
                // ProductTools.xufCFlvUN3 over three columns, and ToString returns that Name for
                // the combo to show.
                ComboItem product = new ComboItem();
                product.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609661482)];
                product.Name = TalveBex.Storehouse.ProductTools.xufCFlvUN3(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065866298)].ToString(),
                    reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065764660)].ToString(),
                    reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346537530)].ToString());
                product.Code = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046179586)].ToString();
                product.Barcode = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824081110)].ToString();
                product.SecondBarcode = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946241004)].ToString();
                product.Unit = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351635955)].ToString();
                // Adding to products and productComboBox in the same step keeps their indices
                // equal.
                products.Add(product);
                productComboBox.Items.Add(product);
                // Only rows with a non-empty code reach productCodeComboBox, so its indices can
                // fall behind those of products; productCodeComboBox_SelectedIndexChanged matches
                // by text for that reason.
                if (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946240792)].ToString() != "")
                    productCodeComboBox.Items.Add(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613358101)].ToString());
            }
            reader.Close();
            string personFilter = "";
            // With PersonSeparation 2, a fixed fragment is placed between the two halves of the
            // person query. Otherwise personFilter stays empty and the halves join directly.
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
                personFilter = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313104553);

            command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012956520) + personFilter + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878198638), TalveBex.Common.SqlHelper.Connection);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                ComboItem person = new ComboItem();
                person.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59090603)];
                person.Name = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946045808)].ToString();
                // With ShowMobile 2 and a non-empty mobile column, a separator and the mobile are
                // appended to the display name. Mobile is stored on its own either way, and the
                // SMS step after an insert reads that field.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303656643)].ToString() != "")
                    person.Name +=
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046234814) +
                        reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483796230)].ToString();
                person.Mobile = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123656481)].ToString();
                persons.Add(person);
                personComboBox.Items.Add(person);
            }
            reader.Close();

            #endregion

            #region Stores And Back Factor

            // Store rows fill stores with id and name, in the same order as the combo.
            command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012955008), TalveBex.Common.SqlHelper.Connection);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                ComboItem store = new ComboItem();
                store.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549159156)];
                store.Name = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825616382)].ToString();
                stores.Add(store);
                // The combo receives the name string rather than the ComboItem, so
                // stores[storeComboBox.SelectedIndex] is where the id comes from.
                storeComboBox.Items.Add(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71429006)].ToString());
            }
            reader.Close();
            // Setting index 0 raises SelectedIndexChanged and runs
            // productComboBox_SelectedIndexChanged. With no product selected yet, it only clears
            // the stock fields.
            storeComboBox.SelectedIndex = 0;
            // Prefill path: read the header and item rows of record backID, then carry on as a
            // new, unsaved record.
            if (id == -1)
            {
                backId = backID;

                command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853664382) + backID, TalveBex.Common.SqlHelper.Connection);
                reader = command.ExecuteReader();
                // With no header row, person and date are left unchanged.
                if (reader.HasRows)
                {
                    reader.Read();
                    // List.Find returns a default ComboItem when no person has the id, and its
                    // Name is null.
                    personComboBox.Text = persons.Find(x => x.Id == int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61936147)].ToString())).Name;
                    factorDate.Value = (DateTime)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463765689)];
                }
                reader.Close();

                // Item rows of backID become list rows in the same column layout used everywhere
                // else.
                command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784753907) + backID, TalveBex.Common.SqlHelper.Connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Columns are row number (filled later), product name, unit, amount, store id,
                    // store name and description. Every prefilled row is put in stores[0], the
                    // first store loaded.
                    string[] values =
                    {
                       null,
                       TalveBex.Storehouse.ProductTools.xufCFlvUN3(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463526393)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875052510)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527670581)].ToString()),
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098344223)].ToString(),
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853375762)].ToString(),
                       stores[0].Id.ToString(),
                       stores[0].Name,
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915718357)].ToString()
                  };
                    ListViewItem item = new ListViewItem(values);
                    // Tag holds the product id, here as a string; addItemButton_Click stores an
                    // int. The merge check reads it through ToString, so it handles both.
                    item.Tag = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275383160)].ToString();
                    itemsListView.Items.Add(item);
                }
                reader.Close();

                // id 0 becomes factorId 0, so Load skips its stored-record block and
                // okButton_Click inserts.
                id = 0;
            }
            #endregion

            TalveBex.Common.SqlHelper.Connection.Close();

            // From here factorId is 0 for a new or prefilled record, or the caller's id.
            factorId = id;
            // Without Add access for the tag checked here, the button that opens ProductAddForm is
            // hidden and disabled. The next check does the same for the PersonAddForm button.
            if (!UserAccess.GetFromTag(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061673750)).HasAccess(AccessRules.Add, false))
                addProductButton.Enabled = addProductButton.Visible = false;
            if (!UserAccess.GetFromTag(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1914984545)).HasAccess(AccessRules.Add, false))
                addPersonButton.Enabled = addPersonButton.Visible = false;
        }

        /// <summary>
        /// Runs after the constructor. It proposes a number, reads a stored record when factorId is
        /// non-zero, numbers the rows, applies the mode reset and sizes the columns.
        /// </summary>
        private void OutBackAddForm_Load(object sender, EventArgs e)
        {
            // Starts from today; the header read below replaces the date for the mode that reads
            // the header.
            factorDate.Value = DateTime.Today;
            // OpenConnection is paired with Connection.Close at the end here, in okButton_Click
            // and in both add handlers.
            ValdaLor.Code.Utils.OpenConnection();

            // Proposes the next number from four fixed strings and the OutBack pattern. The header
            // read below overwrites it when it runs, and the user can still edit it.
            factorNumberTextBox.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877922544), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107884756), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351834521), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961203630), Constants.FactorPatterns.OutBack);

            // With stores loaded, this raises the same stock refresh as in the constructor; an
            // empty store list leaves the selection alone.
            if (storeComboBox.Items.Count > 0)
                storeComboBox.SelectedIndex = 0;

            // Only a stored record reaches this block; the prefill path and new records have
            // factorId 0 here.
            if (factorId != 0)
            {
                OleDbCommand command;
                OleDbDataReader reader;
                // Only for this mode value are number, person, date and description read from the
                // stored header. The row is read without a HasRows check, so the record must
                // exist.
                if (mode == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493286916))
                {
                    command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269771603) + factorId, 
                      TalveBex.Common.SqlHelper.Connection);
                    reader = command.ExecuteReader();
                    reader.Read();
                    factorNumberTextBox.Text = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596236740)].ToString();
                    // Gets the name of the matching person, or null when Find matches none.
                    personComboBox.Text = persons.Find(x => x.Id == int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872161665)].ToString())).Name;
                    factorDate.Value = (DateTime)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666532655)];
                    descriptionTextBox.Text = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1075945926)].ToString();
                    reader.Close();

                }
                // Items of factorId are loaded for either mode. Here positions 4 and 5 come from
                // the reader instead of stores[0], so each row keeps its own store.
                command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549526538) + factorId + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216759361),
                    TalveBex.Common.SqlHelper.Connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    string[] values =
                      {
                       null,
                       TalveBex.Storehouse.ProductTools.xufCFlvUN3(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066443264)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065764660)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12659279)].ToString()),
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872728978)].ToString(),
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143750512)].ToString(),
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114822786)].ToString(),
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42813835)].ToString(),
                       reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140419684)].ToString()
                  };
                    ListViewItem item = new ListViewItem(values);
                    // Tag gets the product id as a string, as on the prefill path.
                    item.Tag = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544906083)].ToString();
                    itemsListView.Items.Add(item);
                }
                reader.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // Column 0 is a 1-based display number rewritten after changes of count or order;
            // three rows get 1, 2 and 3.
            for (int i = 0; i < itemsListView.Items.Count; i++)
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();

            // For this mode value, the loaded rows become a new unsaved record. factorId 0 makes
            // okButton_Click insert, and FormClosing then asks before discarding.
            if (mode == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351897193))
                factorId = 0;

            // Columns are auto-sized unless AutoSizeList is 2; the same check follows each list
            // change below.
            if(ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(itemsListView);
        }

        /// <summary>
        /// Checks the input, then writes the header (insert or update), writes one store record per
        /// row, closes the form and, after an insert, may send an SMS. F10 in
        /// OutBackAddForm_KeyDown calls it too.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (itemsListView.Items.Count == 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099274863),
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070009378), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // factorValidator_ValidatePro rejects a person typed but not picked from the list,
            // which the persons[personComboBox.SelectedIndex] lookups below depend on.
            if (!factorValidator.Validate())
                return;
            #region Check Exist Factor
            // Exists gets the trimmed number and factorId. When it reports true the user is asked,
            // and No stops the save before anything is written.
            if (TalveBex.Common.SqlHelper.Exists(
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42788469),
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057438786),
                        factorNumberTextBox.Text.Trim(),
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682803239),
                        factorId))
                if (MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1612942615),
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927248171),
                        MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                        return;
            #endregion

            #region Complete Validation
            // A date after today needs confirmation; No stops the save.
            if (factorDate.Value > DateTime.Today && MessageBoxFa.Show(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967675594),
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012716592), MessageBoxFaButtons.YesNo,
                    MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;
            #endregion

            ValdaLor.Code.Utils.OpenConnection();
            #region Calculate New FactorID
            // Stays 0 on the update path; only the insert path and the SMS step after it use the
            // new value.
            int newFactorID = 0;
            bool insert = false;
            if (factorId == 0)
            {
                insert = true;

                var factorQuery = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070255632);
                var factorCommand = new OleDbCommand(factorQuery, TalveBex.Common.SqlHelper.Connection);
                // Next id is the scalar plus one, so 41 gives 42. If the scalar cannot be cast to
                // int, the empty catch leaves 1 and the insert goes ahead with it.
                newFactorID = 1;
                try
                {
                    newFactorID = (int)factorCommand.ExecuteScalar() + 1;
                }
                catch { }
                
                factorQuery = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354739363);
                // The alternate insert text is chosen only when backId is above 0 and
                // ProductInfo.vsgpPOodvh is not Inventory. The backId parameter below is added
                // under the same condition, so text and parameters stay matched.
                if (backId > 0 && TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory)
                    factorQuery = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948897038);

                factorCommand =
                    new
                        OleDbCommand(
                            factorQuery,
                            TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, not by name. The order of these calls must
                // follow the placeholders in the text: id, number, person id, person name, date,
                // description, optional backId, user id.
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099179457), newFactorID);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549528328), factorNumberTextBox.Text);
                // Uses the same SelectedIndex for id and name, so both come from one person.
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967933307),
                    persons[personComboBox.SelectedIndex].Id);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366896820),
                    persons[personComboBox.SelectedIndex].Name);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666530019), factorDate.Value);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219250532), descriptionTextBox.Text);
                if (backId > 0 &&
                    TalveBex.ProductInfo.vsgpPOodvh != Constants.Softwares.Inventory)
                    factorCommand.Parameters.AddWithValue(
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383353486), backId);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853349586), User.CurrentUser.ID);
                factorCommand.ExecuteNonQuery();

                // From here factorId is the new id. The store rows below are written under it, and
                // FormClosing stays silent.
                factorId = newFactorID;
            }
            else
            {
                // Update path. Parameters go number, person id, person name, date, description,
                // user id and last factorId, matching the text by position.
                var factorQuery = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 542057589);

                var factorCommand = new
                    OleDbCommand(
                        factorQuery,
                        TalveBex.Common.SqlHelper.Connection);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 542057885), factorNumberTextBox.Text);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756613759), persons[personComboBox.SelectedIndex].Id);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012326756), persons[personComboBox.SelectedIndex].Name);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140197332), factorDate.Value);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1415662332), descriptionTextBox.Text);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491116439), User.CurrentUser.ID);
                factorCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254751059), factorId);
                factorCommand.ExecuteNonQuery();
                // A second statement, built by appending factorId, runs before the loop below
                // writes every row in the list under factorId.
                factorQuery =
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1451046545) + factorId;

                factorCommand = new OleDbCommand(factorQuery, TalveBex.Common.SqlHelper.Connection);
                factorCommand.ExecuteNonQuery();
            }
            #endregion

            #region Compare And Get ID Factor Store
            var storeQuery = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76277313);
            var storeCommand = new OleDbCommand(storeQuery, TalveBex.Common.SqlHelper.Connection);
            // Starts from the scalar, or stays 0 if it cannot be cast to int.
            Int32 maxOfIDFStore = 0;
            try
            {
                maxOfIDFStore = (int)storeCommand.ExecuteScalar();
            }
            catch { }
            #endregion

            // Rows are written in the list's current order, which moves and sorts change. Each row
            // takes the next id before its insert: from 100 with three rows the ids are 101, 102
            // and 103.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                maxOfIDFStore += 1;
                storeQuery = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275189264);

                storeCommand =
                    new
                        OleDbCommand(
                            storeQuery,
                            TalveBex.Common.SqlHelper.Connection);
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994928367), maxOfIDFStore);
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27146378), factorId);
                // Tag is the product id: a string for rows read from the database, an int for rows
                // added by hand.
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945888782), itemsListView.Items[i].Tag);
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613358159),
                    itemsListView.Items[i].SubItems[1].Text);
                // The amount is parsed from column 3 with double.Parse under the current culture;
                // columns 4, 5 and 6 go in as text.
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898882710), double.Parse(itemsListView.Items[i].SubItems[3].Text));
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5392001), itemsListView.Items[i].SubItems[4].Text);
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170807678), itemsListView.Items[i].SubItems[5].Text);
                storeCommand.Parameters.AddWithValue(
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463742555), itemsListView.Items[i].SubItems[6].Text);
                storeCommand.ExecuteNonQuery();
                // Blocks the UI thread 10 ms after each insert, so 50 rows add about half a
                // second.
                System.Threading.Thread.Sleep(10);
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            // Close raises FormClosing, which no longer prompts because factorId is non-zero. The
            // SMS code after Close still runs in this handler.
            base.DialogResult = DialogResult.OK;
            base.Close();

            #region Send Auto SMS
            // Only after an insert, and only when the chosen person has a mobile. Seven fixed
            // strings and a string ending in newFactorID go to SendAutoSectionSMS with section 52.
            if (insert)
            {
                if (persons[personComboBox.SelectedIndex].Mobile  == "")
                    return;
                string[] parameters =
                    {
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200939816), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270217995), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -778033389),
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720459228), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115263804),
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321315842), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491956887)
                };
                string _p = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861670482) + newFactorID;
                string message = string.Empty;
                ValdaLor.Code.SMS.SendAutoSectionSMS(52, _p, parameters, out message);
            }
            #endregion
        }

        /// <summary>
        /// Goes through Close, so FormClosing can still ask and cancel when the record is unsaved
        /// and rows exist. Esc reaches the same path through the form's CancelButton.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Checks the controls marked required for factorValidator, matched by control name. For
        /// each it switches off the default check, and on failure sets ErrorString and ValidateOK
        /// to false.
        /// </summary>
        private void factorValidator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050184984))
            {
                e.PerformDefault = false;
                if (factorNumberTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925714948);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216839783))
            {
                e.PerformDefault = false;
                // Typed text that matches no list entry leaves SelectedIndex at -1. Rejecting it
                // means okButton_Click never indexes persons with -1.
                if (personComboBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484430604);
                    e.ValidateOK = false;
                }
                else if (personComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979566475);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312820321))
            {
                e.PerformDefault = false;
                // factorDate.Value is checked for null; an empty date fails with its own message.
                if (factorDate.Value == null)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823743598);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Same pattern for the row inputs: product, code, barcode, store and amount, each matched
        /// by control name. A failing check stops addItemButton_Click before any row is built.
        /// </summary>
        private void itemValidator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247945482))
            {
                e.PerformDefault = false;
                if (productComboBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2013035410);
                    e.ValidateOK = false;
                }
                else if (productComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -633183504);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140234306))
            {
                e.PerformDefault = false;
                if (productCodeComboBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102217279);
                    e.ValidateOK = false;
                }
                else if (productCodeComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304036071);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435501489))
            {
                e.PerformDefault = false;
                // A barcode is matched against Barcode first, then SecondBarcode. A match selects
                // that product in productComboBox, which raises its SelectedIndexChanged and
                // refreshes the stock. No match selects the text for retyping and fails.
                if (barcodeTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549615476);
                    e.ValidateOK = false;
                }
                else if (products.Exists(x => x.Barcode == barcodeTextBox.Text))
                    productComboBox.SelectedItem = products.Find(x => x.Barcode == barcodeTextBox.Text);
                else if (products.Exists(x => x.SecondBarcode == barcodeTextBox.Text))
                    productComboBox.SelectedItem = products.Find(x => x.SecondBarcode == barcodeTextBox.Text);
                else
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801423182);
                    barcodeTextBox.SelectAll();
                    e.ValidateOK = false;
                }

            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254715569))
            {
                e.PerformDefault = false;
                if (storeComboBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803758443);
                    e.ValidateOK = false;
                }
                else if (storeComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -955127262);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812254307))
            {
                e.PerformDefault = false;
                // Fails on empty text and on text double.TryParse cannot read; addItemButton_Click
                // later parses the same text with double.Parse.
                if (amountTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636499444);
                    e.ValidateOK = false;
                }
                else
                {
                    double amount;
                    if (!double.TryParse(amountTextBox.Text, out amount))
                    {
                        e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253916057);
                        e.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// A selected row enables delete with a pink back colour. With two or more rows the move
        /// buttons are enabled, except at the ends: at index 0 top and up are off, at the last
        /// index down and bottom are off.
        /// </summary>
        private void itemsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (itemsListView.SelectedItems.Count > 0)
            {
                deleteItemButton.Enabled = true;
                deleteItemButton.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                if (itemsListView.Items.Count > 1)
                {
                    moveDownButton.Enabled = moveBottomButton.Enabled = moveTopButton.Enabled = moveUpButton.Enabled = true;
                    if (itemsListView.SelectedItems[0].Index == 0)
                        moveTopButton.Enabled = moveUpButton.Enabled = false;
                    else if (itemsListView.SelectedItems[0].Index == itemsListView.Items.Count - 1)
                        moveDownButton.Enabled = moveBottomButton.Enabled = false;
                }
                else
                {
                    // A single row cannot move, so all four move buttons are off.
                    moveUpButton.Enabled = moveTopButton.Enabled = moveDownButton.Enabled = moveBottomButton.Enabled = false;
                }
            }
            else
            {
                deleteItemButton.Enabled = false;
                deleteItemButton.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// Adds the chosen product, amount, store and description as a new row, or merges the
        /// amount into an existing row. The button, F9 and Enter in barcodeTextBox all call it.
        /// </summary>
        private void addItemButton_Click(object sender, EventArgs e)
        {
            if (itemValidator.Validate())
            {
                var isNew = true;
                // With merging on, the first row with the same product id in Tag and the same
                // store id in column 4 gets the amount added: 2.5 there plus 1.5 typed gives 4.
                // Tag goes through ToString, so int and string tags compare alike.
                if (mergeSimilarCheckBox.Checked)
                    for (int i = 0; i < itemsListView.Items.Count; i++)
                        if (int.Parse(itemsListView.Items[i].Tag.ToString()) == products[productComboBox.SelectedIndex].Id &&
                        int.Parse(itemsListView.Items[i].SubItems[4].Text.ToString()) == stores[storeComboBox.SelectedIndex].Id)
                    {
                        itemsListView.Items[i].SubItems[3].Text = (double.Parse(itemsListView.Items[i].SubItems[3].Text) + double.Parse(amountTextBox.Text)).ToString();
                        isNew = false;
                        break;
                    }

                if (isNew)
                {
                    // Column 0 stays null until the renumber loop below; Tag is set to the product
                    // id as an int.
                    string[] values =
                    {
                       null,
                       products[productComboBox.SelectedIndex].Name,
                       products[productComboBox.SelectedIndex].Unit,
                       amountTextBox.Text,
                       stores[storeComboBox.SelectedIndex].Id.ToString(),
                       stores[storeComboBox.SelectedIndex].Name,itemDescriptionTextBox.Text
                  };
                    var item = new ListViewItem(values);
                    item.Tag = products[productComboBox.SelectedIndex].Id;
                    itemsListView.Items.Add(item);
                }

                // Clears the search inputs, stock and unit labels, and resets the amount to a
                // fixed string, ready for the next row.
                productCodeComboBox.Text = productComboBox.Text = barcodeTextBox.Text = "";
                amountTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59220701);
                itemDescriptionTextBox.Text = stockTextBox.Text = "";
                stockUnitLabel.Text = amountUnitLabel.Text = "";

                // Scrolls to the last row. That is the new row, unless the amount was merged into
                // an earlier one.
                itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
                for (int i = 0; i < itemsListView.Items.Count; i++)
                    itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();

                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }

        #region Controls

        /// <summary>
        /// On Enter, selects the product whose Barcode, or else SecondBarcode, equals the text,
        /// then calls addItemButton_Click, which validates the barcode again and adds the row.
        /// </summary>
        private void barcodeTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (products.Exists(x => x.Barcode == barcodeTextBox.Text))
                    productComboBox.SelectedItem = products.Find(x => x.Barcode == barcodeTextBox.Text);
                else if (products.Exists(x => x.SecondBarcode == barcodeTextBox.Text))
                    productComboBox.SelectedItem = products.Find(x => x.SecondBarcode == barcodeTextBox.Text);
                addItemButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Removes the single selected row (MultiSelect is off). The button is enabled only with a
        /// selection, and Ctrl+D checks for one in OutBackAddForm_KeyDown. The buttons are reset
        /// because no row stays selected.
        /// </summary>
        private void deleteItemButton_Click(object sender, EventArgs e)
        {
            itemsListView.SelectedItems[0].Remove();

            deleteItemButton.Enabled = false;
            deleteItemButton.BackColor = System.Drawing.SystemColors.Control;
            moveUpButton.Enabled = moveTopButton.Enabled = moveDownButton.Enabled = moveBottomButton.Enabled = false;
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(itemsListView);
        }

        /// <summary>
        /// Opens DetailStoreEditForm with the selected row's product, amount, store and
        /// description. On OK it writes back amount, store id, store name and description, and
        /// leaves product, unit and Tag as they were. Ctrl+E calls it too.
        /// </summary>
        private void itemsListView_DoubleClick(object sender, EventArgs e)
        {
            if (itemsListView.SelectedItems.Count == 0) return;
            var productName = itemsListView.SelectedItems[0].SubItems[1].Text;
            var amount = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            var storeId = int.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            var storeName = itemsListView.SelectedItems[0].SubItems[5].Text;
            var description = itemsListView.SelectedItems[0].SubItems[6].Text;

            var editForm = new DetailStoreEditForm(productName, amount, storeId, storeName, description);
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                itemsListView.SelectedItems[0].SubItems[3].Text = editForm.ReturnAmount;
                itemsListView.SelectedItems[0].SubItems[4].Text = editForm.ReturnSID.ToString();
                itemsListView.SelectedItems[0].SubItems[5].Text = editForm.ReturnSName;
                itemsListView.SelectedItems[0].SubItems[6].Text = editForm.ReturnDesc;

                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }

        /// <summary>
        /// Wired to byCodeRadioButton and byNameRadioButton only. Checking byBarcodeRadioButton
        /// unchecks whichever of them was checked, which raises this handler while the barcode
        /// button already reads as checked.
        /// </summary>
        private void searchRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (byNameRadioButton.Checked)
            {
                productLabel.Visible = productComboBox.Visible = productComboBox.Enabled = true;
                productCodeLabel.Visible = productCodeComboBox.Visible = productCodeComboBox.Enabled = false;
                barcodeLabel.Visible = barcodeTextBox.Visible = barcodeTextBox.Enabled = false;
                productComboBox.Focus();
            }
            else if (byCodeRadioButton.Checked)
            {
                productLabel.Visible = productComboBox.Visible = productComboBox.Enabled = false;
                productCodeLabel.Visible = productCodeComboBox.Visible = productCodeComboBox.Enabled = true;
                barcodeLabel.Visible = barcodeTextBox.Visible = barcodeTextBox.Enabled = false;
                productCodeComboBox.Focus();
            }
            else if (byBarcodeRadioButton.Checked)
            {
                productLabel.Visible = productComboBox.Visible = productComboBox.Enabled = false;
                productCodeLabel.Visible = productCodeComboBox.Visible = productCodeComboBox.Enabled = false;
                barcodeLabel.Visible = barcodeTextBox.Visible = barcodeTextBox.Enabled = true;
                barcodeTextBox.Focus();
            }
            // Every switch clears all three inputs, so a half-typed search never carries over to
            // another mode.
            productComboBox.Text = productCodeComboBox.Text = barcodeTextBox.Text = "";
        }

        /// <summary>
        /// Matches the code text against products, because this combo's indices don't line up with
        /// products. Setting SelectedItem then drives the stock refresh.
        /// </summary>
        private void productCodeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            productComboBox.SelectedItem = products.Find(x => x.Code == productCodeComboBox.Text);
        }

        /// <summary>
        /// Opens PersonAddForm for a new person and, on OK, reads one row back to add it to this
        /// form.
        /// </summary>
        private void addPersonButton_Click(object sender, EventArgs e)
        {
            PersonAddForm personForm = new PersonAddForm(0, 1);
            if (personForm.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();
                // Reads one row from a fixed query and builds the person as the constructor does,
                // including the mobile suffix. It appends to persons and personComboBox together
                // to keep their indices aligned, then selects the person by text.
                OleDbCommand command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1451006929), TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                ComboItem person = new ComboItem();
                person.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475616233)];
                person.Name = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812682211)].ToString();
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459655895)].ToString() != "")
                    person.Name +=
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367257890) + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635977722)].ToString();
                persons.Add(person);
                personComboBox.Items.Add(person);
                personComboBox.Text = person.Name;
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// Opens ProductAddForm and, on OK, reads one row back and adds it as a selectable product.
        /// </summary>
        private void addProductButton_Click(object sender, EventArgs e)
        {
            ProductAddForm productForm = new ProductAddForm(0, 0, "", "", false, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898879170));
            if (productForm.ShowDialog() == DialogResult.OK)
            {
                // Switching to search by name makes the new product reachable through
                // productComboBox; searchRadioButton_CheckedChanged also clears the inputs.
                byNameRadioButton.Checked = true;
                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 542075743), TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                ComboItem product = new ComboItem();
                product.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462916613)];
                product.Name = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123769207)].ToString();
                // The name is built by appending two columns when FactorSelectSub or
                // FactorSelectGroup is 2, not through ProductTools.xufCFlvUN3 as in the
                // constructor. A product added here can therefore display differently from one
                // loaded at start.
                if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170063368)].ToString() != "")
                    product.Name +=
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057803820) +
                        reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058693036)].ToString();
                if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826370968)].ToString() !=
                    "")
                    product.Name +=
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058667386) +
                        reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915125423)].ToString();
                product.Code = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037135397)].ToString();
                product.Barcode = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948834000)].ToString();
                product.SecondBarcode = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242141275)].ToString();
                product.Unit = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102500805)].ToString();
                // Appending to products and productComboBox together keeps their indices equal.
                products.Add(product);
                productComboBox.Items.Add(product);
                // As in the constructor, only a non-empty code is added to productCodeComboBox.
                if (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046179586)].ToString() != "")
                    productCodeComboBox.Items.Add(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756841401)].ToString());
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                productComboBox.Text = product.Name;
            }

        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whatever control has focus. F9 adds a row
        /// and F10 saves; with a row selected, Ctrl+E edits it and Ctrl+D deletes it.
        /// </summary>
        private void OutBackAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
                addItemButton_Click(sender, e);
            else if (e.KeyCode == Keys.F10)
                okButton_Click(sender, e);
            if (itemsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    itemsListView_DoubleClick(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    deleteItemButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Shared by productComboBox and storeComboBox. With a product selected, it calls
        /// ProductTools.ExceedsStock for that product and store with amount 0, ignores the result,
        /// and shows ProductTools.StockLeft read right after. It also shows the product's unit
        /// beside amount and stock.
        /// </summary>
        private void productComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (productComboBox.SelectedIndex > -1)
            {
                var productId = products[productComboBox.SelectedIndex].Id;
                var storeId =
                    stores[storeComboBox.SelectedIndex].Id;
                TalveBex.Storehouse.ProductTools.ExceedsStock(productId, storeId, 0d);
                stockTextBox.Text = ValdaLor.Code.Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.StockLeft, false, true);
                stockUnitLabel.Text = amountUnitLabel.Text = products[productComboBox.SelectedIndex].Unit;
            }
            else
            {
                stockTextBox.Text = "";
                stockUnitLabel.Text = amountUnitLabel.Text = "";
            }
        }

        #endregion

        #region Move Items
        /// <summary>
        /// Each move button passes itemsListView and one MoveDirection to MoveListViewItems: UpEnd,
        /// Up, Down or DownEnd.
        /// </summary>
        private void moveTopButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.UpEnd);
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.Up);
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.Down);
        }

        private void moveBottomButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.DownEnd);
        }
        #endregion

        #region Sort Listview By Column
        /// <summary>
        /// Clicks on column 0, which holds row numbers, are ignored. The first click creates a
        /// ListViewItemComparer; later clicks update it with the new column. Numbers are rewritten
        /// afterwards, so they follow the sorted order, which is also the order okButton_Click
        /// saves in.
        /// </summary>
        private void itemsListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
                return;
            if (itemsListView.ListViewItemSorter == null)
                itemsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)itemsListView.ListViewItemSorter).UpdateComparer(e.Column);
            itemsListView.Sort();
            for (int i = 0; i < itemsListView.Items.Count; i++)
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
        }
        #endregion

        #region Check Form Closing
        /// <summary>
        /// Asks only when factorId is 0 and rows exist, that is, for an unsaved list; No cancels
        /// the close. This covers the cancel button, Esc and the window's close box. After a save,
        /// factorId is non-zero, so it stays silent.
        /// </summary>
        private void OutBackAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (factorId == 0 && itemsListView.Items.Count > 0)
            {
                if (MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089439236),
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722122840), MessageBoxFaButtons.YesNo,
                    MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    e.Cancel = true;
            }
        } 
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which owns the validators and tool tip created with it,
        /// then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout. Besides placement, it wires every handler and marks the required
        /// controls: person, date and number for factorValidator, and amount, store, code, product
        /// and barcode for itemValidator. It also turns on KeyPreview for the shortcuts and gives
        /// itemsListView its seven columns in the order the code indexes them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutBackAddForm));
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            factorValidator = new ValdaLor.Controls.ValidatorExtender(components);
            personComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            factorDate = new ValdaLor.EasyDateTime();
            factorNumberTextBox = new System.Windows.Forms.TextBox();
            amountTextBox = new ValdaLor.Controls.NumericTextBox();
            itemValidator = new ValdaLor.Controls.ValidatorExtender(components);
            storeComboBox = new System.Windows.Forms.ComboBox();
            productCodeComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            productComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            barcodeTextBox = new System.Windows.Forms.TextBox();
            mainGroupBox = new System.Windows.Forms.GroupBox();
            amountLabel = new System.Windows.Forms.Label();
            itemDescriptionTextBox = new System.Windows.Forms.TextBox();
            itemDescriptionLabel = new System.Windows.Forms.Label();
            moveBottomButton = new System.Windows.Forms.Button();
            moveDownButton = new System.Windows.Forms.Button();
            moveUpButton = new System.Windows.Forms.Button();
            moveTopButton = new System.Windows.Forms.Button();
            byBarcodeRadioButton = new System.Windows.Forms.RadioButton();
            barcodeLabel = new System.Windows.Forms.Label();
            addProductButton = new System.Windows.Forms.Button();
            addPersonButton = new System.Windows.Forms.Button();
            byCodeRadioButton = new System.Windows.Forms.RadioButton();
            byNameRadioButton = new System.Windows.Forms.RadioButton();
            stockTextBox = new ValdaLor.Controls.NumericTextBox();
            deleteItemButton = new System.Windows.Forms.Button();
            addItemButton = new System.Windows.Forms.Button();
            descriptionTextBox = new System.Windows.Forms.TextBox();
            descriptionLabel = new System.Windows.Forms.Label();
            personLabel = new System.Windows.Forms.Label();
            dateLabel = new System.Windows.Forms.Label();
            searchByLabel = new System.Windows.Forms.Label();
            storeLabel = new System.Windows.Forms.Label();
            itemsListView = new System.Windows.Forms.ListView();
            rowColumnHeader = new System.Windows.Forms.ColumnHeader();
            productColumnHeader = new System.Windows.Forms.ColumnHeader();
            unitColumnHeader = new System.Windows.Forms.ColumnHeader();
            amountColumnHeader = new System.Windows.Forms.ColumnHeader();
            storeIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            storeColumnHeader = new System.Windows.Forms.ColumnHeader();
            descriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            productCodeLabel = new System.Windows.Forms.Label();
            factorNumberLabel = new System.Windows.Forms.Label();
            stockLabel = new System.Windows.Forms.Label();
            productLabel = new System.Windows.Forms.Label();
            amountUnitLabel = new System.Windows.Forms.Label();
            stockUnitLabel = new System.Windows.Forms.Label();
            mergeSimilarCheckBox = new System.Windows.Forms.CheckBox();
            bottomLabel = new System.Windows.Forms.Label();
            toolTip = new System.Windows.Forms.ToolTip(components);
            mainGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // okButton
            // 
            okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            okButton.Location = new System.Drawing.Point(626, 362);
            okButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922760278);
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593830252);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(707, 362);
            cancelButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948077712);
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 2;
            cancelButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065793458);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(cancelButton_Click);
            // 
            // factorValidator
            // 
            factorValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(factorValidator_ValidatePro);
            // 
            // personComboBox
            // 
            personComboBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037759877);
            personComboBox.DropDownHeight = 300;
            personComboBox.FormattingEnabled = true;
            personComboBox.HighlightMatches = false;
            personComboBox.IntegralHeight = false;
            personComboBox.Location = new System.Drawing.Point(473, 275);
            personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            personComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101767289);
            factorValidator.SetRequired(personComboBox, true);
            personComboBox.Size = new System.Drawing.Size(217, 21);
            personComboBox.TabIndex = 18;
            // 
            // factorDate
            // 
            factorDate.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089452748);
            factorDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            factorDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            factorDate.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058712876), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            factorDate.Location = new System.Drawing.Point(474, 301);
            factorDate.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290230102);
            factorValidator.SetRequired(factorDate, true);
            factorDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            factorDate.Size = new System.Drawing.Size(216, 22);
            factorDate.TabIndex = 20;
            factorDate.UsePersianFormat = true;
            // 
            // factorNumberTextBox
            // 
            factorNumberTextBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 274753588);
            factorNumberTextBox.Location = new System.Drawing.Point(473, 248);
            factorNumberTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070299214);
            factorValidator.SetRequired(factorNumberTextBox, true);
            factorNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            factorNumberTextBox.Size = new System.Drawing.Size(216, 21);
            factorNumberTextBox.TabIndex = 17;
            // 
            // amountTextBox
            // 
            amountTextBox.AcceptNegative = false;
            amountTextBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475752041);
            amountTextBox.Format = "";
            amountTextBox.HasDecimal = true;
            amountTextBox.Location = new System.Drawing.Point(170, 56);
            amountTextBox.MaxLength = 17;
            amountTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884873025);
            itemValidator.SetRequired(amountTextBox, true);
            amountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            amountTextBox.Size = new System.Drawing.Size(94, 21);
            amountTextBox.TabIndex = 5;
            amountTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459786303);
            // 
            // itemValidator
            // 
            itemValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(itemValidator_ValidatePro);
            // 
            // storeComboBox
            // 
            storeComboBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476378877);
            storeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            storeComboBox.FormattingEnabled = true;
            storeComboBox.Location = new System.Drawing.Point(113, 29);
            storeComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2099164419);
            itemValidator.SetRequired(storeComboBox, true);
            storeComboBox.Size = new System.Drawing.Size(151, 21);
            storeComboBox.TabIndex = 7;
            storeComboBox.SelectedIndexChanged += new System.EventHandler(productComboBox_SelectedIndexChanged);
            // 
            // productCodeComboBox
            // 
            productCodeComboBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066260866);
            productCodeComboBox.Enabled = false;
            productCodeComboBox.FormattingEnabled = true;
            productCodeComboBox.HighlightMatches = false;
            productCodeComboBox.Location = new System.Drawing.Point(410, 56);
            productCodeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            productCodeComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070299244);
            itemValidator.SetRequired(productCodeComboBox, true);
            productCodeComboBox.Size = new System.Drawing.Size(280, 21);
            productCodeComboBox.TabIndex = 1;
            productCodeComboBox.Visible = false;
            productCodeComboBox.SelectedIndexChanged += new System.EventHandler(productCodeComboBox_SelectedIndexChanged);
            // 
            // productComboBox
            // 
            productComboBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707324795);
            productComboBox.DropDownWidth = 386;
            productComboBox.FormattingEnabled = true;
            productComboBox.HighlightMatches = false;
            productComboBox.Location = new System.Drawing.Point(410, 56);
            productComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            productComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807984182);
            itemValidator.SetRequired(productComboBox, true);
            productComboBox.Size = new System.Drawing.Size(280, 21);
            productComboBox.TabIndex = 1;
            productComboBox.SelectedIndexChanged += new System.EventHandler(productComboBox_SelectedIndexChanged);
            // 
            // barcodeTextBox
            // 
            barcodeTextBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1612873633);
            barcodeTextBox.Enabled = false;
            barcodeTextBox.Location = new System.Drawing.Point(410, 56);
            barcodeTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198146324);
            itemValidator.SetRequired(barcodeTextBox, true);
            barcodeTextBox.Size = new System.Drawing.Size(280, 21);
            barcodeTextBox.TabIndex = 1;
            barcodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            barcodeTextBox.Visible = false;
            barcodeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(barcodeTextBox_KeyUp);
            // 
            // mainGroupBox
            // 
            mainGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mainGroupBox.Controls.Add(amountLabel);
            mainGroupBox.Controls.Add(itemDescriptionTextBox);
            mainGroupBox.Controls.Add(itemDescriptionLabel);
            mainGroupBox.Controls.Add(moveBottomButton);
            mainGroupBox.Controls.Add(moveDownButton);
            mainGroupBox.Controls.Add(moveUpButton);
            mainGroupBox.Controls.Add(moveTopButton);
            mainGroupBox.Controls.Add(factorDate);
            mainGroupBox.Controls.Add(byBarcodeRadioButton);
            mainGroupBox.Controls.Add(barcodeLabel);
            mainGroupBox.Controls.Add(barcodeTextBox);
            mainGroupBox.Controls.Add(addProductButton);
            mainGroupBox.Controls.Add(addPersonButton);
            mainGroupBox.Controls.Add(productCodeComboBox);
            mainGroupBox.Controls.Add(productComboBox);
            mainGroupBox.Controls.Add(personComboBox);
            mainGroupBox.Controls.Add(byCodeRadioButton);
            mainGroupBox.Controls.Add(byNameRadioButton);
            mainGroupBox.Controls.Add(stockTextBox);
            mainGroupBox.Controls.Add(amountTextBox);
            mainGroupBox.Controls.Add(storeComboBox);
            mainGroupBox.Controls.Add(deleteItemButton);
            mainGroupBox.Controls.Add(addItemButton);
            mainGroupBox.Controls.Add(descriptionTextBox);
            mainGroupBox.Controls.Add(descriptionLabel);
            mainGroupBox.Controls.Add(personLabel);
            mainGroupBox.Controls.Add(dateLabel);
            mainGroupBox.Controls.Add(searchByLabel);
            mainGroupBox.Controls.Add(storeLabel);
            mainGroupBox.Controls.Add(itemsListView);
            mainGroupBox.Controls.Add(productCodeLabel);
            mainGroupBox.Controls.Add(factorNumberTextBox);
            mainGroupBox.Controls.Add(factorNumberLabel);
            mainGroupBox.Controls.Add(stockLabel);
            mainGroupBox.Controls.Add(productLabel);
            mainGroupBox.Controls.Add(amountUnitLabel);
            mainGroupBox.Controls.Add(stockUnitLabel);
            mainGroupBox.Location = new System.Drawing.Point(12, 12);
            mainGroupBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347371868);
            mainGroupBox.Size = new System.Drawing.Size(770, 344);
            mainGroupBox.TabIndex = 0;
            mainGroupBox.TabStop = false;
            mainGroupBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745518667);
            // 
            // amountLabel
            // 
            amountLabel.AutoSize = true;
            amountLabel.Location = new System.Drawing.Point(270, 59);
            amountLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785087335);
            amountLabel.Size = new System.Drawing.Size(66, 13);
            amountLabel.TabIndex = 128;
            amountLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 633311913);
            // 
            // itemDescriptionTextBox
            // 
            itemDescriptionTextBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75861841);
            itemDescriptionTextBox.Location = new System.Drawing.Point(410, 83);
            itemDescriptionTextBox.Multiline = true;
            itemDescriptionTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366547314);
            itemDescriptionTextBox.Size = new System.Drawing.Size(280, 21);
            itemDescriptionTextBox.TabIndex = 6;
            // 
            // itemDescriptionLabel
            // 
            itemDescriptionLabel.AutoSize = true;
            itemDescriptionLabel.Location = new System.Drawing.Point(696, 86);
            itemDescriptionLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166288542);
            itemDescriptionLabel.Size = new System.Drawing.Size(51, 13);
            itemDescriptionLabel.TabIndex = 127;
            itemDescriptionLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166276616);
            // 
            // moveBottomButton
            // 
            moveBottomButton.Enabled = false;
            moveBottomButton.Image = TalveBex.Properties.Resources.down_2;
            moveBottomButton.Location = new System.Drawing.Point(21, 209);
            moveBottomButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545092519);
            moveBottomButton.Size = new System.Drawing.Size(21, 21);
            moveBottomButton.TabIndex = 16;
            moveBottomButton.UseVisualStyleBackColor = true;
            moveBottomButton.Click += new System.EventHandler(moveBottomButton_Click);
            // 
            // moveDownButton
            // 
            moveDownButton.Enabled = false;
            moveDownButton.Image = TalveBex.Properties.Resources.down_1;
            moveDownButton.Location = new System.Drawing.Point(21, 179);
            moveDownButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878304106);
            moveDownButton.Size = new System.Drawing.Size(21, 21);
            moveDownButton.TabIndex = 15;
            moveDownButton.UseVisualStyleBackColor = true;
            moveDownButton.Click += new System.EventHandler(moveDownButton_Click);
            // 
            // moveUpButton
            // 
            moveUpButton.Enabled = false;
            moveUpButton.Image = TalveBex.Properties.Resources.up_1;
            moveUpButton.Location = new System.Drawing.Point(21, 149);
            moveUpButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135636129);
            moveUpButton.Size = new System.Drawing.Size(21, 21);
            moveUpButton.TabIndex = 14;
            moveUpButton.UseVisualStyleBackColor = true;
            moveUpButton.Click += new System.EventHandler(moveUpButton_Click);
            // 
            // moveTopButton
            // 
            moveTopButton.Enabled = false;
            moveTopButton.Image = TalveBex.Properties.Resources.up_2;
            moveTopButton.Location = new System.Drawing.Point(21, 119);
            moveTopButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825664244);
            moveTopButton.Size = new System.Drawing.Size(21, 21);
            moveTopButton.TabIndex = 13;
            moveTopButton.UseVisualStyleBackColor = true;
            moveTopButton.Click += new System.EventHandler(moveTopButton_Click);
            // 
            // byBarcodeRadioButton
            // 
            byBarcodeRadioButton.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -27088800);
            byBarcodeRadioButton.AutoSize = true;
            byBarcodeRadioButton.Location = new System.Drawing.Point(410, 30);
            byBarcodeRadioButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961187042);
            byBarcodeRadioButton.Size = new System.Drawing.Size(64, 17);
            byBarcodeRadioButton.TabIndex = 0;
            byBarcodeRadioButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447177901);
            byBarcodeRadioButton.UseVisualStyleBackColor = true;
            // 
            // barcodeLabel
            // 
            barcodeLabel.AutoSize = true;
            barcodeLabel.Location = new System.Drawing.Point(695, 59);
            barcodeLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1545162112);
            barcodeLabel.Size = new System.Drawing.Size(50, 13);
            barcodeLabel.TabIndex = 109;
            barcodeLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096296470);
            barcodeLabel.Visible = false;
            // 
            // addProductButton
            // 
            addProductButton.Image = TalveBex.Properties.Resources.plus;
            addProductButton.Location = new System.Drawing.Point(383, 56);
            addProductButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101797963);
            addProductButton.Size = new System.Drawing.Size(21, 21);
            addProductButton.TabIndex = 8;
            toolTip.SetToolTip(addProductButton, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853679750));
            addProductButton.UseVisualStyleBackColor = true;
            addProductButton.Click += new System.EventHandler(addProductButton_Click);
            // 
            // addPersonButton
            // 
            addPersonButton.Image = TalveBex.Properties.Resources.plus;
            addPersonButton.Location = new System.Drawing.Point(446, 274);
            addPersonButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596252676);
            addPersonButton.Size = new System.Drawing.Size(21, 21);
            addPersonButton.TabIndex = 19;
            toolTip.SetToolTip(addPersonButton, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -528401669));
            addPersonButton.UseVisualStyleBackColor = true;
            addPersonButton.Click += new System.EventHandler(addPersonButton_Click);
            // 
            // byCodeRadioButton
            // 
            byCodeRadioButton.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 542076687);
            byCodeRadioButton.AutoSize = true;
            byCodeRadioButton.Location = new System.Drawing.Point(518, 30);
            byCodeRadioButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463750649);
            byCodeRadioButton.Size = new System.Drawing.Size(72, 17);
            byCodeRadioButton.TabIndex = 0;
            byCodeRadioButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877055290);
            byCodeRadioButton.UseVisualStyleBackColor = true;
            byCodeRadioButton.CheckedChanged += new System.EventHandler(searchRadioButton_CheckedChanged);
            // 
            // byNameRadioButton
            // 
            byNameRadioButton.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416112217);
            byNameRadioButton.AutoSize = true;
            byNameRadioButton.Checked = true;
            byNameRadioButton.Location = new System.Drawing.Point(634, 30);
            byNameRadioButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979620947);
            byNameRadioButton.Size = new System.Drawing.Size(56, 17);
            byNameRadioButton.TabIndex = 0;
            byNameRadioButton.TabStop = true;
            byNameRadioButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217082587);
            byNameRadioButton.UseVisualStyleBackColor = true;
            byNameRadioButton.CheckedChanged += new System.EventHandler(searchRadioButton_CheckedChanged);
            // 
            // stockTextBox
            // 
            stockTextBox.AcceptNegative = true;
            stockTextBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634924561);
            stockTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            stockTextBox.Format = "";
            stockTextBox.HasDecimal = true;
            stockTextBox.Location = new System.Drawing.Point(170, 83);
            stockTextBox.MaxLength = 17;
            stockTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133631094);
            stockTextBox.ReadOnly = true;
            stockTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            stockTextBox.Size = new System.Drawing.Size(94, 21);
            stockTextBox.TabIndex = 9;
            // 
            // deleteItemButton
            // 
            deleteItemButton.BackColor = System.Drawing.SystemColors.Control;
            deleteItemButton.Enabled = false;
            deleteItemButton.Location = new System.Drawing.Point(21, 81);
            deleteItemButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057962702);
            deleteItemButton.Size = new System.Drawing.Size(86, 23);
            deleteItemButton.TabIndex = 11;
            deleteItemButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549651710);
            toolTip.SetToolTip(deleteItemButton, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946652510));
            deleteItemButton.UseVisualStyleBackColor = false;
            deleteItemButton.Click += new System.EventHandler(deleteItemButton_Click);
            // 
            // addItemButton
            // 
            addItemButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            addItemButton.Location = new System.Drawing.Point(21, 27);
            addItemButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926452085);
            addItemButton.Size = new System.Drawing.Size(86, 51);
            addItemButton.TabIndex = 10;
            addItemButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 179127625);
            addItemButton.UseVisualStyleBackColor = false;
            addItemButton.Click += new System.EventHandler(addItemButton_Click);
            // 
            // descriptionTextBox
            // 
            descriptionTextBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058767596);
            descriptionTextBox.Location = new System.Drawing.Point(21, 248);
            descriptionTextBox.Multiline = true;
            descriptionTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136045289);
            descriptionTextBox.Size = new System.Drawing.Size(312, 75);
            descriptionTextBox.TabIndex = 21;
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(339, 251);
            descriptionLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948043966);
            descriptionLabel.Size = new System.Drawing.Size(51, 13);
            descriptionLabel.TabIndex = 76;
            descriptionLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198136282);
            // 
            // personLabel
            // 
            personLabel.AutoSize = true;
            personLabel.Location = new System.Drawing.Point(694, 278);
            personLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114939000);
            personLabel.Size = new System.Drawing.Size(46, 13);
            personLabel.TabIndex = 70;
            personLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306580895);
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = true;
            dateLabel.Location = new System.Drawing.Point(695, 305);
            dateLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225123685);
            dateLabel.Size = new System.Drawing.Size(70, 13);
            dateLabel.TabIndex = 67;
            dateLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757209159);
            // 
            // searchByLabel
            // 
            searchByLabel.AutoSize = true;
            searchByLabel.Location = new System.Drawing.Point(695, 34);
            searchByLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097150096);
            searchByLabel.Size = new System.Drawing.Size(58, 13);
            searchByLabel.TabIndex = 54;
            searchByLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822494438);
            // 
            // storeLabel
            // 
            storeLabel.AutoSize = true;
            storeLabel.Location = new System.Drawing.Point(270, 32);
            storeLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088588758);
            storeLabel.Size = new System.Drawing.Size(44, 13);
            storeLabel.TabIndex = 54;
            storeLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066619250);
            // 
            // itemsListView
            // 
            itemsListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            itemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                rowColumnHeader,
                productColumnHeader,
                unitColumnHeader,
                amountColumnHeader,
                storeIdColumnHeader,
                storeColumnHeader,
                descriptionColumnHeader});
            itemsListView.FullRowSelect = true;
            itemsListView.GridLines = true;
            itemsListView.HideSelection = false;
            itemsListView.Location = new System.Drawing.Point(48, 119);
            itemsListView.MultiSelect = false;
            itemsListView.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861243834);
            itemsListView.RightToLeftLayout = true;
            itemsListView.Size = new System.Drawing.Size(722, 111);
            itemsListView.TabIndex = 12;
            itemsListView.UseCompatibleStateImageBehavior = false;
            itemsListView.View = System.Windows.Forms.View.Details;
            itemsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(itemsListView_ColumnClick);
            itemsListView.SelectedIndexChanged += new System.EventHandler(itemsListView_SelectedIndexChanged);
            itemsListView.DoubleClick += new System.EventHandler(itemsListView_DoubleClick);
            // 
            // rowColumnHeader
            // 
            rowColumnHeader.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170038116);
            rowColumnHeader.Width = 40;
            // 
            // productColumnHeader
            // 
            productColumnHeader.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436088292);
            productColumnHeader.Width = 200;
            // 
            // unitColumnHeader
            // 
            unitColumnHeader.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884562503);
            unitColumnHeader.Width = 40;
            // 
            // amountColumnHeader
            // 
            amountColumnHeader.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275407882);
            amountColumnHeader.Width = 70;
            // 
            // storeIdColumnHeader
            // 
            storeIdColumnHeader.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438455932);
            storeIdColumnHeader.Width = 45;
            // 
            // storeColumnHeader
            // 
            storeColumnHeader.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923392510);
            storeColumnHeader.Width = 120;
            // 
            // descriptionColumnHeader
            // 
            descriptionColumnHeader.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666109513);
            descriptionColumnHeader.Width = 180;
            // 
            // productCodeLabel
            // 
            productCodeLabel.AutoSize = true;
            productCodeLabel.Location = new System.Drawing.Point(695, 60);
            productCodeLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366426850);
            productCodeLabel.Size = new System.Drawing.Size(58, 13);
            productCodeLabel.TabIndex = 54;
            productCodeLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853680206);
            productCodeLabel.Visible = false;
            // 
            // factorNumberLabel
            // 
            factorNumberLabel.AutoSize = true;
            factorNumberLabel.Location = new System.Drawing.Point(695, 251);
            factorNumberLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861976094);
            factorNumberLabel.Size = new System.Drawing.Size(69, 13);
            factorNumberLabel.TabIndex = 56;
            factorNumberLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320792571);
            // 
            // stockLabel
            // 
            stockLabel.AutoSize = true;
            stockLabel.Location = new System.Drawing.Point(270, 86);
            stockLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180409429);
            stockLabel.Size = new System.Drawing.Size(137, 13);
            stockLabel.TabIndex = 56;
            stockLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306580061);
            // 
            // productLabel
            // 
            productLabel.AutoSize = true;
            productLabel.Location = new System.Drawing.Point(695, 60);
            productLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028742474);
            productLabel.Size = new System.Drawing.Size(42, 13);
            productLabel.TabIndex = 53;
            productLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143918556);
            // 
            // amountUnitLabel
            // 
            amountUnitLabel.Location = new System.Drawing.Point(113, 60);
            amountUnitLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899901778);
            amountUnitLabel.Size = new System.Drawing.Size(51, 13);
            amountUnitLabel.TabIndex = 129;
            // 
            // stockUnitLabel
            // 
            stockUnitLabel.Location = new System.Drawing.Point(113, 86);
            stockUnitLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104542131);
            stockUnitLabel.Size = new System.Drawing.Size(51, 13);
            stockUnitLabel.TabIndex = 56;
            // 
            // mergeSimilarCheckBox
            // 
            mergeSimilarCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mergeSimilarCheckBox.AutoSize = true;
            mergeSimilarCheckBox.Checked = true;
            mergeSimilarCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            mergeSimilarCheckBox.Location = new System.Drawing.Point(12, 366);
            mergeSimilarCheckBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096295938);
            mergeSimilarCheckBox.Size = new System.Drawing.Size(206, 17);
            mergeSimilarCheckBox.TabIndex = 14;
            mergeSimilarCheckBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115279582);
            mergeSimilarCheckBox.UseVisualStyleBackColor = true;
            // 
            // bottomLabel
            // 
            bottomLabel.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            bottomLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            bottomLabel.Location = new System.Drawing.Point(0, 392);
            bottomLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321169007);
            bottomLabel.Size = new System.Drawing.Size(794, 5);
            bottomLabel.TabIndex = 16;
            bottomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OutBackAddForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(794, 397);
            Controls.Add(bottomLabel);
            Controls.Add(mergeSimilarCheckBox);
            Controls.Add(mainGroupBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114928280))));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058059570);
            Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 490858026);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(OutBackAddForm_FormClosing);
            Load += new System.EventHandler(OutBackAddForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(OutBackAddForm_KeyDown);
            mainGroupBox.ResumeLayout(false);
            mainGroupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Value type used for persons, products and stores; each loader fills only the fields it
        /// needs, such as Mobile for persons and Code, barcodes and Unit for products. Because it
        /// is a struct, List.Find returns a default copy with null strings when nothing matches,
        /// and equality compares field values.
        /// </summary>
        private struct ComboItem
        {
            public int Id;
            public string Name;
            public string Code;
            public string Barcode;
            public string SecondBarcode;
            public string Unit;
            public string Mobile;

            /// <summary>
            /// Combo boxes display an item by its ToString, so Name is the text shown for every
            /// person and product.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }


    }
}
