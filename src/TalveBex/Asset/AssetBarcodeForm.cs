/*
 * A dialog that writes generated codes to asset records in the database, or resets their print
 * state. On load it reads the groups and records into two in-memory lists, and the user picks a
 * group (Id 0 means all records), a mode, a code model, a format, a head, a tail and a start
 * number. The OK button validates the inputs and runs GenerateBarcodes or GenerateTags. Each of
 * these builds every code from the head, the counter and either a checksum or the tail, steps the
 * counter past values already in the loaded records, and issues one update per record. The print
 * button runs ResetBarcodePrint or ResetTagPrint instead, while CodeMode_Changed and
 * PreviewInput_Changed keep the inputs and the sample preview in line with the chosen code model.
 */
namespace TalveBex.Asset
{
    using ValdaLor;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Modal form whose result is DialogResult.OK only after a successful OK or print action, and
    /// Cancel otherwise.
    /// </summary>
    public class AssetBarcodeForm : LocalForm
    {
        private Button printBtn;
        private Button okBtn;
        /// <summary>
        /// When checked, the generators give new codes even to records that already hold one,
        /// limited to the chosen group when a group is selected.
        /// </summary>
        private CheckBox resetCodeCheck;
        /// <summary>
        /// Index 0 sends OK and print to the barcode methods, and any other index to the tag
        /// methods.
        /// </summary>
        private ComboBox modeCombo;
        /// <summary>
        /// Index 0 builds the padded-head-plus-checksum layout, while indexes 1 and 2 build head,
        /// number and tail, validated with the ASCII and Code39 checks.
        /// </summary>
        private ComboBox codeModelCombo;
        /// <summary>
        /// Its SelectedIndex picks the number format from the formats arrays, so its item count and
        /// order must match those arrays.
        /// </summary>
        private ComboBox formatCombo;
        private IContainer components = null;
        private GroupBox paramGroup;
        private Label hintLabel;
        private Label modeLabel;
        private Label formatLabel;
        private Label startCodeLabel;
        private Label codeModelLabel;
        private Label headLabel;
        private Label groupLabel;
        private Label tailLabel;
        /// <summary>
        /// Group entries shown in groupCombo, added in the same order as the combo items so that a
        /// combo index addresses the matching entry here.
        /// </summary>
        private List<BarcodeRecord> groups = new List<BarcodeRecord>();
        /// <summary>
        /// Start value of the counter, parsed with int.Parse after commas are removed.
        /// </summary>
        private NumericTextBox startCodeText;
        private TextBox previewText;
        private TextBox headText;
        private TextBox tailText;
        /// <summary>
        /// Records loaded once in AssetBarcodeForm_Load; the generators read their Barcode, Tag and
        /// GroupId values to decide which records to skip and which codes collide.
        /// </summary>
        private List<BarcodeRecord> records = new List<BarcodeRecord>();
        private ValidatorExtender validator;
        private EasyCompletionComboBox groupCombo;
        private Button cancelBtn;

        public AssetBarcodeForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Assigns tag codes. With groupId 0 it covers all records: every record when reset is
        /// checked, otherwise only records whose loaded Tag is empty. With another group it covers
        /// that group's untagged records after clearing their tags when reset is checked. The
        /// counter is shared across the whole call, so codes follow one another in sequence.
        /// </summary>
        private void GenerateTags(int groupId)
        {
            string code = "";
            Utils.OpenConnection();
            int selectedIndex = this.formatCombo.SelectedIndex;
            // Commas are stripped so a grouped display value still parses. A start of "10,000"
            // becomes 10000.
            int number = int.Parse(this.startCodeText.Text.Replace(",", ""));
            // Looked up by formatCombo.SelectedIndex and kept in the same order as the eight
            // formatCombo items. CodeMode_Changed forces index 7 for code model 0.
            string[] formats = new string[]
            {
                ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710341885),
                ResourceTable.StringDecoder.HKOaS8HwvWp(211565431 ^ 211145345),
                ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917687979),
                ResourceTable.StringDecoder.HKOaS8HwvWp(1614355623 ^ 1613821537),
                ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097916622),
                ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1284163060),
                ResourceTable.StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2037257934),
                ResourceTable.StringDecoder.HKOaS8HwvWp(-(595879158) ^ -596479610)
            };
            // Id 0 is the entry that AssetBarcodeForm_Load adds first, and it stands for every
            // loaded record.
            if (groupId == 0)
            {
                if (this.resetCodeCheck.Checked)
                {
                    // Reset over all records: every record gets a new code whatever its current
                    // Tag holds.
                    for (int i = 0; i < this.records.Count; i++)
                    {
                        // Model 0 layout. The head is parsed as an integer (TryParse leaves 0 when
                        // parsing fails) and padded to four digits, so "12" becomes "0012". The
                        // counter in the chosen format follows, then the checksum of that whole
                        // string.
                        if (this.codeModelCombo.SelectedIndex == 0)
                        {
                            int headNumber;
                            int.TryParse(this.headText.Text.Trim(), out headNumber);
                            code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                            code = code + Numeral.GetCheckSum(code).ToString();
                        }
                        else
                        {
                            // Other models use the trimmed head, the formatted counter and the
                            // trimmed tail, with no checksum.
                            code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                        }
                        // In this reset path only loaded Barcode values are checked. Each clash
                        // advances the counter and rebuilds the code the same way until no loaded
                        // value matches.
                        while (this.records.Exists(x => x.Barcode == code))
                        {
                            number++;
                            // Wraps at nine digits. 999999999 + 1 = 1000000000, which exceeds the
                            // limit, so the counter becomes 1 and never 0.
                            if (number > 999999999)
                            {
                                number = 1;
                            }
                            if (this.codeModelCombo.SelectedIndex == 0)
                            {
                                int headNumber;
                                int.TryParse(this.headText.Text.Trim(), out headNumber);
                                code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                                code = code + Numeral.GetCheckSum(code).ToString();
                            }
                            else
                            {
                                code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                            }
                        }
                        // The statement text is completed with the escaped code inside a quoted
                        // literal, the current user's ID, and this record's Id in the where
                        // clause, giving one statement per record.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414770144) + EscapeSql(code) + "', user_id = " + User.CurrentUser.ID.ToString() + "  where id = " + this.records[i].Id.ToString());
                        // Advances after each write so the next record starts from the following
                        // number. The wrap rule is the same.
                        number++;
                        if (number > 999999999)
                        {
                            number = 1;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.records.Count; i++)
                    {
                        // Without reset, records that already have a loaded tag keep it and do not
                        // use up a number.
                        if (this.records[i].Tag != "")
                        {
                            continue;
                        }
                        if (this.codeModelCombo.SelectedIndex == 0)
                        {
                            int headNumber;
                            int.TryParse(this.headText.Text.Trim(), out headNumber);
                            code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                            code = code + Numeral.GetCheckSum(code).ToString();
                        }
                        else
                        {
                            code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                        }
                        // Here both loaded barcodes and loaded tags count as clashes. The lists
                        // hold the values read at load, so codes written earlier in this call are
                        // not in them and the rising counter moves each record to a new number.
                        while (this.records.Exists(x => x.Barcode == code) || this.records.Exists(x => x.Tag == code))
                        {
                            number++;
                            if (number > 999999999)
                            {
                                number = 1;
                            }
                            if (this.codeModelCombo.SelectedIndex == 0)
                            {
                                int headNumber;
                                int.TryParse(this.headText.Text.Trim(), out headNumber);
                                code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                                code = code + Numeral.GetCheckSum(code).ToString();
                            }
                            else
                            {
                                code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                            }
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1690353396)) ^ 1692261164) + EscapeSql(code) + "', user_id = " + User.CurrentUser.ID.ToString() + "  where id = " + this.records[i].Id.ToString());
                        number++;
                        if (number > 999999999)
                        {
                            number = 1;
                        }
                    }
                }
            }
            else
            {
                // Clearing the in-memory Tag of the group's records makes the loop below treat
                // them as untagged. This is how reset is limited to the chosen group.
                if (this.resetCodeCheck.Checked)
                {
                    for (int i = 0; i < this.records.Count; i++)
                    {
                        if (this.records[i].GroupId == groupId)
                        {
                            this.records[i].Tag = "";
                        }
                    }
                }
                for (int i = 0; i < this.records.Count; i++)
                {
                    if (this.records[i].Tag != "")
                    {
                        continue;
                    }
                    // Records of other groups are left alone.
                    if (this.records[i].GroupId != groupId)
                    {
                        continue;
                    }
                    if (this.codeModelCombo.SelectedIndex == 0)
                    {
                        int headNumber;
                        int.TryParse(this.headText.Text.Trim(), out headNumber);
                        code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                        code = code + Numeral.GetCheckSum(code).ToString();
                    }
                    else
                    {
                        code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                    }
                    while (this.records.Exists(x => x.Barcode == code) || this.records.Exists(x => x.Tag == code))
                    {
                        number++;
                        if (number > 999999999)
                        {
                            number = 1;
                        }
                        if (this.codeModelCombo.SelectedIndex == 0)
                        {
                            int headNumber;
                            int.TryParse(this.headText.Text.Trim(), out headNumber);
                            code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                            code = code + Numeral.GetCheckSum(code).ToString();
                        }
                        else
                        {
                            code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                        }
                    }
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1719036976) + EscapeSql(code) + "', user_id = " + User.CurrentUser.ID.ToString() + "  where id = " + this.records[i].Id.ToString());
                    number++;
                    if (number > 999999999)
                    {
                        number = 1;
                    }
                }
            }
            // Closed only after every statement of the chosen path has run.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Runs only when every validated control passes. It logs the activity, maps the combo
        /// index to the group Id through the parallel groups list, and generates barcodes for mode
        /// 0 or tags otherwise. A failed validation keeps the dialog open.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (this.validator.Validate())
            {
                ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateBarcode, true);
                int groupId = this.groups[this.groupCombo.SelectedIndex].Id;
                if (this.modeCombo.SelectedIndex == 0)
                {
                    this.GenerateBarcodes(groupId);
                }
                else
                {
                    this.GenerateTags(groupId);
                }
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// For groupId 0 it sends a single statement with only the user ID appended and no where
        /// clause. Otherwise it sends one statement per loaded record of the group, keyed by its
        /// Id, so rows added after the form loaded are not included.
        /// </summary>
        private void ResetBarcodePrint(int groupId)
        {
            Utils.OpenConnection();
            if (groupId == 0)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1284916428) + User.CurrentUser.ID.ToString());
            }
            else
            {
                for (int i = 0; i < this.records.Count; i++)
                {
                    if (this.records[i].GroupId == groupId)
                    {
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -343287116) + User.CurrentUser.ID.ToString() + "  where id = " + this.records[i].Id.ToString());
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Sets print_on to 0 and records the current user on white_list. Group 0 updates every row
        /// of the table in one statement, and any other group updates the loaded records of that
        /// group one id at a time.
        /// </summary>
        private void ResetTagPrint(int groupId)
        {
            Utils.OpenConnection();
            if (groupId == 0)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery("update white_list set print_on = 0, user_id = " + User.CurrentUser.ID.ToString());
            }
            else
            {
                for (int i = 0; i < this.records.Count; i++)
                {
                    if (this.records[i].GroupId == groupId)
                    {
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Concat(new object[] { "update white_list set print_on = 0, user_id = ", User.CurrentUser.ID.ToString(), "  where id = ", this.records[i].Id.ToString() }));
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Custom checks for three controls, matched by their Name property. Setting PerformDefault
        /// to false replaces the validator's default check for that control, and controls with
        /// other names pass through unchanged.
        /// </summary>
        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "head")
            {
                e.PerformDefault = false;
                // For model 0 the head must be non-empty and parse as an integer, since the
                // generators pad it with ToString("0000"). CodeMode_Changed limits its length to
                // three characters.
                if (this.codeModelCombo.SelectedIndex == 0)
                {
                    if (this.headText.Text.Trim() == "")
                    {
                        e.ErrorString = "Í·»u²»¿ÉÒÔ¿ÕºÚ";
                        e.ValidateOK = false;
                        return;
                    }
                    int headNumber;
                    if (!int.TryParse(this.headText.Text.Trim(), out headNumber))
                    {
                        e.ErrorString = "Í·»u±ØÏëÊÇ¸ö0~9999Ö®¼äµÄ³öÏÝ”";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (this.codeModelCombo.SelectedIndex == 1)
                {
                    // Model 1 heads must pass StringTools.CodeASCII, and model 2 heads, handled by
                    // the final else, must pass StringTools.Code39.
                    if (!StringTools.CodeASCII(this.headText.Text.Trim()))
                    {
                        e.ErrorString = "±ØÏë¶¨ÒåÎªASSIC×ÖijÅ®";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (!StringTools.Code39(this.headText.Text.Trim()))
                {
                    e.ErrorString = "±ØÏë¶¨ÒåÎªCODE39×ÖijÅ®";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "wz")
            {
                // The tail uses the ASCII check for model 1 and the Code39 check in every other
                // case, model 0 included, where the tail is disabled and filled by
                // CodeMode_Changed.
                e.PerformDefault = false;
                if (this.codeModelCombo.SelectedIndex == 1)
                {
                    if (!StringTools.CodeASCII(this.tailText.Text.Trim()))
                    {
                        e.ErrorString = "±ØÏë¶¨ÒåÎªASSIC×ÖijÅ®";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (!StringTools.Code39(this.tailText.Text.Trim()))
                {
                    e.ErrorString = "±ØÏë¶¨ÒåÎªCODE39×ÖijÅ®";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == ResourceTable.StringDecoder.HKOaS8HwvWp(627399468 ^ 627401032))
            {
                // This branch only requires startCodeText to be non-empty. The generators then
                // parse it with int.Parse.
                e.PerformDefault = false;
                if (this.startCodeText.Text == "")
                {
                    e.ErrorString = "±àÂëÆðÊ¼ÊýÀýëa";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Standard designer disposal of the components container, which owns the validator
        /// extender.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes without touching the database.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Shows the code layout with a fixed sample counter of 15, built the same way as the
        /// generators but without clash stepping. It reads formats[selectedIndex], so formatCombo
        /// must already have a selection, which Load and CodeMode_Changed provide.
        /// </summary>
        private void PreviewInput_Changed(object sender, EventArgs e)
        {
            int selectedIndex = this.formatCombo.SelectedIndex;
            // A fixed sample value; the real start number does not affect the preview.
            int number = 15;
            string[] formats = new string[]
            {
                ResourceTable.StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834956866),
                ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1276059802),
                ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1276060600),
                ResourceTable.StringDecoder.HKOaS8HwvWp(791263173 ^ 790650115),
                ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1650346552),
                ResourceTable.StringDecoder.HKOaS8HwvWp(162289089 + -1626430541 ^ -1464131984),
                ResourceTable.StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -12201484),
                ResourceTable.StringDecoder.HKOaS8HwvWp(-1727886649 + 447214954 ^ -1281135939)
            };
            if (this.codeModelCombo.SelectedIndex == 0)
            {
                int headNumber = 0;
                int.TryParse(this.headText.Text.Trim(), out headNumber);
                this.previewText.Text = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                this.previewText.Text = this.previewText.Text + Numeral.GetCheckSum(this.previewText.Text).ToString();
            }
            else
            {
                this.previewText.Text = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
            }
        }

        /// <summary>
        /// Mirror of GenerateTags with the roles swapped. The Barcode value decides which records
        /// are skipped or cleared. The same counter, format, wrap and one-statement-per-record
        /// rules apply.
        /// </summary>
        private void GenerateBarcodes(int groupId)
        {
            string code = "";
            Utils.OpenConnection();
            int selectedIndex = this.formatCombo.SelectedIndex;
            int number = int.Parse(this.startCodeText.Text.Replace(",", ""));
            string[] formats = new string[]
            {
                ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530060906),
                ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -37986094),
                ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530542740),
                ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1717756718),
                ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188460190),
                ResourceTable.StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 186264545),
                ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 825685095),
                ResourceTable.StringDecoder.HKOaS8HwvWp(627399468 ^ 627880352)
            };
            // Group Id 0 again covers every loaded record.
            if (groupId == 0)
            {
                if (this.resetCodeCheck.Checked)
                {
                    for (int i = 0; i < this.records.Count; i++)
                    {
                        if (this.codeModelCombo.SelectedIndex == 0)
                        {
                            int headNumber;
                            int.TryParse(this.headText.Text.Trim(), out headNumber);
                            code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                            code = code + Numeral.GetCheckSum(code).ToString();
                        }
                        else
                        {
                            code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                        }
                        // In this reset path only loaded Tag values count as clashes, so a new
                        // barcode never repeats an existing tag.
                        while (this.records.Exists(x => x.Tag == code))
                        {
                            number++;
                            if (number > 999999999)
                            {
                                number = 1;
                            }
                            if (this.codeModelCombo.SelectedIndex == 0)
                            {
                                int headNumber;
                                int.TryParse(this.headText.Text.Trim(), out headNumber);
                                code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                                code = code + Numeral.GetCheckSum(code).ToString();
                            }
                            else
                            {
                                code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                            }
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(~-1350125894 ^ 1348742247) + EscapeSql(code) + "', user_id = " + User.CurrentUser.ID.ToString() + "  where id = " + this.records[i].Id.ToString());
                        number++;
                        if (number > 999999999)
                        {
                            number = 1;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.records.Count; i++)
                    {
                        // Without reset, records that already hold a barcode keep it.
                        if (this.records[i].Barcode != "")
                        {
                            continue;
                        }
                        if (this.codeModelCombo.SelectedIndex == 0)
                        {
                            int headNumber;
                            int.TryParse(this.headText.Text.Trim(), out headNumber);
                            code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                            code = code + Numeral.GetCheckSum(code).ToString();
                        }
                        else
                        {
                            code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                        }
                        // Any loaded barcode or tag equal to the candidate forces the next number.
                        // The lists reflect the values read at load time.
                        while (this.records.Exists(x => x.Barcode == code) || this.records.Exists(x => x.Tag == code))
                        {
                            number++;
                            if (number > 999999999)
                            {
                                number = 1;
                            }
                            if (this.codeModelCombo.SelectedIndex == 0)
                            {
                                int headNumber;
                                int.TryParse(this.headText.Text.Trim(), out headNumber);
                                code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                                code = code + Numeral.GetCheckSum(code).ToString();
                            }
                            else
                            {
                                code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                            }
                        }
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1430948041)) ^ 1431825899) + EscapeSql(code) + "', user_id = " + User.CurrentUser.ID.ToString() + "  where id = " + this.records[i].Id.ToString());
                        number++;
                        if (number > 999999999)
                        {
                            number = 1;
                        }
                    }
                }
            }
            else
            {
                if (this.resetCodeCheck.Checked)
                {
                    for (int i = 0; i < this.records.Count; i++)
                    {
                        if (this.records[i].GroupId == groupId)
                        {
                            // Clearing the in-memory Barcode lets the loop below reassign every
                            // record of this group.
                            this.records[i].Barcode = "";
                        }
                    }
                }
                for (int i = 0; i < this.records.Count; i++)
                {
                    if (this.records[i].Barcode != "")
                    {
                        continue;
                    }
                    // Only records of the chosen group are written.
                    if (this.records[i].GroupId != groupId)
                    {
                        continue;
                    }
                    if (this.codeModelCombo.SelectedIndex == 0)
                    {
                        int headNumber;
                        int.TryParse(this.headText.Text.Trim(), out headNumber);
                        code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                        code = code + Numeral.GetCheckSum(code).ToString();
                    }
                    else
                    {
                        code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                    }
                    while (this.records.Exists(x => x.Barcode == code) || this.records.Exists(x => x.Tag == code))
                    {
                        number++;
                        if (number > 999999999)
                        {
                            number = 1;
                        }
                        if (this.codeModelCombo.SelectedIndex == 0)
                        {
                            int headNumber;
                            int.TryParse(this.headText.Text.Trim(), out headNumber);
                            code = headNumber.ToString("0000") + number.ToString(formats[selectedIndex]);
                            code = code + Numeral.GetCheckSum(code).ToString();
                        }
                        else
                        {
                            code = this.headText.Text.Trim() + number.ToString(formats[selectedIndex]) + this.tailText.Text.Trim();
                        }
                    }
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1675961470) + EscapeSql(code) + "', user_id = " + User.CurrentUser.ID.ToString() + "  where id = " + this.records[i].Id.ToString());
                    number++;
                    if (number > 999999999)
                    {
                        number = 1;
                    }
                }
            }
            // Closed once all updates for the chosen path are done.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// The order matters. Setting modeCombo fires CodeMode_Changed, which selects a format
        /// before any preview runs. Setting codeModelCombo to 0 then fires CodeMode_Changed again,
        /// which forces format index 7 and disables the format and tail inputs, overriding the
        /// format 1 chosen just before.
        /// </summary>
        private void AssetBarcodeForm_Load(object sender, EventArgs e)
        {
            this.modeCombo.SelectedIndex = 0;
            this.formatCombo.SelectedIndex = 1;
            this.codeModelCombo.SelectedIndex = 0;
            // Id 0 entry at index 0 of both groups and groupCombo. Every generate and reset method
            // treats Id 0 as all records.
            BarcodeRecord item = new BarcodeRecord
            {
                Id = 0,
                Name = ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 673167870)
            };
            this.groups.Add(item);
            this.groupCombo.Items.Add(item);
            Utils.OpenConnection();
            // The first query fills the groups. Id is cast straight to int, so that column must
            // hold an integer, and the display Name comes from three column values passed to a
            // helper.
            OleDbDataReader reader = new OleDbCommand(ResourceTable.StringDecoder.HKOaS8HwvWp(310797584 ^ 312149410), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new BarcodeRecord
                {
                    Id = (int)reader[ResourceTable.StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450863516)],
                    Name = jlU3kgiKX7OIWCAg2Di.iYSeiEiFP9HRH64EX9H.eWLiZMyPAW(reader[ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992452323)].ToString(), reader[ResourceTable.StringDecoder.HKOaS8HwvWp(211565431 ^ 211581551)].ToString(), reader[ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(2047597494 + -1000870021) ^ 1046710793)].ToString())
                };
                this.groups.Add(item);
                this.groupCombo.Items.Add(item);
            }
            reader.Close();
            // The second query fills records. ToString on a DBNull column gives "", so a null
            // barcode or tag reads as empty and the generators treat it as not yet assigned.
            reader = new OleDbCommand(ResourceTable.StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 887745198), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new BarcodeRecord
                {
                    Id = (int)reader[ResourceTable.StringDecoder.HKOaS8HwvWp(-1527342861 ^ -1527174885)],
                    Name = reader[ResourceTable.StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -92335943)].ToString(),
                    Barcode = reader[ResourceTable.StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 439049984)].ToString(),
                    Tag = reader[ResourceTable.StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1991446945)].ToString(),
                    GroupId = (int)reader[ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1430948041)) ^ 1430964257)]
                };
                this.records.Add(item);
            }
            reader.Close();
            // Both readers are closed before the connection, and the Id 0 entry is selected by
            // default.
            TalveBex.Common.SqlHelper.Connection.Close();
            this.groupCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Same validation, logging and group lookup as OK, but it resets print state instead of
        /// writing codes: ResetBarcodePrint for mode 0 and ResetTagPrint otherwise.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (this.validator.Validate())
            {
                ValdaLor.Classes.ActivityLog.Register(ValdaLor.Classes.ActivityType.CreateBarcode, true);
                int groupId = this.groups[this.groupCombo.SelectedIndex].Id;
                if (this.modeCombo.SelectedIndex == 0)
                {
                    this.ResetBarcodePrint(groupId);
                }
                else
                {
                    this.ResetTagPrint(groupId);
                }
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Designer layout. The head and tail TextChanged events and formatCombo changes call
        /// PreviewInput_Changed, and both the mode and code model combos call CodeMode_Changed. The
        /// names "head" and "wz" are what Validator_ValidatePro matches on. startCodeText defaults
        /// to "10000", accepts neither negatives nor decimals, and is limited to 11 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AssetBarcodeForm));
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.paramGroup = new GroupBox();
            this.resetCodeCheck = new CheckBox();
            this.hintLabel = new Label();
            this.previewText = new TextBox();
            this.startCodeText = new NumericTextBox();
            this.startCodeLabel = new Label();
            this.headText = new TextBox();
            this.tailText = new TextBox();
            this.modeCombo = new ComboBox();
            this.codeModelCombo = new ComboBox();
            this.formatCombo = new ComboBox();
            this.formatLabel = new Label();
            this.headLabel = new Label();
            this.modeLabel = new Label();
            this.codeModelLabel = new Label();
            this.tailLabel = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.printBtn = new Button();
            this.groupCombo = new EasyCompletionComboBox();
            this.groupLabel = new Label();
            this.paramGroup.SuspendLayout();
            base.SuspendLayout();
            this.okBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okBtn.Location = new Point(0x10a, 0x12f);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(0x4b, 0x17);
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "È·¶¨";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new EventHandler(this.OkButton_Click);
            this.cancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(0x15b, 0x12f);
            this.cancelBtn.Name = "quxiaoBtn";
            this.cancelBtn.Size = new Size(0x4b, 0x17);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "È¡Ïû";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new EventHandler(this.CancelButton_Click);
            this.paramGroup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.paramGroup.Controls.Add(this.groupCombo);
            this.paramGroup.Controls.Add(this.groupLabel);
            this.paramGroup.Controls.Add(this.resetCodeCheck);
            this.paramGroup.Controls.Add(this.hintLabel);
            this.paramGroup.Controls.Add(this.previewText);
            this.paramGroup.Controls.Add(this.startCodeText);
            this.paramGroup.Controls.Add(this.startCodeLabel);
            this.paramGroup.Controls.Add(this.headText);
            this.paramGroup.Controls.Add(this.tailText);
            this.paramGroup.Controls.Add(this.modeCombo);
            this.paramGroup.Controls.Add(this.codeModelCombo);
            this.paramGroup.Controls.Add(this.formatCombo);
            this.paramGroup.Controls.Add(this.formatLabel);
            this.paramGroup.Controls.Add(this.headLabel);
            this.paramGroup.Controls.Add(this.modeLabel);
            this.paramGroup.Controls.Add(this.codeModelLabel);
            this.paramGroup.Controls.Add(this.tailLabel);
            this.paramGroup.Location = new Point(12, 12);
            this.paramGroup.Name = "param";
            this.paramGroup.Size = new Size(410, 0x11d);
            this.paramGroup.TabIndex = 0;
            this.paramGroup.TabStop = false;
            this.paramGroup.Text = "ÎÄ¼þ²ÎºO";
            this.resetCodeCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.resetCodeCheck.AutoSize = true;
            this.resetCodeCheck.Location = new Point(0x8d, 0xf8);
            this.resetCodeCheck.Name = "resetcodeChk";
            this.resetCodeCheck.Size = new Size(0x8a, 0x11);
            this.resetCodeCheck.TabIndex = 0x13;
            this.resetCodeCheck.Text = "ÖØÖÃÉú³ÉÌõÂë¼ÆÊý";
            this.resetCodeCheck.UseVisualStyleBackColor = true;
            this.hintLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.hintLabel.AutoSize = true;
            this.hintLabel.Location = new Point(0x119, 222);
            this.hintLabel.Name = "Label3";
            this.hintLabel.Size = new Size(0x68, 13);
            this.hintLabel.TabIndex = 0x12;
            this.hintLabel.Text = "Ö»ÄÜÊÇ×ÖwÅ®ºÍÔöÖ";
            this.previewText.AccessibleName = ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1719667900);
            this.previewText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.previewText.BackColor = SystemColors.Info;
            this.previewText.Location = new Point(0x72, 0xdb);
            this.previewText.Name = "barcode";
            this.previewText.RightToLeft = RightToLeft.No;
            this.previewText.Size = new Size(0xa5, 0x15);
            this.previewText.TabIndex = 8;
            this.startCodeText.AcceptNegative = false;
            this.startCodeText.AccessibleName = "dec";
            this.startCodeText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.startCodeText.Format = "Standard";
            this.startCodeText.HasDecimal = false;
            this.startCodeText.Location = new Point(0x72, 0xc0);
            this.startCodeText.MaxLength = 11;
            this.startCodeText.Name = "startCode";
            this.validator.SetRequired(this.startCodeText, true);
            this.startCodeText.RightToLeft = RightToLeft.No;
            this.startCodeText.Size = new Size(0xa5, 0x15);
            this.startCodeText.TabIndex = 7;
            this.startCodeText.Text = "10000";
            this.startCodeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.startCodeLabel.AutoSize = true;
            this.startCodeLabel.Location = new Point(0x119, 0xc3);
            this.startCodeLabel.Name = "Label1";
            this.startCodeLabel.Size = new Size(0x51, 13);
            this.startCodeLabel.TabIndex = 0x10;
            this.startCodeLabel.Text = "³ö·¢µØw±àÂ";
            this.headText.AccessibleName = ResourceTable.StringDecoder.HKOaS8HwvWp(-(2007176862) ^ -2008363198);
            this.headText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.headText.Location = new Point(0x72, 0x6f);
            this.headText.MaxLength = 0xff;
            this.headText.Name = "head";
            this.validator.SetRequired(this.headText, true);
            this.headText.RightToLeft = RightToLeft.No;
            this.headText.Size = new Size(0xa5, 0x15);
            this.headText.TabIndex = 4;
            this.headText.TextChanged += new EventHandler(this.PreviewInput_Changed);
            this.tailText.AccessibleName = ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -930707003);
            this.tailText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tailText.Location = new Point(0x72, 0xa5);
            this.tailText.MaxLength = 0xff;
            this.tailText.Name = "wz";
            this.validator.SetRequired(this.tailText, true);
            this.tailText.RightToLeft = RightToLeft.No;
            this.tailText.Size = new Size(0xa5, 0x15);
            this.tailText.TabIndex = 6;
            this.tailText.TextChanged += new EventHandler(this.PreviewInput_Changed);
            this.modeCombo.AccessibleName = ResourceTable.StringDecoder.HKOaS8HwvWp(-719158779 ^ -717970307);
            this.modeCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.modeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.modeCombo.FormattingEnabled = true;
            this.modeCombo.Items.AddRange(new object[] { "Ïòµ¥ÆÌw±¨¹Ü", "ÊÇy±¨¹Ü" });
            this.modeCombo.Location = new Point(0x72, 0x39);
            this.modeCombo.Name = "mode";
            this.modeCombo.Size = new Size(0xa5, 0x15);
            this.modeCombo.TabIndex = 0;
            this.modeCombo.SelectedIndexChanged += new EventHandler(this.CodeMode_Changed);
            this.codeModelCombo.AccessibleName = ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -73750358);
            this.codeModelCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.codeModelCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.codeModelCombo.FormattingEnabled = true;
            this.codeModelCombo.Items.AddRange(new object[] { "ÔöÖ", "ASSIC×ÖiÉú³ÉCODEA", "CODE39×ÖiÉú³ÉCODE39" });
            this.codeModelCombo.Location = new Point(0x72, 0x54);
            this.codeModelCombo.Name = "Codemodel";
            this.codeModelCombo.Size = new Size(0xa5, 0x15);
            this.codeModelCombo.TabIndex = 3;
            this.codeModelCombo.SelectedIndexChanged += new EventHandler(this.CodeMode_Changed);
            this.formatCombo.AccessibleName = ResourceTable.StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1076390472);
            this.formatCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.formatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.formatCombo.FormattingEnabled = true;
            this.formatCombo.Items.AddRange(new object[] { "XPS", "WORD", "EXCEL", "EMF", "HTML", "PDF", "ÎÞÏ", "±Ñ" });
            this.formatCombo.Location = new Point(0x72, 0x8a);
            this.formatCombo.Name = "fileform";
            this.formatCombo.Size = new Size(0xa5, 0x15);
            this.formatCombo.TabIndex = 5;
            this.formatCombo.SelectedIndexChanged += new EventHandler(this.PreviewInput_Changed);
            this.formatLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.formatLabel.AutoSize = true;
            this.formatLabel.Location = new Point(0x119, 0x8d);
            this.formatLabel.Name = "Label4";
            this.formatLabel.Size = new Size(50, 13);
            this.formatLabel.TabIndex = 10;
            this.formatLabel.Text = "ÎÄ¼þóa";
            this.headLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.headLabel.AutoSize = true;
            this.headLabel.Location = new Point(0x119, 0x72);
            this.headLabel.Name = "Label2";
            this.headLabel.Size = new Size(110, 13);
            this.headLabel.TabIndex = 10;
            this.headLabel.Text = "Í·»uw¹Ì¶¨³¤È";
            this.modeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.modeLabel.AutoSize = true;
            this.modeLabel.Font = new System.Drawing.Font("ËÎÌ", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.modeLabel.Location = new Point(0x119, 60);
            this.modeLabel.Name = "i_Label2";
            this.modeLabel.Size = new Size(0x36, 13);
            this.modeLabel.TabIndex = 11;
            this.modeLabel.Text = "±àÂëÀàܶ";
            this.codeModelLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.codeModelLabel.AutoSize = true;
            this.codeModelLabel.Font = new System.Drawing.Font("ËÎÌ", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.codeModelLabel.Location = new Point(0x119, 0x57);
            this.codeModelLabel.Name = "Label6";
            this.codeModelLabel.Size = new Size(50, 13);
            this.codeModelLabel.TabIndex = 11;
            this.codeModelLabel.Text = "ÎÄ¼þr";
            this.tailLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tailLabel.AutoSize = true;
            this.tailLabel.Location = new Point(0x119, 0xa8);
            this.tailLabel.Name = "Label5";
            this.tailLabel.Size = new Size(0x6c, 13);
            this.tailLabel.TabIndex = 10;
            this.tailLabel.Text = "³ö·¢µ”wÎÄ±¾Öµ";
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.Validator_ValidatePro);
            this.printBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.printBtn.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
            this.printBtn.Location = new Point(12, 0x12f);
            this.printBtn.Name = "openform";
            this.printBtn.Size = new Size(110, 0x17);
            this.printBtn.TabIndex = 4;
            this.printBtn.Text = "Ö±½Ó´òÓ¡";
            this.printBtn.UseVisualStyleBackColor = false;
            this.printBtn.Click += new EventHandler(this.PrintButton_Click);
            this.groupCombo.AccessibleName = "ENTITY";
            this.groupCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupCombo.DropDownWidth = 390;
            this.groupCombo.FormattingEnabled = true;
            this.groupCombo.HighlightMatches = false;
            this.groupCombo.Location = new Point(0x13, 30);
            this.groupCombo.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.groupCombo.Name = "BarcodeTypeCmb";
            this.validator.SetRequired(this.groupCombo, true);
            this.groupCombo.Size = new Size(260, 0x15);
            this.groupCombo.TabIndex = 20;
            this.groupLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupLabel.AutoSize = true;
            this.groupLabel.Font = new System.Drawing.Font("ËÎÌ", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.groupLabel.Location = new Point(0x119, 0x21);
            this.groupLabel.Name = "Label51";
            this.groupLabel.Size = new Size(0x2a, 13);
            this.groupLabel.TabIndex = 0x15;
            this.groupLabel.Text = "me";
            base.AcceptButton = this.okBtn;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelBtn;
            base.ClientSize = new Size(434, 0x152);
            base.Controls.Add(this.printBtn);
            base.Controls.Add(this.okBtn);
            base.Controls.Add(this.cancelBtn);
            base.Controls.Add(this.paramGroup);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject(ResourceTable.StringDecoder.HKOaS8HwvWp(-(1371878556) ^ -1371910396));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AssetBarcodeForm";
            this.Text = "Ìõû£¡";
            base.Load += new EventHandler(this.AssetBarcodeForm_Load);
            this.paramGroup.ResumeLayout(false);
            this.paramGroup.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// For code model 0 it limits the head to three characters, disables and right-aligns the
        /// tail, and forces format index 7 while locking formatCombo. For other models it clears
        /// head and tail, re-enables them and restores format index 1. The text and index changes
        /// fire PreviewInput_Changed. Because modeCombo is wired here too, switching mode
        /// re-applies these defaults and clears any typed head and tail under models 1 and 2.
        /// </summary>
        private void CodeMode_Changed(object sender, EventArgs e)
        {
            if (this.codeModelCombo.SelectedIndex == 0)
            {
                this.headLabel.Text = ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1174987156);
                this.headText.Text = ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1187625128);
                this.headText.MaxLength = 3;
                this.tailLabel.Text = ResourceTable.StringDecoder.HKOaS8HwvWp(-975985856 ^ -976910378);
                this.tailText.Text = ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(249655073 + -943015329) ^ -692449994);
                this.tailText.Enabled = false;
                this.tailText.TextAlign = HorizontalAlignment.Right;
                this.formatCombo.SelectedIndex = 7;
                this.formatCombo.Enabled = false;
            }
            else
            {
                this.headLabel.Text = ResourceTable.StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2024983392);
                this.headText.Text = "";
                this.headText.MaxLength = 0xff;
                this.tailLabel.Text = ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 502697513);
                this.tailText.Text = "";
                this.tailText.Enabled = true;
                this.tailText.TextAlign = HorizontalAlignment.Left;
                this.formatCombo.SelectedIndex = 1;
                this.formatCombo.Enabled = true;
            }
        }

        /// <summary>
        /// Doubles single quotes so a code can sit inside a quoted literal, turning A'B into A''B.
        /// Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Holds both groups and records. Group entries fill only Id and Name, while record entries
        /// also carry Barcode, Tag and GroupId.
        /// </summary>
        private class BarcodeRecord
        {
            public int Id;
            public string Name;
            public int GroupId;
            public string Barcode;
            public string Tag;

            /// <summary>
            /// Combo boxes display items through ToString, so groupCombo shows Name.
            /// </summary>
            public override string ToString()
            {
                return this.Name;
            }
        }
    }
}
