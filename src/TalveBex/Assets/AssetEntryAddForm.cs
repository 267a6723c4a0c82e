/*
 * Lets the user create or edit one asset entry through a Windows Forms dialog backed by an OleDb
 * connection. The constructor's id selects the mode: 0 means a new entry, any other value is the
 * key of an existing entry to edit. OnLoad fills the asset combo box and a parallel list from the
 * database, then either loads the existing entry or proposes a new number. The validator calls
 * ValidatePro for per-field checks before cmdOk_Click inserts or updates the row, and the change
 * handlers keep the weight, unit and computed price fields in step with the chosen asset.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Assets
{
    public partial class AssetEntryAddForm : LocalForm
    {
        /// <summary>
        /// 0 selects the insert path in OnLoad and cmdOk_Click; any other value is the entry to
        /// load and update, and ValidatePro passes it to every SqlHelper.Exists call.
        /// </summary>
        private int factorId;

        /// <summary>
        /// Filled in the same order as cmbAssetEntryName.Items, so a combo SelectedIndex can be
        /// used directly as an index into this list.
        /// </summary>
        private readonly List<AssetItem> assets =
            new List<AssetItem>();

        public AssetEntryAddForm(int id)
        {
            InitializeComponent();
            factorId = id;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            var dr = default(OleDbDataReader);
            // Defaults the due date to today; in edit mode the stored due date overwrites it
            // further down.
            pdDueDate.Value = DateTime.Today;
            // A date-language setting of 1 switches all three date pickers off the Persian
            // calendar format that the designer turns on.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                pdDueDate.UsePersianFormat = false;
                pdExpireDate.UsePersianFormat = false;
                pdBuyDate.UsePersianFormat = false;
            }

            // OpenConnection runs before any command on SqlHelper.Connection, and the connection
            // is closed again at the end of this method.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd =
                new OleDbCommand(
                    StringTable.Current.Get(-846120889 >> 5 ^ -26023848),
                    TalveBex.Common.SqlHelper.Connection);

            dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                // AssetItem is a struct, so default gives zeroed numbers and null strings before
                // each field is assigned.
                var input = default(AssetItem);
                input.Id = (int)dr[StringTable.Current.Get(~1436077993 ^ -1436062592)];
                // The display name is built from three columns of the row, and AssetItem.ToString
                // returns it, so this is the text the combo box shows.
                input.Name =
                    TalveBex.Storehouse.ProductTools.xufCFlvUN3(
                        dr[StringTable.Current.Get(-1459781741 ^ -1459805313)].ToString(),
                        dr[StringTable.Current.Get(-1435525781 ^ -1435516819)].ToString(),
                        dr[StringTable.Current.Get(993018747 >> 4 ^ 62085393)].ToString());

                // Going through ToString and double.Parse means a DBNull weight becomes an empty
                // string, and double.Parse throws on it.
                input.Weight =
                    double.Parse(
                        dr[StringTable.Current.Get(unchecked(1469225308 + -332738239) ^ 1135400383)].ToString());

                input.UnitId = (int)dr[StringTable.Current.Get(75937559 ^ 75505969)];
                input.Code = dr[StringTable.Current.Get(1823214336 ^ 1823233542)].ToString();
                input.Group = dr[StringTable.Current.Get(~1436077993 ^ -1436062352)].ToString();
                input.UnitName = dr[StringTable.Current.Get(unchecked(-(-2057710072)) ^ 2057729202)].ToString();
                input.Batch = dr[StringTable.Current.Get(-1416365556 ^ -1416386848)].ToString();

                // Adding to both collections in one step keeps the list and the combo items
                // index-aligned.
                assets.Add(input);
                cmbAssetEntryName.Items.Add(input);
            }

            // The reader has to be closed before another command can run on the same connection.
            dr.Close();

            // Edit mode: the entry's key is appended to the query text to fetch that single
            // record.
            if (factorId != 0)
            {
                cmd =
                    new OleDbCommand(
                        StringTable.Current.Get(-954350404 ^ -956060192) +
                        factorId.ToString(),
                        TalveBex.Common.SqlHelper.Connection);

                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    // Maps the stored asset id back to its display name; if no item matches,
                    // List.Find returns a default AssetItem, whose Name is null.
                    cmbAssetEntryName.Text =
                        assets.Find(
                            x =>
                            x.Id ==
                            int.Parse(dr[StringTable.Current.Get(-321626550 ^ -321650020)].ToString())).
                            Name;

                    txtAsset.Text = dr[StringTable.Current.Get(~-967980411 ^ 966931508)].ToString();
                    txtBatch.Text = dr[StringTable.Current.Get(~-1544833299 ^ 1543784544)].ToString();
                    pdDueDate.Value = (DateTime)dr[StringTable.Current.Get(993018747 >> 4 ^ 61022119)];

                    txtID.Text = dr[StringTable.Current.Get(-777899477 ^ -776851843)].ToString();

                    txtPcNo.Text = dr[StringTable.Current.Get(~634727282 ^ -633681673)].ToString();

                    txtSerial.Text = dr[StringTable.Current.Get(1061529284 ^ 1062582884)].ToString();
                    txtDesc.Text = dr[StringTable.Current.Get(922751694 ^ 923799514)].ToString();
                    // Setting the count and weight text raises the TextChanged handlers, so the
                    // price is recalculated from these values.
                    nmcCount.Text = dr[StringTable.Current.Get(483668412 ^ 482617968)].ToString();
                    nmcWeight.Text = dr[StringTable.Current.Get(-948475466 ^ -949521202)].ToString();

                    // Dates saved as empty are written as 1900-01-01 in cmdOk_Click; only values
                    // after this threshold are shown, so a saved empty date stays empty on reload.
                    var defaultPdDate = new DateTime(1900, 1, 2);

                    if ((DateTime)dr[StringTable.Current.Get(~1076683889 ^ -1077737658)] >
                        defaultPdDate)
                    {
                        pdExpireDate.Value = (DateTime)dr[StringTable.Current.Get(-415259143 ^ -416302799)];
                    }

                    defaultPdDate = new DateTime(1900, 1, 2);

                    if ((DateTime)dr[StringTable.Current.Get(483668412 ^ 482618706)] > defaultPdDate)
                    {
                        pdBuyDate.Value =
                            (DateTime)dr[StringTable.Current.Get(-877601422 ^ -878657124)];
                    }
                }

                dr.Close();
            }
            else
            {
                // New mode: proposes the next entry number, built from the Asset factor pattern,
                // in txtAsset; cmdRefreshPersianName_Click makes the same call on demand.
                txtAsset.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(
                    StringTable.Current.Get(-1416365556 ^ -1416784952),
                    StringTable.Current.Get(1168003964 ^ 1166955086),
                    StringTable.Current.Get(428726138 >> 2 ^ 108862522),
                    StringTable.Current.Get(464622313 ^ 463573927),
                    Constants.FactorPatterns.Asset);
            }

            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Set explicitly even though the designer also gives this button DialogResult.Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Validate drives ValidatePro for the controls registered with the validator; any
            // failure leaves the form open with nothing written.
            if (!validator.Validate())
            {
                return;
            }

            // Relies on validation having rejected SelectedIndex -1 in the branch that checks
            // cmbAssetEntryName; otherwise this indexer would throw.
            int id =

                assets[cmbAssetEntryName.SelectedIndex].Id;

            ValdaLor.Code.Utils.OpenConnection();
            if (factorId == 0)
            {
                // Insert path: the scalar query gives the number that the new row's number is
                // derived from.
                var cmd =
                    new OleDbCommand(
                        StringTable.Current.Get(-1320466367 ^ -1319820725),
                        TalveBex.Common.SqlHelper.Connection);

                // If ExecuteScalar throws, for instance when its result cannot be cast to int, the
                // catch leaves this at 1; a returned 41 gives 42.
                int newFactorNo = 1;

                try
                {
                    newFactorNo = (int)cmd.ExecuteScalar() + 1;
                }
                catch
                {
                }

                // OleDb binds parameters by position, so the order of the AddWithValue calls below
                // must match the placeholders in this command text.
                cmd =
                    new OleDbCommand(
                        StringTable.Current.Get(unchecked(-1702711823 - -1384621116) ^ -317441973),
                        TalveBex.Common.SqlHelper.Connection);

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(408332891 >> 2 ^ 101441666),
                    newFactorNo);

                cmd.Parameters.AddWithValue(StringTable.Current.Get(-1150421054 ^ -1150546768), id);
                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-1150421054 ^ -1150051940),
                    txtAsset.Text.Trim());

                cmd.Parameters.AddWithValue(StringTable.Current.Get(632507157 ^ 632104337), txtBatch.Text.Trim());
                cmd.Parameters.AddWithValue(StringTable.Current.Get(1168003964 ^ 1166032346), pdDueDate.Value);

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-777899477 ^ -776184605),
                    txtID.Text.Trim());

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-2098359381 ^ -2097939131),
                    txtPcNo.Text.Trim());

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(~-1070040343 ^ 1071245824),
                    txtSerial.Text.Trim());

                // The count and weight were checked with TryParse during validation, so these
                // parses are expected to succeed; count may be negative because its box accepts
                // negatives.
                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(unchecked(-(-1898077380)) ^ 1899770756),
                    double.Parse(nmcCount.Text));

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(144235526 ^ 143045472),
                    double.Parse(nmcWeight.Text));

                // An empty expiry date is stored as 1900-01-01, which OnLoad's threshold reads
                // back as no date.
                if (!pdExpireDate.Value.HasValue)
                {
                    var def = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(StringTable.Current.Get(unchecked(-(1312398776)) ^ -1311240766), def);
                }
                else
                {
                    cmd.Parameters.AddWithValue(
                        StringTable.Current.Get(-1150421054 ^ -1150052280),
                        pdExpireDate.Value.Value);
                }

                if (!pdBuyDate.Value.HasValue)
                {
                    var def = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(
                        StringTable.Current.Get(1927249465 ^ 1925255563),
                        def);
                }
                else
                {
                    cmd.Parameters.AddWithValue(
                        StringTable.Current.Get(1804126683 ^ 1805035113),
                        pdBuyDate.Value.Value);
                }

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(948062718 ^ 949757476),
                    txtDesc.Text.Trim());

                // Records the current user's ID with the entry.
                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-1459781741 ^ -1459925723),
                    User.CurrentUser.ID);

                cmd.ExecuteNonQuery();
            }
            else
            {
                // Update path: the same field values as the insert are bound in the same order,
                // without the new number, and factorId is bound last.
                var cmd =
                    new OleDbCommand(
                        StringTable.Current.Get(~1076683889 ^ -1077054350),
                        TalveBex.Common.SqlHelper.Connection);

                cmd.Parameters.AddWithValue(StringTable.Current.Get(75937559 ^ 75975781), id);
                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(811457094 >> 6 ^ 14620983),
                    txtAsset.Text.Trim());

                cmd.Parameters.AddWithValue(StringTable.Current.Get(unchecked(856544959 - -899942162) ^ 1756345173), txtBatch.Text.Trim());
                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(1307431465 ^ 1307819151),
                    pdDueDate.Value);

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-2098359381 ^ -2097939101),
                    txtID.Text.Trim());

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-321626550 ^ -322293596),
                    txtPcNo.Text.Trim());

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(346546972 ^ 347704330),
                    txtSerial.Text.Trim());

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-877601422 ^ -877743566),
                    double.Parse(nmcCount.Text));

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(-948475466 ^ -949418288),
                    double.Parse(nmcWeight.Text));

                if (!pdExpireDate.Value.HasValue)
                {
                    var def = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(StringTable.Current.Get(unchecked(-(-1852959844)) ^ 1852802030), def);
                }
                else
                {
                    cmd.Parameters.AddWithValue(
                        StringTable.Current.Get(-925280436 ^ -926467898),
                        pdExpireDate.Value.Value);
                }

                if (!pdBuyDate.Value.HasValue)
                {
                    var def = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(
                        StringTable.Current.Get(811457094 >> 6 ^ 14620891),
                        def);
                }
                else
                {
                    cmd.Parameters.AddWithValue(
                        StringTable.Current.Get(unchecked(-(1312398776)) ^ -1311240710),
                        pdBuyDate.Value.Value);
                }

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(922751694 ^ 924744980),
                    txtDesc.Text.Trim());

                cmd.Parameters.AddWithValue(
                    StringTable.Current.Get(unchecked(-1903696146 + -114195696) ^ -2017502392),
                    User.CurrentUser.ID);

                // Bound after every field value, matching its position in the update command's
                // placeholders.
                cmd.Parameters.AddWithValue(StringTable.Current.Get(unchecked(-1561875805 + 929472971) ^ -632289670), factorId);
                cmd.ExecuteNonQuery();
            }

            // Closed before the form reports OK so the caller sees the write completed on a closed
            // connection.
            TalveBex.Common.SqlHelper.Connection.Close();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Each branch matches one control by name, sets PerformDefault to false so this handler's
        /// outcome is used instead of the default check, and on failure sets ErrorString and
        /// ValidateOK and returns; falling through a branch leaves the control accepted.
        /// </summary>
        private void ValidatePro(
            object sender,
            ValidateProEventArgs e)
        {
            if (e.Control.Name == StringTable.Current.Get(-2065875670 ^ -2065867622))
            {
                e.PerformDefault = false;
                // An empty combo text and a typed text that matches no item, shown by
                // SelectedIndex -1, are reported separately.
                if (cmbAssetEntryName.Text == "")
                {
                    e.ErrorString = StringTable.Current.Get(993018747 >> 4 ^ 62449287);
                    e.ValidateOK = false;
                    return;
                }

                if (cmbAssetEntryName.SelectedIndex == -1)
                {
                    e.ErrorString = StringTable.Current.Get(~104558742 ^ -104291849);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(-1320466367 ^ -1319828429))
            {
                e.PerformDefault = false;
                // The untrimmed text is tested for empty here, but the trimmed text is what Exists
                // checks and what cmdOk_Click saves.
                if (txtAsset.Text == "")
                {
                    e.ErrorString = StringTable.Current.Get(-1491505953 ^ -1491956113);
                    e.ValidateOK = false;
                    return;
                }

                // Looks up the trimmed entry number in the database, passing factorId, and rejects
                // the value when a matching row is reported.
                if (TalveBex.Common.SqlHelper.Exists(
                        StringTable.Current.Get(~1494061677 ^ -1494481834),
                        StringTable.Current.Get(-793172157 ^ -794221043),
                        txtAsset.Text.Trim(),
                        StringTable.Current.Get(-1548764280 ^ -1547715910),
                        factorId))
                {
                    e.ErrorString =
                        StringTable.Current.Get(-1812476915 ^ -1813410497);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(993018747 >> 4 ^ 61688691))
            {
                e.PerformDefault = false;
                if (txtBatch.Text == "")
                {
                    e.ErrorString = StringTable.Current.Get(667024832 ^ 854086197 ^ 354569541);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(unchecked(-1903696146 + -114195696) ^ -2019089044))
            {
                e.PerformDefault = false;
                if (!pdDueDate.Value.HasValue)
                {
                    e.ErrorString = StringTable.Current.Get(unchecked(-(1099524981)) ^ -1099082059);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(483668412 ^ 483669234))
            {
                e.PerformDefault = false;
                // Count is trimmed before both checks, so whitespace alone counts as empty and
                // surrounding spaces do not stop TryParse.
                if (nmcCount.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Current.Get(~-967980411 ^ 968480714);
                    e.ValidateOK = false;
                    return;
                }

                double dbl;

                if (!double.TryParse(nmcCount.Text.Trim(), out dbl))
                {
                    e.ErrorString = StringTable.Current.Get(-102519951 ^ -102521073);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(~1494061677 ^ -1493286558))
            {
                e.PerformDefault = false;
                // Weight is checked without trimming, unlike count.
                if (nmcWeight.Text == "")
                {
                    e.ErrorString = StringTable.Current.Get(-1800961704 >> 3 ^ -224456037);
                    e.ValidateOK = false;
                    return;
                }

                double dbl;

                if (!double.TryParse(nmcWeight.Text, out dbl))
                {
                    e.ErrorString =
                        StringTable.Current.Get(unchecked(-(1596581626)) ^ -1596582536);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(1345605820 >> 5 ^ 43452465))
            {
                e.PerformDefault = false;
                // The ID is optional: an empty value skips the lookup, and only a non-empty value
                // that Exists reports is rejected.
                if (txtID.Text.Trim() != "" &&
                    TalveBex.Common.SqlHelper.Exists(
                        StringTable.Current.Get(948062718 ^ 949755962),
                        StringTable.Current.Get(1375875704 ^ 1376923182),
                        txtID.Text.Trim(),
                        StringTable.Current.Get(491565248 ^ 492614130), factorId))
                {
                    e.ErrorString =
                        StringTable.Current.Get(unchecked(-1408756045 + -752578939) ^ 2134511602);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(unchecked(1275744235 - 1203576093) ^ 72176618))
            {
                e.PerformDefault = false;
                // Passes the trimmed PC number twice, with factorId, to the longer Exists
                // overload; empty values are accepted without a lookup.
                if (txtPcNo.Text.Trim() != "" &&
                    TalveBex.Common.SqlHelper.Exists(
                        StringTable.Current.Get(1330167568 >> 3 ^ 167214630),
                        StringTable.Current.Get(-1635851588 ^ -1636892986),
                        txtPcNo.Text.Trim(),
                        StringTable.Current.Get(922751694 ^ 923799220),
                        txtPcNo.Text.Trim(),
                        StringTable.Current.Get(1994744645 ^ 1995793015),
                        factorId))
                {
                    e.ErrorString =
                        StringTable.Current.Get(-948475466 ^ -949894518);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(~1037563468 ^ -1036082659))
            {
                e.PerformDefault = false;
                if (txtSerial.Text.Trim() != "" &&
                    TalveBex.Common.SqlHelper.Exists(
                        StringTable.Current.Get(993018747 >> 4 ^ 61697523),
                        StringTable.Current.Get(-785065101 ^ -786118701),
                        txtSerial.Text.Trim(),
                        StringTable.Current.Get(-181260811 ^ -182308523),
                        txtSerial.Text.Trim(),
                        StringTable.Current.Get(-964567666 ^ -963519300),
                        factorId))
                {
                    e.ErrorString = StringTable.Current.Get(unchecked(1275744235 - 1203576093) ^ 73112050);
                    e.ValidateOK = false;
                    return;
                }

                // Only reached when the serial passed the lookup; a non-empty serial equal to the
                // PC number is rejected.
                if (txtSerial.Text.Trim() != "" &&
                    txtPcNo.Text.Trim() == txtSerial.Text.Trim())
                {
                    e.ErrorString =
                        StringTable.Current.Get(~104558742 ^ -103668575);
                    e.ValidateOK = false;
                }
            }
        }

        private void cmdRefreshID_Click(object sender, EventArgs e)
        {
            // Next's upper bound is exclusive, so the number is 1 to 9999, formatted with a fixed
            // format string and appended to a fixed prefix.
            int id = new Random().Next(1, 10000);
            txtID.Text =
                StringTable.Current.Get(1462897363 ^ 1462007595) +
                    id.ToString(
                        StringTable.Current.Get(-785065101 ^ -784401497));
        }

        private void cmdRefreshPONo_Click(object sender, EventArgs e)
        {
            // 1 to 999,999,999, formatted and prefixed; Numeral.GetCheckSum over the whole
            // prefixed text then adds a trailing check value.
            int id = new Random().Next(1, 1000000000);
            string
                poNo = StringTable.Current.Get(-846120889 >> 5 ^ -25494290) +
                    id.ToString(
                        StringTable.Current.Get(811457094 >> 6 ^ 13326309));

            // The checksum covers the prefix as well as the digits, so changing either changes the
            // last part.
            poNo += Numeral.GetCheckSum(poNo).ToString();

            txtPcNo.Text = poNo;
        }

        private void cmdRefreshSerial_Click(object sender, EventArgs e)
        {
            // Same scheme as cmdRefreshPONo_Click with its own prefix and format string.
            int id = new Random().Next(1, 1000000000);
            string
                serial =
                    StringTable.Current.Get(144235526 ^ 143567146) +
                        id.ToString(
                            StringTable.Current.Get(1345605820 >> 5 ^ 42697225));

            serial += Numeral.GetCheckSum(serial).ToString();
            txtSerial.Text = serial;
        }

        private void frmAssetEntryAdd_KeyDown(
            object sender,
            KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F10 reaches this handler even while a child
            // control has focus, and saves exactly as the OK button does, validation included.
            if (e.KeyCode == Keys.F10)
            {
                cmdOk_Click(sender, e);
            }
        }

        private void cmbAssetEntryName_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            // Resets the weight and unit first so that a cleared selection (SelectedIndex -1)
            // leaves no values from the previous asset.
            nmcWeight.Text = StringTable.Current.Get(unchecked(-(1312398776)) ^ -1312397902);

            lblUnitName.Text = "";
            if (cmbAssetEntryName.SelectedIndex < 0)
            {
                return;
            }

            // Copies the asset's batch, unit name and weight; setting the weight text raises
            // nmcWeight_TextChanged, which refreshes the price.
            txtBatch.Text = assets[cmbAssetEntryName.SelectedIndex].Batch;
            lblUnitName.Text =
                assets[cmbAssetEntryName.SelectedIndex].UnitName;

            nmcWeight.Text =

                assets[cmbAssetEntryName.SelectedIndex].Weight.ToString();
        }

        /// <summary>
        /// Wired to both the count and the weight boxes, so editing either recomputes the read-only
        /// price.
        /// </summary>
        private void nmcWeight_TextChanged(object sender, EventArgs e)
        {
            double d = 0;
            // A failed TryParse leaves 0, so unparsable or empty input gives a price of 0 instead
            // of throwing; count 3 and weight 2.5 give 7.5.
            double.TryParse(nmcCount.Text, out d);

            double i = 0;
            double.TryParse(nmcWeight.Text, out i);

            nmcPrice.Text = (d * i).ToString();
        }

        private void cmdRefreshPersianName_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the connection is open and the number is fetched,
            // then is enabled again.
            cmdRefreshPersianName.Enabled = false;
            ValdaLor.Code.Utils.OpenConnection();
            txtAsset.Text =
                TalveBex.Common.SqlHelper.GetNewFactorNumber(
                    StringTable.Current.Get(-1722123590 ^ -1723591810),
                    StringTable.Current.Get(1745344209 ^ 1746393059),
                    StringTable.Current.Get(1823214336 ^ 1823630052),
                    StringTable.Current.Get(-2065875670 ^ -2066924444),
                    Constants
                        .FactorPatterns
                        .Asset);

            TalveBex.Common.SqlHelper.Connection.Close();
            cmdRefreshPersianName.Enabled = true;
        }

        /// <summary>
        /// Holds one asset row read in OnLoad; the combo box stores these items and displays them
        /// through ToString.
        /// </summary>
        private struct AssetItem
        {
            public int Id;

            public string Name;

            /// <summary>
            /// Read from the row by OnLoad and copied into nmcWeight when the asset is chosen.
            /// </summary>
            public double Weight;

            /// <summary>
            /// Filled from the row in OnLoad; nothing else in this form reads it.
            /// </summary>
            public int UnitId;

            public string Code;

            public string Group;

            public string UnitName;

            /// <summary>
            /// Copied into txtBatch when the asset is selected, replacing what was typed there.
            /// </summary>
            public string Batch;

            /// <summary>
            /// Gives the combo box its display text, since the items are AssetItem values and not
            /// strings.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
