/*
 * Adds or edits one income record in an OLE DB database and, when the third payment type is
 * chosen, keeps a list of checks tied to that record. The constructor sets the mode from the id
 * and a state string, and hides the POS buttons based on the software edition, the user's access
 * and how many POS devices are returned. Load fills the category combo and the payment-group combo
 * from two queries, keeping lists that map each choice back to an ID, then reads the stored record
 * when the id is nonzero. OK validates the form, inserts or updates the record, then CheckSave
 * stores the checks and, for new records only, sends one SMS per check. Each handler that touches
 * the database opens the shared SqlHelper connection through Utils.OpenConnection and closes it
 * when done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Financial
{
    public class IncomeAddForm : LocalForm
    {
        /// <summary>
        /// Record key, where 0 means a new record. OK replaces it with the new key after an insert,
        /// and Load resets it to 0 for one _state value so that OK inserts a copy.
        /// </summary>
        private int _incomeID;
        /// <summary>
        /// Running counter for CheckTag. Each added or loaded check takes the next value, and the
        /// same value is set as the ListViewItem Tag so a row can be matched back to its _listCheck
        /// entry.
        /// </summary>
        private int _checkTag;
        /// <summary>
        /// POS devices. Index 0 backs PayWithPOS and index 1 backs PayWithCheckPos; the constructor
        /// hides any button that has no device at its index.
        /// </summary>
        private List<Pos> _listPos;
        /// <summary>
        /// True for a new record and false when the constructor gets a positive id; CheckSave then
        /// deletes the stored checks before writing the list again. It is not changed when Load
        /// resets _incomeID.
        /// </summary>
        private bool _showInfo = true;
        /// <summary>
        /// Categories in the same order as the EdtCbGroup items, so OK can find the ID through
        /// SelectedIndex. Every place that adds to one of them also adds to the other.
        /// </summary>
        private List<CategoryStruct> _lcost = new List<CategoryStruct>();
        /// <summary>
        /// Every row of the second query, including a row with ID 0 that the combo does not show.
        /// Its indices therefore do not line up with EdtCbPaymentGroup, so lookups go by ID.
        /// </summary>
        private List<CategoryStruct> _lcustomer = new List<CategoryStruct>();
        /// <summary>
        /// Checks entered in the dialog or loaded for an existing record; CheckSave writes them and
        /// CheckRefreshList shows them.
        /// </summary>
        private List<Check> _listCheck = new List<Check>();
        /// <summary>
        /// Mode string from the caller, compared in Load to decide whether checks are loaded and
        /// whether the record is treated as a copy.
        /// </summary>
        private string _state = "";

        private IContainer components;
        private GroupBox groupBoxIncome;
        private ValidatorExtender EdtValidate;
        private Button btnOk;
        private Button btnCancel;
        private Label lblPrice;
        private Label lblDate;
        private ComboBox EdtCbPaymentType;
        private Label lblPaymentType;
        private ComboBox EdtCbPaymentGroup;
        private Label EdtLabel6;
        private TextBox EdtTxTitle;
        private Label lblTitle;
        private Label lblGroup;
        private NumericTextBox EdtETxPrice;
        private CurrencyLabel _Price;
        private Button EdtbtnAddCostGroup;
        private EasyCompletionComboBox EdtCbGroup;
        private ValdaLor.EasyDateTime EdtDtxDate;
        private Label lblBottomLine;
        private Button PayWithPOS;
        private EasyToolTip ToolTip1;
        private GroupBox EdtGBcheck;
        private ListView EdtLVCheck;
        private ColumnHeader colID;
        private ColumnHeader colNumber;
        private ColumnHeader colTo;
        private ColumnHeader colBank;
        private ColumnHeader colDate;
        private ColumnHeader colPrice;
        private ColumnHeader colType;
        private ColumnHeader colStatus;
        private ColumnHeader colDesc;
        private ToolStrip toolStripCheck;
        private ToolStripButton CheckBtnAdd;
        private ToolStripButton CheckBtnDelete;
        private ToolStripButton CheckBtnAutoSize;
        private StatusStrip statusStripCheck;
        private ToolStripStatusLabel toolTabCountTitle;
        private ToolStripStatusLabel toolTabCount;
        private ToolStripStatusLabel toolTabSeparator;
        private ToolStripStatusLabel ToolTabTotalprice;
        private Label EdtLabel44;
        private Label lblPriceWordsTitle;
        private TextBox EdtTxMemo;
        private Label lblMemo;
        private Button PayWithCheckPos;

        /// <summary>
        /// Any id above 0 starts in edit mode and sets _showInfo to false; 0 starts a new record.
        /// </summary>
        public IncomeAddForm(int id, string m) 
        {
            InitializeComponent();
            _incomeID = id;
            _state = m;
            if (id > 0)
            {
                _showInfo = false;
            }
            Utils.EditListViewCurrency(ref EdtLVCheck);
            // These editions lose the third payment type, which is the check option. Index 2 can
            // then never be selected, so the check panel and CheckSave's add step never run.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
            {
                EdtCbPaymentType.Items.RemoveAt(2);
                PayWithPOS.Visible = false;
                PayWithCheckPos.Visible = false;
            }
            // The button that adds a category is hidden unless the user has the Add right for this
            // access tag.
            var down1 = UserAccess.GetFromTag(EncodedStrings.Get(-948475466 ^ -948628198));
            if (!down1.HasAccess(AccessRules.Add, false))
            {
                EdtbtnAddCostGroup.Enabled = false;
                EdtbtnAddCostGroup.Visible = false;
            }
            // With 0 devices both POS buttons are hidden, with 1 only the second is hidden, and
            // with 2 or more both stay. The return in the default case ends the constructor, which
            // has no code after the switch.
            _listPos = Pos.GetList(true, true);
            switch (_listPos.Count)
            {
                case 0:
                    PayWithPOS.Visible = false;
                    PayWithCheckPos.Visible = false;
                    break;
                case 1:
                    PayWithCheckPos.Visible = false;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Order matters here: the payment type is set before the lookups are filled, and the
        /// stored record is applied after both lists exist so that IDs can be turned into names.
        /// </summary>
        private void frmFinanceAdd_Load(object sender, EventArgs e)
        {
            EdtDtxDate.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                EdtDtxDate.UsePersianFormat = false;
            }
            // Setting the index raises EdtCbPaymentType_SelectedIndexChanged, which collapses the
            // form to height 275 and hides the check panel.
            EdtCbPaymentType.SelectedIndex = 0;
            EdtLabel6.Enabled = EdtCbPaymentGroup.Enabled = false;
            Utils.OpenConnection();
            // Each category row goes into _lcost, the combo items and the autocomplete source at
            // the same time, which keeps _lcost indices aligned with the combo.
            var oleDbDataReader = new OleDbCommand(EncodedStrings.Get(1927249465 ^ 1926026511), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                var item = new CategoryStruct
                {
                    ID = (int)oleDbDataReader[EncodedStrings.Get(1330167568 >> 3 ^ 167427196)],
                    Name = oleDbDataReader[EncodedStrings.Get(2141036344 ^ 2140026124)].ToString()
                };
                _lcost.Add(item);
                EdtCbGroup.Items.Add(oleDbDataReader[EncodedStrings.Get(unchecked(-209348555 + -1914442192) ^ -2122699695)].ToString());
                EdtCbGroup.AutoCompleteCustomSource.Add(oleDbDataReader[EncodedStrings.Get(-351655097 ^ -350649997)].ToString());
            }
            oleDbDataReader.Close();
            // The second query fills _lcustomer with every row, but only rows with a nonzero ID
            // reach the combo. The combo shows a name through CategoryStruct.ToString.
            oleDbDataReader = new OleDbCommand(EncodedStrings.Get(-1416365556 ^ -1416585832), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                var item = new CategoryStruct
                {
                    ID = (int)oleDbDataReader[EncodedStrings.Get(unchecked(-(-1852959844)) ^ 1852864106)],
                    Name = oleDbDataReader[EncodedStrings.Get(unchecked(1469225308 + -332738239) ^ 1136526007)].ToString()
                };
                _lcustomer.Add(item);
                if (item.ID != 0)
                {
                    EdtCbPaymentGroup.Items.Add(item);
                }
            }
            oleDbDataReader.Close();
            if (EdtCbGroup.Items.Count > 0)
            {
                EdtCbGroup.SelectedIndex = 0;
            }
            // Edit path: the record key is appended to the query text and a single row is read.
            if (_incomeID != 0)
            {
                int categoryId;
                int customerId;
                oleDbDataReader = new OleDbCommand((EncodedStrings.Get(1290231178 ^ 1291773942) + _incomeID), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                oleDbDataReader.Read();
                categoryId = int.Parse(oleDbDataReader[EncodedStrings.Get(unchecked(-(-2057710072)) ^ 2058715750)].ToString());
                // Find on a list of structs returns a default struct with a null Name when no ID
                // matches.
                EdtCbGroup.Text = _lcost.Find(x => x.ID == categoryId).Name;
                EdtETxPrice.Text = oleDbDataReader[EncodedStrings.Get(unchecked(-1561875805 + 929472971) ^ -631380322)].ToString();
                EdtDtxDate.Value = (DateTime)oleDbDataReader[EncodedStrings.Get(-1812476915 ^ -1813751997)];
                EdtTxTitle.Text = oleDbDataReader[EncodedStrings.Get(~634727282 ^ -633766345)].ToString();
                EdtTxMemo.Text = oleDbDataReader[EncodedStrings.Get(1968068309 ^ 1969093639)].ToString();
                // The payment type is stored 1-based, because OK writes SelectedIndex + 1. For
                // example, a stored 3 selects index 2, the check option, and the change handler
                // expands the form.
                EdtCbPaymentType.SelectedIndex = int.Parse(oleDbDataReader[EncodedStrings.Get(1307431465 ^ 1308522635)].ToString()) - 1;
                customerId = int.Parse(oleDbDataReader[EncodedStrings.Get(unchecked(-1903696146 + -114195696) ^ -2017922064)].ToString());
                // A customer is only restored when the stored ID is positive and the combo has
                // entries; the name match sets the selection.
                if (EdtCbPaymentGroup.Items.Count > 0 && customerId > 0)
                {
                    EdtCbPaymentGroup.Text = _lcustomer.Find(x => x.ID == customerId).Name;
                }
                oleDbDataReader.Close();
                // Stored checks are only loaded for the check payment type and one specific _state
                // value.
                if (EdtCbPaymentType.SelectedIndex == 2 && _state == EncodedStrings.Get(75937559 ^ 76211577))
                {
                    CheckLoad();
                    CheckRefreshList();
                }
            }
            else if (_lcustomer[0].ID != 0)
            {
                // New record whose first payment-group row has a nonzero ID: the form defaults to
                // payment type 1 with that entry selected.
                EdtCbPaymentType.SelectedIndex = 1;
                EdtCbPaymentGroup.Text = _lcustomer[0].Name;
            }
            // Falls back to the first entry so the payment-group combo always has a selection when
            // items exist.
            if (EdtCbPaymentGroup.Items.Count > 0 && EdtCbPaymentGroup.SelectedIndex == -1)
            {
                EdtCbPaymentGroup.SelectedIndex = 0;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // In this mode the loaded record acts as a template: with _incomeID at 0, OK inserts a
            // new record, and the date returns to today.
            if (_state == EncodedStrings.Get(unchecked(-(2065779766)) ^ -2066554598))
            {
                _incomeID = 0;
                EdtDtxDate.Value = DateTime.Today;
            }
        }

        /// <summary>
        /// Closes with DialogResult.Cancel; btnCancel also has DialogResult set in the designer.
        /// </summary>
        private void frmFinanceAdd_Cancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs validation, asks about future dates, writes the record, saves the checks, closes
        /// the dialog and then sends SMS for a new record.
        /// </summary>
        private void frmFinanceAdd_Ok(object sender, EventArgs e)
        {
            if (!EdtValidate.Validate())
            {
                return;
            }
            // A date after today needs confirmation; answering No returns before any database
            // work.
            if (EdtDtxDate.Value.HasValue && EdtDtxDate.Value.Value > DateTime.Today && MessageBoxFa.Show(EncodedStrings.Get(-1800961704 >> 3 ^ -225592859), EncodedStrings.Get(1307431465 ^ 1307432251), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
            {
                return;
            }
            Utils.OpenConnection();
            // The payment-group ID and name are stored with the record. Index 0 stores 0 with a
            // fixed name, index 1 stores the selected entry, and index 2 (checks) keeps -1 and an
            // empty string.
            var num = -1;
            var str = "";
            if (EdtCbPaymentType.SelectedIndex == 0)
            {
                num = 0;
                str = EncodedStrings.Get(960989332 ^ 960602816);
            }
            else if (EdtCbPaymentType.SelectedIndex == 1)
            {
                var customerStruct = (CategoryStruct)EdtCbPaymentGroup.SelectedItem;
                num = customerStruct.ID;
                str = customerStruct.Name;
            }
            // Depends on _lcost matching the combo order. Validation rejects SelectedIndex -1
            // before this point.
            var iD = _lcost[EdtCbGroup.SelectedIndex].ID;
            var flag = false;
            if (_incomeID == 0)
            {
                flag = true;
                // The new key is the scalar result plus 1. If the query throws, or returns a value
                // that does not cast to int (such as DBNull), the catch leaves num2 at 1.
                var oleDbCommand = new OleDbCommand(EncodedStrings.Get(483668412 ^ 483232616), TalveBex.Common.SqlHelper.Connection);
                var num2 = 1;
                try
                {
                    num2 = (int)oleDbCommand.ExecuteScalar() + 1;
                }
                catch
                {
                }
                // OLE DB parameters bind by position, so the order of these AddWithValue calls
                // must match the placeholders in the command text.
                oleDbCommand = new OleDbCommand(EncodedStrings.Get(unchecked(1275744235 - 1203576093) ^ 72649198), TalveBex.Common.SqlHelper.Connection);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(980341013 ^ 980905001), num2);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-(345825113)) ^ -344205045), iD);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-1812476915 ^ -1813089953), EdtDtxDate.Value);
                // The price was already checked by double.TryParse during validation, so Parse is
                // expected to succeed here.
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(2012715298 ^ 2012095566), double.Parse(EdtETxPrice.Text));
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(1079162343 ^ 1078659183), EdtTxTitle.Text);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-181260811 ^ -181694377), EdtCbPaymentType.SelectedIndex + 1);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-1548764280 ^ -1548869272), num);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-415259143 ^ -415659459), str);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(~1037563468 ^ -1037157627), User.CurrentUser.ID);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-1800961704 >> 3 ^ -225620585), EdtTxMemo.Text);
                oleDbCommand.ExecuteNonQuery();
                // Keeps the new key so CheckSave attaches the checks to the inserted record.
                _incomeID = num2;
            }
            else
            {
                // Update uses the same values as the insert except the key, which is added last to
                // match its position in the command.
                var oleDbCommand = new OleDbCommand(EncodedStrings.Get(-1491505953 ^ -1493118717), TalveBex.Common.SqlHelper.Connection);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(1927249465 ^ 1925678997), iD);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-1967434004 ^ -1969034306), EdtDtxDate.Value);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(158504609 ^ -149079393 ^ -25816750), double.Parse(EdtETxPrice.Text));
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(unchecked(1161954368 + -1381905580) ^ -218467812), EdtTxTitle.Text);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(unchecked(-1561875805 + 929472971) ^ -631770676), EdtCbPaymentType.SelectedIndex + 1);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-1722123590 ^ -1722032038), num);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(1178129529 ^ 719633607 ^ 1826244474), str);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(~-1070040343 ^ 1069660064), User.CurrentUser.ID);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(1375875704 ^ 1377537988), EdtTxMemo.Text);
                oleDbCommand.Parameters.AddWithValue(EncodedStrings.Get(-2058712238 ^ -2058144146), _incomeID);
                oleDbCommand.ExecuteNonQuery();
            }
            // Runs while the connection is still open, after the record key is known.
            CheckSave();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The dialog closes here, but the method keeps running, so the SMS loop below still
            // runs for new records.
            DialogResult = DialogResult.OK;
            Close();
            if (!flag)
            {
                return;
            }
            foreach (var check in _listCheck)
            {
                // Every check gets the same set of nine strings; only the document code changes
                // per check.
                var str2 = new[] { EncodedStrings.Get(1823214336 ^ 1823350760), EncodedStrings.Get(~-967980411 ^ 967843962), EncodedStrings.Get(1198137904 ^ 1198012168), EncodedStrings.Get(247937210 ^ 248266244), EncodedStrings.Get(75937559 ^ 76398041), EncodedStrings.Get(-954350404 ^ -954809456), EncodedStrings.Get(1198137904 ^ 1197548696), EncodedStrings.Get(unchecked(-(2065779766)) ^ -2066369292), EncodedStrings.Get(~-1046345579 ^ 1045827804) };
                var docCode = EncodedStrings.Get(unchecked(2108210135 - 993256913) ^ 1114445364) + check.CheckID;
                var num3 = "";
                // Sends the automatic SMS for section 42. The out result is not used.
                SMS.SendAutoSectionSMS(42, docCode, str2, out num3);
            }
        }

        /// <summary>
        /// The validator raises this handler once per control. Matching controls turn off default
        /// checking and set ErrorString and ValidateOK themselves.
        /// </summary>
        private void frmFinanceAdd_Validate(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == EncodedStrings.Get(-1681968941 ^ -1683557623))
            {
                e.PerformDefault = false;
                // Empty text and text that matches no item are reported separately; typed text
                // that matches nothing leaves SelectedIndex at -1.
                if (EdtCbGroup.Text == "")
                {
                    e.ErrorString = EncodedStrings.Get(unchecked(-1702711823 - -1384621116) ^ -318656355);
                    e.ValidateOK = false;
                }
                else if (EdtCbGroup.SelectedIndex == -1)
                {
                    e.ErrorString = EncodedStrings.Get(~-200805825 ^ 200549214);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == EncodedStrings.Get(~104558742 ^ -104559691))
            {
                e.PerformDefault = false;
                if (!EdtDtxDate.Value.HasValue)
                {
                    e.ErrorString = EncodedStrings.Get(993018747 >> 4 ^ 62440969);
                    e.ValidateOK = false;
                }
            }
            double num;
            if (e.Control.Name == EncodedStrings.Get(-1800961704 >> 3 ^ -224863013))
            {
                e.PerformDefault = false;
                if (EdtETxPrice.Text == "")
                {
                    e.ErrorString = EncodedStrings.Get(812739800 ^ -1284414056 ^ -2096370704);
                    e.ValidateOK = false;
                    return;
                }
                // When parsing succeeds, the method returns with ValidateOK left at its incoming
                // value.
                if (double.TryParse(EdtETxPrice.Text, out num))
                {
                    return;
                }
                e.ErrorString = EncodedStrings.Get(unchecked(-1704178505 - 1243417761) ^ 1346596488);
                e.ValidateOK = false;
            }
            else if (e.Control.Name == EncodedStrings.Get(1330167568 >> 3 ^ 166271550))
            {
                e.PerformDefault = false;
                if (EdtCbPaymentGroup.SelectedIndex == -1)
                {
                    e.ErrorString = EncodedStrings.Get(-551650198 << 6 ^ -946538448);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Always resets to the collapsed layout first. Index 1 enables the payment group, index 2
        /// grows the form to 450 and shows the check panel, and index 0 stays collapsed.
        /// </summary>
        private void EdtCbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EdtLabel6.Enabled = EdtCbPaymentGroup.Enabled = false;
            Size = new Size(Size.Width, 275);
            EdtGBcheck.Visible = false;
            if (EdtCbPaymentType.SelectedIndex == 1)
            {
                EdtLabel6.Enabled = EdtCbPaymentGroup.Enabled = true;
                return;
            }
            if (EdtCbPaymentType.SelectedIndex == 2)
            {
                Size = new Size(Size.Width, 450);
                EdtGBcheck.Visible = true;
            }
        }

        /// <summary>
        /// After the category dialog returns OK, one row is read and appended to both _lcost and
        /// the combo so their indices stay aligned. Setting Text selects the new entry.
        /// </summary>
        private void EdtbtnAddCostGroup_Click(object sender, EventArgs e)
        {
            if (new TalveBex.Framework.IncomeTypeAddForm(0).ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Utils.OpenConnection();
            var oleDbDataReader = new OleDbCommand(EncodedStrings.Get(1927249465 ^ 1925627329), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            oleDbDataReader.Read();
            var item = new CategoryStruct
            {
                ID = (int)oleDbDataReader[EncodedStrings.Get(-1967434004 ^ -1968636558)],
                Name = oleDbDataReader[EncodedStrings.Get(-527679507 ^ -526412327)].ToString()
            };
            _lcost.Add(item);
            EdtCbGroup.Items.Add(oleDbDataReader[EncodedStrings.Get(-964567666 ^ -963479622)].ToString());
            EdtCbGroup.Text = oleDbDataReader[EncodedStrings.Get(275406766 ^ 276428186)].ToString();
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Disables the button while the first device processes the amount. The result handler goes
        /// through ThreadSafeUI.CrossThread so it can show the reply and re-enable the button from
        /// whichever thread raises ResultReceived.
        /// </summary>
        private void btnPayWithPOS_Click(object sender, EventArgs e)
        {
            ToolTip1.Show(EncodedStrings.Get(unchecked(-(2065779766)) ^ -2066571866), PayWithPOS, new Point(PayWithPOS.Width / 2, PayWithPOS.Height / 2), 5000);
            PayWithPOS.Enabled = false;
            var pos = Pos.CreateCopy(_listPos[0]);
            pos.ResultReceived += (a) =>
            {
                ThreadSafeUI.CrossThread.ShowToolTip(this, ToolTip1, a, PayWithPOS);
                ThreadSafeUI.CrossThread.SetEnabled(PayWithPOS, true);
            };
            pos.PosSend(EdtETxPrice.GetValue());
        }

        /// <summary>
        /// Same flow as btnPayWithPOS_Click but uses the second device. This button is only visible
        /// when at least two devices exist.
        /// </summary>
        private void btnPayWithPOSPC_Click(object sender, EventArgs e)
        {
            ToolTip1.Show(EncodedStrings.Get(~1436077993 ^ -1435820486), PayWithCheckPos, new Point(PayWithCheckPos.Width / 2, PayWithCheckPos.Height / 2), 5000);
            PayWithCheckPos.Enabled = false;
            var pos = Pos.CreateCopy(_listPos[1]);
            pos.ResultReceived += (a) =>
            {
                ThreadSafeUI.CrossThread.ShowToolTip(this, ToolTip1, a, PayWithCheckPos);
                ThreadSafeUI.CrossThread.SetEnabled(PayWithCheckPos, true);
            };
            pos.PosSend(EdtETxPrice.GetValue());
        }

        /// <summary>
        /// Wired to the list's SelectedIndexChanged; the delete button is enabled only while at
        /// least one row is selected.
        /// </summary>
        private void toolTabDelete_EnabledChanged(object sender, EventArgs e)
        {
            if (EdtLVCheck.SelectedItems.Count > 0)
            {
                CheckBtnDelete.Enabled = true;
            }
            else
            {
                CheckBtnDelete.Enabled = false;
            }
        }


        private void toolBtnAutoSizeColumn_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(EdtLVCheck);
        }

        /// <summary>
        /// A check is only added when its dialog returns OK. It gets a fresh tag so its list row
        /// can be found later, and columns auto-size unless AutoSizeList is 2.
        /// </summary>
        private void toolBtnAddCheck_Click(object sender, EventArgs e)
        {
            var check = new Evidence.SCAddForm(DocTypes.Income);
            if (check.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            check.sellCheck.CheckTag = ++_checkTag;
            _listCheck.Add(check.sellCheck);
            CheckRefreshList();
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(EdtLVCheck);
            }
        }

        /// <summary>
        /// Each selected row's Tag is matched against CheckTag. The list is only rebuilt after the
        /// loop, so SelectedItems stays stable while entries are removed, and Remove of an
        /// unmatched entry just returns false.
        /// </summary>
        private void toolBtnDeleteCheck_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show(EncodedStrings.Get(960989332 ^ 961256198), EncodedStrings.Get(-1812476915 ^ -1812207867), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes)
            {
                return;
            }
            for (var i = 0; i < EdtLVCheck.SelectedItems.Count; i++)
            {
                _listCheck.Remove(_listCheck.Find(delegate (Check x)
                {
                    var num = (int)EdtLVCheck.SelectedItems[i].Tag;
                    return x.CheckTag == num;
                }));
            }
            CheckRefreshList();
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(EdtLVCheck);
            }
        }

        /// <summary>
        /// Writes the amount in words. For one currency value the amount is divided by 10 first, so
        /// 12500 is spelled as 1250 with a fixed suffix; otherwise the currency name is appended.
        /// </summary>
        private void lblPrice_TextChanged(object sender, EventArgs e)
        {
            EdtLabel44.Text = "";
            if (EdtETxPrice.Text == "")
            {
                return;
            }
            double value = EdtETxPrice.GetValue();
            if (CurrencyLabel.Currency == EncodedStrings.Get(unchecked(-1561875805 + 929472971) ^ -632345596))
            {
                value /= 10.0;
                EdtLabel44.Text = Utilities.DateTools.MoneyToWords(value) + EncodedStrings.Get(unchecked(-1702711823 - -1384621116) ^ -318342031);
                return;
            }
            EdtLabel44.Text = Utilities.DateTools.MoneyToWords(value) + EncodedStrings.Get(unchecked(-(-1852959844)) ^ 1852949524) + CurrencyLabel.Currency;
        }

        /// <summary>
        /// Rebuilds the whole list from _listCheck and sums CheckPrice for the status bar. The
        /// array is sized to the nine columns and filled in column order.
        /// </summary>
        private void CheckRefreshList()
        {
            EdtLVCheck.Items.Clear();
            double num = 0.0;
            foreach (var check in _listCheck)
            {
                var num2 = 0;
                var array = new string[EdtLVCheck.Columns.Count];
                // A CheckID of 0 is shown as a blank ID cell.
                if (check.CheckID == 0)
                {
                    array[num2++] = "";
                }
                else
                {
                    array[num2++] = check.CheckID.ToString();
                }
                array[num2++] = check.CheckNumber;
                array[num2++] = check.CheckTo;
                array[num2++] = check.BankName;
                array[num2++] = Utilities.DateTools.ToPersianDateWords(check.CheckDate);
                array[num2++] = Utils.ToNumberStringList(check.CheckPrice, true);
                array[num2++] = check.CheckType;
                // Stored status values are turned into display text for the status column.
                if (check.CheckStatus == EncodedStrings.Get(unchecked(856544959 - -899942162) ^ 1756483459))
                {
                    array[num2++] = EncodedStrings.Get(1933921780 << 4 ^ 876902022);
                }
                else if (check.CheckStatus == EncodedStrings.Get(1462897363 ^ 1462900385))
                {
                    array[num2++] = EncodedStrings.Get(-253919207 ^ -254989885);
                }
                else if (check.CheckStatus == EncodedStrings.Get(-351655097 ^ -351651891))
                {
                    array[num2++] = EncodedStrings.Get(-181260811 ^ -182287335);
                }
                else if (check.CheckStatus == EncodedStrings.Get(1178129529 ^ 719633607 ^ 1826386968))
                {
                    array[num2++] = EncodedStrings.Get(464622313 ^ 463550699);
                }
                array[num2++] = check.CheckDesc;
                var listViewItem = new ListViewItem(array)
                {
                    Tag = check.CheckTag
                };
                // Row color is chosen by the display text in column 7, the status column.
                if (array[7] == EncodedStrings.Get(1198137904 ^ 1199213546))
                {
                    listViewItem.BackColor = Color.LightGreen;
                }
                else if (array[7] == EncodedStrings.Get(-785065101 ^ -786140513))
                {
                    listViewItem.BackColor = Color.Pink;
                }
                else if (array[7] == EncodedStrings.Get(1345605820 >> 5 ^ 43059335))
                {
                    listViewItem.BackColor = Color.LightGray;
                }
                EdtLVCheck.Items.Add(listViewItem);
                num += check.CheckPrice;
            }
            ToolTabTotalprice.Text = EncodedStrings.Get(-758537276 ^ -758649756) + Utils.ToNumberStringList(num, true) + EncodedStrings.Get(408332891 >> 2 ^ 102073062) + CurrencyLabel.Currency;
            toolTabCount.Text = EdtLVCheck.Items.Count.ToString();
            // Clear removes the selection, so delete is disabled until a row is selected again.
            CheckBtnDelete.Enabled = false;
        }

        /// <summary>
        /// In edit mode, every stored check for this record is deleted first. The current list is
        /// only re-added when it is non-empty and the payment type is checks, so switching an
        /// edited record to another type leaves it with no checks. Value.Value depends on the date
        /// being required.
        /// </summary>
        private void CheckSave()
        {
            if (!_showInfo)
            {
                Check.CheckDelete(EncodedStrings.Get(483668412 ^ 483740128), _incomeID);
            }
            if (_listCheck.Count > 0 && EdtCbPaymentType.SelectedIndex == 2)
            {
                Check.CheckAdd(EncodedStrings.Get(-1303784569 ^ -1303860261), _incomeID, _listCheck, 0, "", EdtDtxDate.Value.Value);
            }
        }

        /// <summary>
        /// Replaces the list with the stored checks and gives each one a new tag from the same
        /// counter used for added checks.
        /// </summary>
        private void CheckLoad()
        {
            _listCheck = Check.CheckFill(EncodedStrings.Get(~-1544833299 ^ 1544892750), _incomeID);
            foreach (var check in _listCheck)
            {
                int num = ++_checkTag;
                check.CheckTag = num;
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The order of the EdtCbPaymentType items defines
        /// payment type indices 0, 1 and 2, which the handlers rely on. It also wires the OK,
        /// Cancel, add-category, validation, price-text, payment-type, list-selection,
        /// check-toolbar and POS handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(IncomeAddForm));
            btnOk = new Button();
            btnCancel = new Button();
            groupBoxIncome = new GroupBox();
            EdtTxMemo = new TextBox();
            lblMemo = new Label();
            EdtLabel44 = new Label();
            lblPriceWordsTitle = new Label();
            EdtDtxDate = new ValdaLor.EasyDateTime();
            EdtCbGroup = new EasyCompletionComboBox();
            EdtbtnAddCostGroup = new Button();
            _Price = new CurrencyLabel();
            EdtETxPrice = new NumericTextBox();
            EdtTxTitle = new TextBox();
            lblTitle = new Label();
            EdtCbPaymentGroup = new ComboBox();
            EdtCbPaymentType = new ComboBox();
            lblDate = new Label();
            EdtLabel6 = new Label();
            lblGroup = new Label();
            lblPaymentType = new Label();
            lblPrice = new Label();
            EdtValidate = new ValidatorExtender(components);
            lblBottomLine = new Label();
            PayWithPOS = new Button();
            ToolTip1 = new EasyToolTip();
            EdtGBcheck = new GroupBox();
            EdtLVCheck = new ListView();
            colID = new ColumnHeader();
            colNumber = new ColumnHeader();
            colTo = new ColumnHeader();
            colBank = new ColumnHeader();
            colDate = new ColumnHeader();
            colPrice = new ColumnHeader();
            colType = new ColumnHeader();
            colStatus = new ColumnHeader();
            colDesc = new ColumnHeader();
            toolStripCheck = new ToolStrip();
            CheckBtnAdd = new ToolStripButton();
            CheckBtnDelete = new ToolStripButton();
            CheckBtnAutoSize = new ToolStripButton();
            statusStripCheck = new StatusStrip();
            toolTabCountTitle = new ToolStripStatusLabel();
            toolTabCount = new ToolStripStatusLabel();
            toolTabSeparator = new ToolStripStatusLabel();
            ToolTabTotalprice = new ToolStripStatusLabel();
            PayWithCheckPos = new Button();
            groupBoxIncome.SuspendLayout();
            EdtGBcheck.SuspendLayout();
            toolStripCheck.SuspendLayout();
            statusStripCheck.SuspendLayout();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new Point(526, 386);
            btnOk.Name = EncodedStrings.Get(-2058712238 ^ -2058703414);
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 8;
            btnOk.Text = EncodedStrings.Get(-1895174612 >> 5 ^ -59211243);
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += frmFinanceAdd_Ok;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(607, 386);
            btnCancel.Name = EncodedStrings.Get(408332891 >> 2 ^ 102066168);
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = EncodedStrings.Get(-964567666 ^ -964620278);
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += frmFinanceAdd_Cancel;
            // 
            // groupBoxIncome
            // 
            groupBoxIncome.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxIncome.Controls.Add(EdtTxMemo);
            groupBoxIncome.Controls.Add(lblMemo);
            groupBoxIncome.Controls.Add(EdtLabel44);
            groupBoxIncome.Controls.Add(lblPriceWordsTitle);
            groupBoxIncome.Controls.Add(EdtDtxDate);
            groupBoxIncome.Controls.Add(EdtCbGroup);
            groupBoxIncome.Controls.Add(EdtbtnAddCostGroup);
            groupBoxIncome.Controls.Add(_Price);
            groupBoxIncome.Controls.Add(EdtETxPrice);
            groupBoxIncome.Controls.Add(EdtTxTitle);
            groupBoxIncome.Controls.Add(lblTitle);
            groupBoxIncome.Controls.Add(EdtCbPaymentGroup);
            groupBoxIncome.Controls.Add(EdtCbPaymentType);
            groupBoxIncome.Controls.Add(lblDate);
            groupBoxIncome.Controls.Add(EdtLabel6);
            groupBoxIncome.Controls.Add(lblGroup);
            groupBoxIncome.Controls.Add(lblPaymentType);
            groupBoxIncome.Controls.Add(lblPrice);
            groupBoxIncome.Location = new Point(12, 12);
            groupBoxIncome.Name = EncodedStrings.Get(948062718 ^ 948062900);
            groupBoxIncome.Size = new Size(670, 192);
            groupBoxIncome.TabIndex = 0;
            groupBoxIncome.TabStop = false;
            groupBoxIncome.Text = EncodedStrings.Get(unchecked(1926140698 + -1047873306) ^ 876644470);
            // 
            // EdtTxMemo
            // 
            EdtTxMemo.AcceptsReturn = true;
            EdtTxMemo.AccessibleName = EncodedStrings.Get(346546972 ^ 346333242);
            EdtTxMemo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            EdtTxMemo.Location = new Point(17, 136);
            EdtTxMemo.MaxLength = 255;
            EdtTxMemo.Name = EncodedStrings.Get(170044174 ^ 171702326);
            EdtTxMemo.RightToLeft = RightToLeft.No;
            EdtTxMemo.Size = new Size(196, 21);
            EdtTxMemo.TabIndex = 7;
            // 
            // lblMemo
            // 
            lblMemo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblMemo.AutoSize = true;
            lblMemo.Location = new Point(219, 139);
            lblMemo.Name = EncodedStrings.Get(unchecked(1275744235 - 1203576093) ^ 72170750);
            lblMemo.Size = new Size(76, 13);
            lblMemo.TabIndex = 76;
            lblMemo.Text = EncodedStrings.Get(1994744645 ^ 1996238869);
            // 
            // EdtLabel44
            // 
            EdtLabel44.Location = new Point(17, 166);
            EdtLabel44.Name = EncodedStrings.Get(170044174 ^ 171186928);
            EdtLabel44.Size = new Size(555, 13);
            EdtLabel44.TabIndex = 73;
            // 
            // lblPriceWordsTitle
            // 
            lblPriceWordsTitle.AutoSize = true;
            lblPriceWordsTitle.Location = new Point(578, 166);
            lblPriceWordsTitle.Name = EncodedStrings.Get(2077970548 ^ -1550610043 ^ -666326309);
            lblPriceWordsTitle.Size = new Size(73, 13);
            lblPriceWordsTitle.TabIndex = 74;
            lblPriceWordsTitle.Text = EncodedStrings.Get(-1450206819 ^ -1450205103);
            // 
            // EdtDtxDate
            // 
            EdtDtxDate.AccessibleName = EncodedStrings.Get(unchecked(-(1099524981)) ^ -1099526075);
            EdtDtxDate.CalendarRightToLeft = RightToLeft.Yes;
            EdtDtxDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            EdtDtxDate.Font = new Font(EncodedStrings.Get(unchecked(-1561875805 + 929472971) ^ -632401944), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdtDtxDate.Location = new Point(408, 51);
            EdtDtxDate.Name = EncodedStrings.Get(unchecked(1275744235 - 1203576093) ^ 72168978);
            EdtValidate.SetRequired(EdtDtxDate, true);
            EdtDtxDate.RightToLeft = RightToLeft.No;
            EdtDtxDate.Size = new Size(164, 22);
            EdtDtxDate.TabIndex = 2;
            EdtDtxDate.UsePersianFormat = true;
            // 
            // EdtCbGroup
            // 
            EdtCbGroup.AccessibleName = EncodedStrings.Get(1475742669 ^ 1476145977);
            EdtCbGroup.FormattingEnabled = true;
            EdtCbGroup.HighlightMatches = false;
            EdtCbGroup.Location = new Point(408, 24);
            EdtCbGroup.MatchingMethod = StringMatchingMethod.UseRegexs;
            EdtCbGroup.Name = EncodedStrings.Get(unchecked(1185986605 + -1007712080) ^ 179929863);
            EdtValidate.SetRequired(EdtCbGroup, true);
            EdtCbGroup.Size = new Size(164, 21);
            EdtCbGroup.TabIndex = 0;
            // 
            // EdtbtnAddCostGroup
            // 
            EdtbtnAddCostGroup.Image = TalveBex.Properties.Resources.plus;
            EdtbtnAddCostGroup.Location = new Point(381, 24);
            EdtbtnAddCostGroup.Name = EncodedStrings.Get(-253919207 ^ -255572853);
            EdtbtnAddCostGroup.Size = new Size(21, 21);
            EdtbtnAddCostGroup.TabIndex = 1;
            EdtbtnAddCostGroup.UseVisualStyleBackColor = true;
            EdtbtnAddCostGroup.Click += EdtbtnAddCostGroup_Click;
            // 
            // _Price
            // 
            _Price.Font = new Font(EncodedStrings.Get(unchecked(-(-1517244830)) ^ 1517244952), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _Price.Location = new Point(346, 85);
            _Price.Name = EncodedStrings.Get(-181260811 ^ -180486101);
            _Price.Size = new Size(55, 13);
            _Price.TabIndex = 62;
            _Price.Text = EncodedStrings.Get(-872298405 ^ -872372175);
            // 
            // EdtETxPrice
            // 
            EdtETxPrice.AcceptNegative = false;
            EdtETxPrice.AccessibleName = EncodedStrings.Get(-1367278326 ^ -1367324490);
            EdtETxPrice.Format = EncodedStrings.Get(unchecked(1988955134 + -1281636557) ^ 707319409);
            EdtETxPrice.HasDecimal = true;
            EdtETxPrice.Location = new Point(407, 82);
            EdtETxPrice.MaxLength = 17;
            EdtETxPrice.Name = EncodedStrings.Get(unchecked(-1239677399 + -1004297193) ^ 2050197168);
            EdtValidate.SetRequired(EdtETxPrice, true);
            EdtETxPrice.RightToLeft = RightToLeft.No;
            EdtETxPrice.Size = new Size(165, 21);
            EdtETxPrice.TabIndex = 3;
            EdtETxPrice.TextChanged += lblPrice_TextChanged;
            // 
            // EdtTxTitle
            // 
            EdtTxTitle.AcceptsReturn = true;
            EdtTxTitle.AccessibleName = EncodedStrings.Get(unchecked(1926140698 + -1047873306) ^ 878343238);
            EdtTxTitle.Location = new Point(17, 51);
            EdtTxTitle.Multiline = true;
            EdtTxTitle.Name = EncodedStrings.Get(1968068309 ^ 1967493281);
            EdtTxTitle.Size = new Size(276, 79);
            EdtTxTitle.TabIndex = 6;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Location = new Point(244, 27);
            lblTitle.Name = EncodedStrings.Get(1549181892 ^ 1549200004);
            lblTitle.Size = new Size(51, 13);
            lblTitle.TabIndex = 10;
            lblTitle.Text = EncodedStrings.Get(993018747 >> 4 ^ 62078429);
            // 
            // EdtCbPaymentGroup
            // 
            EdtCbPaymentGroup.AccessibleName = EncodedStrings.Get(1968068309 ^ 1968011267);
            EdtCbPaymentGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
            EdtCbPaymentGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            EdtCbPaymentGroup.FormattingEnabled = true;
            EdtCbPaymentGroup.Location = new Point(408, 136);
            EdtCbPaymentGroup.Name = EncodedStrings.Get(1549181892 ^ 1549184536);
            EdtValidate.SetRequired(EdtCbPaymentGroup, true);
            EdtCbPaymentGroup.Size = new Size(164, 21);
            EdtCbPaymentGroup.TabIndex = 5;
            // 
            // EdtCbPaymentType
            // 
            EdtCbPaymentType.AccessibleName = EncodedStrings.Get(667024832 ^ 854086197 ^ 355111959);
            EdtCbPaymentType.AutoCompleteSource = AutoCompleteSource.ListItems;
            EdtCbPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
            EdtCbPaymentType.FormattingEnabled = true;
            EdtCbPaymentType.Items.AddRange(new object[] { EncodedStrings.Get(-1459781741 ^ -1461397715), EncodedStrings.Get(993018747 >> 4 ^ 61517033), EncodedStrings.Get(unchecked(-(-2057710072)) ^ 2059370736) });
            EdtCbPaymentType.Location = new Point(408, 109);
            EdtCbPaymentType.Name = EncodedStrings.Get(1994744645 ^ 1994992959);
            EdtCbPaymentType.Size = new Size(164, 21);
            EdtCbPaymentType.TabIndex = 4;
            EdtCbPaymentType.SelectedIndexChanged += EdtCbPaymentType_SelectedIndexChanged;
            // 
            // lblDate
            // 
            lblDate.AutoSize = true;
            lblDate.Location = new Point(578, 55);
            lblDate.Name = EncodedStrings.Get(948062718 ^ 948067150);
            lblDate.Size = new Size(32, 13);
            lblDate.TabIndex = 9;
            lblDate.Text = EncodedStrings.Get(-415259143 ^ -415997245);
            // 
            // EdtLabel6
            // 
            EdtLabel6.AutoSize = true;
            EdtLabel6.Location = new Point(578, 139);
            EdtLabel6.Name = EncodedStrings.Get(~-1384077923 ^ 1382582916);
            EdtLabel6.Size = new Size(58, 13);
            EdtLabel6.TabIndex = 0;
            EdtLabel6.Text = EncodedStrings.Get(-1895174612 >> 5 ^ -59261665);
            // 
            // lblGroup
            // 
            lblGroup.AccessibleName = "";
            lblGroup.AutoSize = true;
            lblGroup.Location = new Point(578, 27);
            lblGroup.Name = EncodedStrings.Get(unchecked(-(-1852959844)) ^ 1852959206);
            lblGroup.Size = new Size(53, 13);
            lblGroup.TabIndex = 0;
            lblGroup.Text = EncodedStrings.Get(~1436077993 ^ -1435204832);
            // 
            // lblPaymentType
            // 
            lblPaymentType.AutoSize = true;
            lblPaymentType.Location = new Point(578, 112);
            lblPaymentType.Name = EncodedStrings.Get(~-1046345579 ^ 1046344206);
            lblPaymentType.Size = new Size(59, 13);
            lblPaymentType.TabIndex = 0;
            lblPaymentType.Text = EncodedStrings.Get(1804126683 ^ 1804689653);
            // 
            // lblPrice
            // 
            lblPrice.AutoSize = true;
            lblPrice.Location = new Point(578, 85);
            lblPrice.Name = EncodedStrings.Get(~1437605499 ^ -1437601838);
            lblPrice.Size = new Size(31, 13);
            lblPrice.TabIndex = 0;
            lblPrice.Text = EncodedStrings.Get(unchecked(2108210135 - 993256913) ^ 1115332566);
            // 
            // EdtValidate
            // 
            EdtValidate.ValidatePro += frmFinanceAdd_Validate;
            // 
            // lblBottomLine
            // 
            lblBottomLine.BackColor = Color.FromArgb(128, 255, 128);
            lblBottomLine.Dock = DockStyle.Bottom;
            lblBottomLine.Location = new Point(0, 416);
            lblBottomLine.Name = EncodedStrings.Get(948062718 ^ 948538926);
            lblBottomLine.Size = new Size(694, 5);
            lblBottomLine.TabIndex = 16;
            lblBottomLine.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PayWithPOS
            // 
            PayWithPOS.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PayWithPOS.Location = new Point(389, 386);
            PayWithPOS.Name = EncodedStrings.Get(960989332 ^ 962470364);
            PayWithPOS.Size = new Size(131, 23);
            PayWithPOS.TabIndex = 18;
            PayWithPOS.Text = EncodedStrings.Get(-1491505953 ^ -1493121657);
            PayWithPOS.UseVisualStyleBackColor = true;
            PayWithPOS.Click += btnPayWithPOS_Click;
            // 
            // ToolTip1
            // 
            ToolTip1.BackColor = SystemColors.ControlLightLight;
            ToolTip1.Font = new Font(EncodedStrings.Get(1745344209 ^ 1745343831), 9f);
            ToolTip1.OwnerDraw = true;
            // 
            // EdtGBcheck
            // 
            EdtGBcheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            EdtGBcheck.Controls.Add(EdtLVCheck);
            EdtGBcheck.Controls.Add(toolStripCheck);
            EdtGBcheck.Controls.Add(statusStripCheck);
            EdtGBcheck.Location = new Point(12, 210);
            EdtGBcheck.Name = EncodedStrings.Get(1198137904 ^ 1198749224);
            EdtGBcheck.Size = new Size(670, 170);
            EdtGBcheck.TabIndex = 20;
            EdtGBcheck.TabStop = false;
            EdtGBcheck.Text = EncodedStrings.Get(unchecked(-(2065779766)) ^ -2067273732);
            // 
            // EdtLVCheck
            // 
            EdtLVCheck.Columns.AddRange(new ColumnHeader[] { colID, colNumber, colTo, colBank, colDate, colPrice, colType, colStatus, colDesc });
            EdtLVCheck.Dock = DockStyle.Fill;
            EdtLVCheck.FullRowSelect = true;
            EdtLVCheck.GridLines = true;
            EdtLVCheck.HideSelection = false;
            EdtLVCheck.Location = new Point(3, 42);
            EdtLVCheck.Name = EncodedStrings.Get(-1719753468 ^ -1720356062);
            EdtLVCheck.RightToLeftLayout = true;
            EdtLVCheck.Size = new Size(664, 103);
            EdtLVCheck.TabIndex = 66;
            EdtLVCheck.UseCompatibleStateImageBehavior = false;
            EdtLVCheck.View = View.Details;
            EdtLVCheck.SelectedIndexChanged += toolTabDelete_EnabledChanged;
            // 
            // colID
            // 
            colID.Text = EncodedStrings.Get(-1444247061 << 5 ^ 1029162168);
            colID.Width = 45;
            // 
            // colNumber
            // 
            colNumber.Text = EncodedStrings.Get(unchecked(-(-1517244830)) ^ 1516873848);
            colNumber.Width = 70;
            // 
            // colTo
            // 
            colTo.Text = EncodedStrings.Get(~-200805825 ^ 201258042);
            colTo.Width = 80;
            // 
            // colBank
            // 
            colBank.Text = EncodedStrings.Get(unchecked(-1408756045 + -752578939) ^ 2133771248);
            colBank.Width = 80;
            // 
            // colDate
            // 
            colDate.Text = EncodedStrings.Get(unchecked(-(-1899181560)) ^ 1898972516);
            colDate.Width = 70;
            // 
            // colPrice
            // 
            colPrice.Text = EncodedStrings.Get(875061464 ^ 874918700);
            colPrice.Width = 80;
            // 
            // colType
            // 
            colType.Text = EncodedStrings.Get(1933921780 << 4 ^ 876901782);
            colType.Width = 70;
            // 
            // colStatus
            // 
            colStatus.Text = EncodedStrings.Get(-954350404 ^ -954271786);
            colStatus.Width = 70;
            // 
            // colDesc
            // 
            colDesc.Text = EncodedStrings.Get(1307431465 ^ 1307503215);
            colDesc.Width = 70;
            // 
            // toolStripCheck
            // 
            toolStripCheck.Font = new Font(EncodedStrings.Get(unchecked(-(345825113)) ^ -345824479), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripCheck.Items.AddRange(new ToolStripItem[] { CheckBtnAdd, CheckBtnDelete, CheckBtnAutoSize });
            toolStripCheck.Location = new Point(3, 17);
            toolStripCheck.Name = EncodedStrings.Get(-2058712238 ^ -2058732688);
            toolStripCheck.Size = new Size(664, 25);
            toolStripCheck.TabIndex = 65;
            toolStripCheck.Text = EncodedStrings.Get(632507157 ^ 632552247);
            // 
            // CheckBtnAdd
            // 
            CheckBtnAdd.Image = TalveBex.Properties.Resources.Add_16;
            CheckBtnAdd.ImageScaling = ToolStripItemImageScaling.None;
            CheckBtnAdd.ImageTransparentColor = Color.Magenta;
            CheckBtnAdd.Name = EncodedStrings.Get(-785065101 ^ -784797675);
            CheckBtnAdd.Size = new Size(52, 22);
            CheckBtnAdd.Text = EncodedStrings.Get(1198137904 ^ 1197559598);
            CheckBtnAdd.ToolTipText = EncodedStrings.Get(-758537276 ^ -758806454);
            CheckBtnAdd.Click += toolBtnAddCheck_Click;
            // 
            // CheckBtnDelete
            // 
            CheckBtnDelete.Enabled = false;
            CheckBtnDelete.Image = TalveBex.Properties.Resources.Delete_16;
            CheckBtnDelete.ImageScaling = ToolStripItemImageScaling.None;
            CheckBtnDelete.ImageTransparentColor = Color.Magenta;
            CheckBtnDelete.Name = EncodedStrings.Get(170044174 ^ 170833146);
            CheckBtnDelete.Size = new Size(52, 22);
            CheckBtnDelete.Text = EncodedStrings.Get(960989332 ^ 961340846);
            CheckBtnDelete.ToolTipText = EncodedStrings.Get(270083595 ^ 269813289);
            CheckBtnDelete.Click += toolBtnDeleteCheck_Click;
            // 
            // CheckBtnAutoSize
            // 
            CheckBtnAutoSize.Alignment = ToolStripItemAlignment.Right;
            CheckBtnAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            CheckBtnAutoSize.Image = TalveBex.Properties.Resources.Resize_16;
            CheckBtnAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            CheckBtnAutoSize.ImageTransparentColor = Color.Magenta;
            CheckBtnAutoSize.Name = EncodedStrings.Get(1178129529 ^ 719633607 ^ 1825600798);
            CheckBtnAutoSize.Size = new Size(23, 22);
            CheckBtnAutoSize.Text = EncodedStrings.Get(unchecked(1926140698 + -1047873306) ^ 878010378);
            CheckBtnAutoSize.Click += toolBtnAutoSizeColumn_Click;
            // 
            // statusStripCheck
            // 
            statusStripCheck.Font = new Font(EncodedStrings.Get(-1884560593 ^ -1884561239), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStripCheck.Items.AddRange(new ToolStripItem[] { toolTabCountTitle, toolTabCount, toolTabSeparator, ToolTabTotalprice });
            statusStripCheck.Location = new Point(3, 145);
            statusStripCheck.Name = EncodedStrings.Get(994147409 ^ 994123661);
            statusStripCheck.Size = new Size(664, 22);
            statusStripCheck.TabIndex = 67;
            statusStripCheck.Text = EncodedStrings.Get(176979950 >> 5 ^ 5505059);
            // 
            // toolTabCountTitle
            // 
            toolTabCountTitle.Name = EncodedStrings.Get(-1459781741 ^ -1459757039);
            toolTabCountTitle.Size = new Size(36, 17);
            toolTabCountTitle.Text = EncodedStrings.Get(unchecked(-(-1899181560)) ^ 1898602908);
            // 
            // toolTabCount
            // 
            toolTabCount.Name = EncodedStrings.Get(unchecked(-(-1852959844)) ^ 1852928922);
            toolTabCount.Size = new Size(0, 17);
            // 
            // toolTabSeparator
            // 
            toolTabSeparator.Name = EncodedStrings.Get(unchecked(-(-2057710072)) ^ 2058179696);
            toolTabSeparator.Size = new Size(12, 17);
            toolTabSeparator.Text = EncodedStrings.Get(1057651064 ^ 1057692828);
            // 
            // ToolTabTotalprice
            // 
            ToolTabTotalprice.Name = EncodedStrings.Get(-351655097 ^ -352026755);
            ToolTabTotalprice.Size = new Size(52, 17);
            ToolTabTotalprice.Text = EncodedStrings.Get(unchecked(-(1596581626)) ^ -1596437172);
            // 
            // PayWithCheckPos
            // 
            PayWithCheckPos.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PayWithCheckPos.Location = new Point(252, 386);
            PayWithCheckPos.Name = EncodedStrings.Get(-964567666 ^ -963087354);
            PayWithCheckPos.Size = new Size(131, 23);
            PayWithCheckPos.TabIndex = 21;
            PayWithCheckPos.Text = EncodedStrings.Get(-253919207 ^ -255579773);
            PayWithCheckPos.UseVisualStyleBackColor = true;
            PayWithCheckPos.Click += btnPayWithPOSPC_Click;
            // 
            // IncomeAddForm
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(694, 421);
            Controls.Add(PayWithCheckPos);
            Controls.Add(EdtGBcheck);
            Controls.Add(PayWithPOS);
            Controls.Add(lblBottomLine);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            Controls.Add(groupBoxIncome);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject(EncodedStrings.Get(1994744645 ^ 1994768859));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = EncodedStrings.Get(1448029553 ^ 1448536519);
            Text = EncodedStrings.Get(144235526 ^ 142678226);
            Load += frmFinanceAdd_Load;
            groupBoxIncome.ResumeLayout(false);
            groupBoxIncome.PerformLayout();
            EdtGBcheck.ResumeLayout(false);
            EdtGBcheck.PerformLayout();
            toolStripCheck.ResumeLayout(false);
            toolStripCheck.PerformLayout();
            statusStripCheck.ResumeLayout(false);
            statusStripCheck.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Pairs an ID with a name; ToString returns Name so a combo that holds these structs shows
        /// the name.
        /// </summary>
        private struct CategoryStruct
        {
            public int ID;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
