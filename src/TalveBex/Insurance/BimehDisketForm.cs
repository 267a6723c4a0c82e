/*
 * Shows one Tbl_Bag record, chosen by the id given to the constructor, in read-only boxes, and
 * exports it with its person rows from VW_BimehPerson into a dated folder under a directory the
 * user picks. On load the record is read once for display. The export button checks the folder and
 * the record, then picks a format from two radio buttons. The text path writes comma-separated
 * Tr.dat and Th.dat, converting chosen fields to Iran System bytes; the DBF path fills DataTables
 * and writes Tr.dbf and Th.dbf. Every query uses the shared SqlHelper.Connection, opened by
 * Utils.OpenConnection and closed by the calling method once its readers are closed.
 */
namespace TalveBex.Insurance
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    #endregion

    /// <summary>
    /// Summary description for BimehDisketForm.
    /// </summary>
    public class BimehDisketForm : LocalForm
    {
        /// <summary>
        /// Key of the record to show and export; it is matched against TanTarkhID in Tbl_Bag and
        /// against BagID in VW_BimehPerson. Zero makes the load step skip the query, but the export
        /// still runs the lookup with it.
        /// </summary>
        private readonly int _id;
        /// <summary>
        /// Container checked by Dispose; it is set to null here and is never assigned in
        /// InitializeComponent, so the null-conditional call is what keeps Dispose from failing.
        /// </summary>
        private IContainer _components = null;
        private GroupBox GbOutput;
        private Button IbSearch;
        private Button ExportButton;
        private Button BtnCancel;
        private TextBox TbOutPutPath;
        private Label LblOutPutPath;
        private FolderBrowserDialog _folderBrowserDialog;
        private GroupBox GbInfo;
        private TextBox TbPassword;
        private Label LblPassword;
        private TextBox TbNumberHoghugui;
        private Label LblNumberHoghugui;
        /// <summary>
        /// Read-only text box, despite its prefix, that shows the three joined name columns of the
        /// record on load.
        /// </summary>
        private TextBox RdoHojjatNameAsnaf;
        private Label LblHojjatNameAsnaf;
        private TextBox TbTedadRooziDarMahN;
        private Label LblTedadRooziDarMah;
        private TextBox TbDownLoadDateN;
        private Label LblDownLoadDate;
        private TextBox TbUserName;
        private Label LblUserName;
        /// <summary>
        /// Picks the comma-separated .dat export; when it is not checked the .dbf path runs, and
        /// the designer checks ExtraBimeh by default.
        /// </summary>
        private RadioButton NormalBimeh;
        private RadioButton ExtraBimeh;
        private Label LblBimehType;

        public BimehDisketForm(int id)
        {
            // Controls must exist before the Load handler that InitializeComponent wires up can
            // fill them.
            this.InitializeComponent();
            this._id = id;
        }

        private void General_Load(object sender, EventArgs e)
        {
            // Opens the shared connection; it is closed at the end of this method even when the id
            // is zero and no query runs.
            Utils.OpenConnection();
            // An id of zero leaves every info box empty.
            if (this._id != 0)
            {
                // The id is an int, so the concatenated text can only be a number.
                var cmd = new OleDbCommand("Select * from Tbl_Bag where TanTarkhID=" + this._id.ToString(),
                                           TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Joins three name columns with single spaces; a null column gives an empty
                    // part, because DBNull.ToString returns an empty string.
                    this.RdoHojjatNameAsnaf.Text = dr["GardeshHojatAsnaf"].ToString() + @" " + dr["HojatFamilyAsnaf"].ToString() +
                                                   @" " + dr["HojatNameAsnaf"].ToString();
                    this.TbNumberHoghugui.Text = dr["HoghuguiNo"].ToString();
                    this.TbPassword.Text = dr["UserPassword"].ToString();
                    this.TbUserName.Text = dr["UserName"].ToString();
                    // Here BeginBagDate is read as a date and shown as a Persian date string,
                    // while the fill methods parse the same column with int.Parse.
                    this.TbDownLoadDateN.Text = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr["BeginBagDate"].ToString()));
                    // Pads the day count to two digits, for example 5 becomes "05"; a value that
                    // is not an integer makes int.Parse throw.
                    this.TbTedadRooziDarMahN.Text = int.Parse(dr["TedadRooz"].ToString()).ToString("00");
                }

                // The reader is closed before the connection so the connection is free when it is
                // closed.
                dr.Close();
            }

            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void IbSearch_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the current path, which starts as the designer value C:\.
            if (this._folderBrowserDialog.ShowDialog() != DialogResult.OK) return;
            this.TbOutPutPath.Text = this._folderBrowserDialog.SelectedPath;
            // Ensures one trailing backslash: a drive root such as C:\ already has one and is kept
            // as is, while C:\Out becomes C:\Out\. SelectedPath is expected to be non-empty after
            // OK, since indexing Length - 1 on an empty string would throw.
            if (this.TbOutPutPath.Text[this.TbOutPutPath.Text.Length - 1] != '\\') this.TbOutPutPath.Text += @"\";
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The path box can also be typed into, so it is checked here and not only in the
            // browse handler.
            if (!Directory.Exists(this.TbOutPutPath.Text))
            {
                MessageBoxFa.Show("مسیر مورد نظر وجود ندارد", @"هشدار");
                return;
            }

            // Both fill methods call Read without checking its result, so this check must pass
            // before either export runs.
            if (!this.tarkhExists())
            {
                MessageBoxFa.Show("اطلاعات لیست یافت نشد", @"هشدار");
                return;
            }

            // The two formats are exclusive: only one pair of files is written per click.
            if (this.NormalBimeh.Checked)
                this.NormalExport(this.TbOutPutPath.Text);
            else
                this.ExstraExport(this.TbOutPutPath.Text);
            // The success message and Close run only if the export returned without throwing; an
            // exception leaves the form open.
            MessageBoxFa.Show("انتقال اطلاعات انجام شد", @"پیام");
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs its own open, query and close cycle on the shared connection and returns whether at
        /// least one Tbl_Bag row has this id. Unlike the other queries it passes the id as an OleDb
        /// parameter.
        /// </summary>
        private bool tarkhExists()
        {
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("Select * from Tbl_Bag where TanTarkhID=@id", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@id", this._id);
            OleDbDataReader dr = cmd.ExecuteReader();
            bool found = dr.Read();
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return found;
        }

        /// <summary>
        /// Writes Tr.dat with one header line and Th.dat with one line per person, both as raw
        /// bytes. Both lists are built first and the connection is closed before any file is
        /// touched, so a database error leaves no partial files.
        /// </summary>
        private void NormalExport(string path)
        {
            Utils.OpenConnection();
            List<string> tarkhItems = this.fillTarkhDrSetting();
            List<string> frThs = this.fillFrTh();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The folder name is EasyBim plus day, month and four-digit year, so exports on the
            // same day go to the same folder and overwrite its files.
            string day = DateTime.Now.ToString("ddMMyyyy");
            string temp = path;
            if (!temp.EndsWith(@"\")) temp += @"\";
            temp = Path.Combine(temp, @"EasyBim" + day);
            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(temp);
            temp += @"\";
            string fileNameTr = @"Tr.dat";
            string fileNameFr = @"Th.dat";
            // FileMode.Create replaces an existing Tr.dat.
            var stream = new FileStream(temp + fileNameTr, FileMode.Create);
            // Only byte arrays are written, and BinaryWriter.Write(byte[]) copies them unchanged,
            // so the Unicode encoding given here has no effect on the file content.
            var writer = new BinaryWriter(stream, System.Text.Encoding.Unicode);
            for (int i = 0; i < tarkhItems.Count; i++)
            {
                // Indexes 1, 2 and 3 are the GardeshHojatAsnaf, HoghuguiNo and UserPassword values
                // added by fillTarkhDrSetting; only these go through the Iran System conversion.
                if (i == 1 || i == 2 || i == 3)
                {
                    var unicodetoIranSystemItemContent = new List<byte>();
                    unicodetoIranSystemItemContent = ConvertWindowsToDos.get_Unicode_To_IranSystem(tarkhItems[i]);
                    // The converted bytes are reversed, then the first and last bytes of the
                    // reversed list are dropped; a result with fewer than two bytes would make
                    // RemoveAt throw.
                    unicodetoIranSystemItemContent.Reverse();
                    unicodetoIranSystemItemContent.RemoveAt(unicodetoIranSystemItemContent.Count - 1);
                    unicodetoIranSystemItemContent.RemoveAt(0);


                    writer.Write(unicodetoIranSystemItemContent.ToArray());
                }
                else writer.Write(System.Text.Encoding.ASCII.GetBytes(tarkhItems[i]));

                // Commas separate fields with none after the last, so 24 items give 23 commas and
                // no line ending.
                if (i != tarkhItems.Count - 1) writer.Write(System.Text.Encoding.ASCII.GetBytes(","));
            }

            stream.Close();
            // Reuses the stream and writer variables for Th.dat; the Tr.dat stream was closed just
            // above, which flushes its bytes.
            stream = new FileStream(temp + fileNameFr, FileMode.Create);
            writer = new BinaryWriter(stream, System.Text.Encoding.Unicode);
            // Column position inside the current 29-field person record, kept apart from i so the
            // comma or line-ending choice resets per record.
            int xx = 0;
            for (int i = 0; i < frThs.Count; i++)
            {
                // Positions 5, 6, 7, 9, 11, 12 and 13 of each record from fillFrTh are converted
                // to Iran System bytes; all other positions are written as ASCII.
                if (xx == 5 || xx == 6 || xx == 7 || xx == 9 || xx == 11 || xx == 12 || xx == 13)
                {
                    var unicodetoIranSystemItemContent = new List<byte>();
                    unicodetoIranSystemItemContent = ConvertWindowsToDos.get_Unicode_To_IranSystem(frThs[i]);
                    unicodetoIranSystemItemContent.Reverse();
                    unicodetoIranSystemItemContent.RemoveAt(unicodetoIranSystemItemContent.Count - 1);
                    unicodetoIranSystemItemContent.RemoveAt(0);
                    writer.Write(unicodetoIranSystemItemContent.ToArray());
                }
                else writer.Write(System.Text.Encoding.ASCII.GetBytes(frThs[i]));
                xx += 1;
                // After the 29th field the position resets and a line ending is written instead of
                // a comma. For 58 strings (two people) the file holds two lines, each ending with
                // Environment.NewLine, with 28 commas per line.
                if (xx == 29)
                {
                    xx = 0;
                    writer.Write(System.Text.Encoding.ASCII.GetBytes(Environment.NewLine));
                }
                else writer.Write(System.Text.Encoding.ASCII.GetBytes(","));
            }

            stream.Close();
        }

        /// <summary>
        /// Builds one header row and one row per person in DataTables, then writes them to Tr.dbf
        /// and Th.dbf with code page 1256 instead of Iran System bytes. Field order here depends on
        /// fillTarkhDrSettingExtra and fillFrThExtra matching the column order exactly.
        /// </summary>
        private void ExstraExport(string path)
        {
            Utils.OpenConnection();
            List<string> tarkhItems = this.fillTarkhDrSettingExtra();
            List<string> frThs = this.fillFrThExtra();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Each MaxLength caps the string length of a column, and Rows.Add throws
            // ArgumentException for a longer value. The 2-character day and month columns get
            // two-digit strings such as "07" from the fill method.
            var tableTarkh = new DataTable();
            tableTarkh.Columns.Add("CTarkh").MaxLength = 10;
            tableTarkh.Columns.Add("CDataFile").MaxLength = 100;
            tableTarkh.Columns.Add("CSharhData").MaxLength = 100;
            tableTarkh.Columns.Add("CMoavenat").MaxLength = 100;
            tableTarkh.Columns.Add("CNobatEta").MaxLength = 1;
            tableTarkh.Columns.Add("CSoalDay").MaxLength = 2;
            tableTarkh.Columns.Add("CSoalMah").MaxLength = 2;
            tableTarkh.Columns.Add("CShomarat").MaxLength = 12;
            tableTarkh.Columns.Add("CNotbat").MaxLength = 100;
            tableTarkh.Columns.Add("CTarkhch").MaxLength = 5;
            tableTarkh.Columns.Add("CTedadkol").MaxLength = 6;
            tableTarkh.Columns.Add("CTedadver").MaxLength = 12;
            tableTarkh.Columns.Add("COstan").MaxLength = 12;
            tableTarkh.Columns.Add("CParastar").MaxLength = 12;
            tableTarkh.Columns.Add("CSalamat").MaxLength = 12;
            tableTarkh.Columns.Add("CAmozeshi").MaxLength = 12;
            tableTarkh.Columns.Add("CTokhmeham").MaxLength = 12;
            tableTarkh.Columns.Add("CJebheham").MaxLength = 12;
            tableTarkh.Columns.Add("CSayer").MaxLength = 12;
            tableTarkh.Columns.Add("CSarparast").MaxLength = 5;
            tableTarkh.Columns.Add("CRadifkol").MaxLength = 2;
            tableTarkh.Columns.Add("CTahvilgir").MaxLength = 12;
            tableTarkh.Columns.Add("CMoapezeshk").MaxLength = 3;
            tableTarkh.Columns.Add("CUserN").MaxLength = 19;
            tableTarkh.Columns.Add("CPassW").MaxLength = 19;
            // Positional mapping of the 25 strings from fillTarkhDrSettingExtra into the 25
            // columns above; the list must have exactly this count and order.
            tableTarkh.Rows.Add(
                tarkhItems[0],
                tarkhItems[1],
                tarkhItems[2],
                tarkhItems[3],
                tarkhItems[4],
                tarkhItems[5],
                tarkhItems[6],
                tarkhItems[7],
                tarkhItems[8],
                tarkhItems[9],
                tarkhItems[10],
                tarkhItems[11],
                tarkhItems[12],
                tarkhItems[13],
                tarkhItems[14],
                tarkhItems[15],
                tarkhItems[16],
                tarkhItems[17],
                tarkhItems[18],
                tarkhItems[19],
                tarkhItems[20],
                tarkhItems[21],
                tarkhItems[22],
                tarkhItems[23],
                tarkhItems[24]
                );

            // Person table with 29 columns, one per string that fillFrThExtra adds for each
            // person.
            var tableFrTh = new DataTable();
            tableFrTh.Columns.Add("CCode").MaxLength = 10;
            tableFrTh.Columns.Add("CDayFR").MaxLength = 2;
            tableFrTh.Columns.Add("CMahFr").MaxLength = 2;
            tableFrTh.Columns.Add("CCodeMelli").MaxLength = 12;
            tableFrTh.Columns.Add("CShnSh").MaxLength = 10;
            tableFrTh.Columns.Add("CFamily").MaxLength = 100;
            tableFrTh.Columns.Add("CName").MaxLength = 100;
            tableFrTh.Columns.Add("CNamePadar").MaxLength = 100;
            tableFrTh.Columns.Add("CMahalSodoor").MaxLength = 15;
            tableFrTh.Columns.Add("CAddress").MaxLength = 100;
            tableFrTh.Columns.Add("CTelStd").MaxLength = 8;
            tableFrTh.Columns.Add("CTelNumber").MaxLength = 8;
            tableFrTh.Columns.Add("CPosteKD").MaxLength = 4;
            tableFrTh.Columns.Add("CMaaziat").MaxLength = 10;
            tableFrTh.Columns.Add("CComment").MaxLength = 100;
            tableFrTh.Columns.Add("CDBirthDate").MaxLength = 8;
            tableFrTh.Columns.Add("CPBirthDate").MaxLength = 8;
            tableFrTh.Columns.Add("CZirPoshesh").MaxLength = 2;
            tableFrTh.Columns.Add("CVaziatHons").MaxLength = 12;
            tableFrTh.Columns.Add("CVaziatHeyat").MaxLength = 12;
            tableFrTh.Columns.Add("CMaghadirShnameh").MaxLength = 12;
            tableFrTh.Columns.Add("CMaghadirMarg").MaxLength = 12;
            tableFrTh.Columns.Add("CMaghadirHaza").MaxLength = 12;
            tableFrTh.Columns.Add("CMaghadirParo").MaxLength = 12;
            tableFrTh.Columns.Add("CRadif").MaxLength = 2;
            tableFrTh.Columns.Add("CCodeForro").MaxLength = 6;
            tableFrTh.Columns.Add("CTarikhAsnaf").MaxLength = 10;
            tableFrTh.Columns.Add("CUserN").MaxLength = 19;
            tableFrTh.Columns.Add("CPassW").MaxLength = 19;
            // Steps 29 strings at a time, one person per row. With no person rows the loop does
            // not run and an empty table is still written.
            for (int i = 0; i < frThs.Count; i += 29)
            {
                tableFrTh.Rows.Add(
                    frThs[i],
                    frThs[i + 1],
                    frThs[i + 2],
                    frThs[i + 3],
                    frThs[i + 4],
                    frThs[i + 5],
                    frThs[i + 6],
                    frThs[i + 7],
                    frThs[i + 8],
                    frThs[i + 9],
                    frThs[i + 10],
                    frThs[i + 11],
                    frThs[i + 12],
                    frThs[i + 13],
                    frThs[i + 14],
                    frThs[i + 15],
                    frThs[i + 16],
                    frThs[i + 17],
                    frThs[i + 18],
                    frThs[i + 19],
                    frThs[i + 20],
                    frThs[i + 21],
                    frThs[i + 22],
                    frThs[i + 23],
                    frThs[i + 24],
                    frThs[i + 25],
                    frThs[i + 26],
                    frThs[i + 27],
                    frThs[i + 28]
                    );
            }

            // Same dated folder rule as the text export, so a .dat and a .dbf export on the same
            // day share one folder.
            string day = DateTime.Now.ToString("ddMMyyyy");
            string temp = path;
            if (!temp.EndsWith(@"\")) temp += @"\";
            temp = Path.Combine(temp, @"EasyBim" + day);
            Directory.CreateDirectory(temp);
            temp += @"\";
            string fileNameTr = @"Tr.dbf";
            string fileNameFr = @"Th.dbf";
            // Header and person tables go to separate writer methods; both use code page 1256 for
            // text.
            DbfFile.WriteKar(temp + fileNameTr, tableTarkh, System.Text.Encoding.GetEncoding(1256));
            DbfFile.WriteWor(temp + fileNameFr, tableFrTh, System.Text.Encoding.GetEncoding(1256));
        }

        /// <summary>
        /// Reads the first Tbl_Bag row for the id and returns 24 strings in the exact order the
        /// Tr.dat writer expects, with fixed "0" values at positions 4 and 20 and a literal at
        /// position 8. The caller must have opened the shared connection, and tarkhExists must have
        /// confirmed the row, since Read is not checked.
        /// </summary>
        private List<string> fillTarkhDrSetting()
        {
            var tarkhItems = new List<string>();
            OleDbDataReader drTarkh = new OleDbCommand("Select * from Tbl_Bag where TanTarkhID=" + this._id.ToString(),
                                                       TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            drTarkh.Read();
            tarkhItems.Add(drTarkh["HojatFamilyAsnaf"].ToString());
            // Text fields longer than 100 characters are cut to their first 100; shorter values
            // pass through.
            if (drTarkh["GardeshHojatAsnaf"].ToString().Length > 100) tarkhItems.Add(drTarkh["GardeshHojatAsnaf"].ToString().Substring(0, 100));
            else tarkhItems.Add(drTarkh["GardeshHojatAsnaf"].ToString());
            if (drTarkh["HoghuguiNo"].ToString().Length > 100) tarkhItems.Add(drTarkh["HoghuguiNo"].ToString().Substring(0, 100));
            else tarkhItems.Add(drTarkh["HoghuguiNo"].ToString());
            if (drTarkh["UserPassword"].ToString().Length > 100) tarkhItems.Add(drTarkh["UserPassword"].ToString().Substring(0, 100));
            else tarkhItems.Add(drTarkh["UserPassword"].ToString());
            tarkhItems.Add("0");
            // Keeps the last two digits of the stored number, for example 1403 % 100 = 3, written
            // as "03". A non-numeric or null value makes int.Parse throw.
            tarkhItems.Add((int.Parse(drTarkh["UserName"].ToString()) % 100).ToString("00"));
            // BeginBagDate must hold a plain integer here; it is padded to two digits, so 4
            // becomes "04".
            tarkhItems.Add(int.Parse(drTarkh["BeginBagDate"].ToString()).ToString("00"));
            tarkhItems.Add(int.Parse(drTarkh["TedadRooz"].ToString()).ToString("00"));
            tarkhItems.Add("صندوق مالیات و عوارض ارزش افزوده ئسأ");
            tarkhItems.Add(drTarkh["TedadBimeh"].ToString());
            tarkhItems.Add(drTarkh["SendToBimePersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToS_BimePersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToB_BimePersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToMamoriyatForosPersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToAmozeshPersonCount"].ToString());
            tarkhItems.Add(drTarkh["PrsonnelRules"].ToString());
            tarkhItems.Add(drTarkh["SarparastiRadif"].ToString());
            tarkhItems.Add(drTarkh["BimehRadif"].ToString());
            tarkhItems.Add(drTarkh["SendToSayerPersonCount"].ToString());
            tarkhItems.Add(drTarkh["SarparastCount"].ToString());
            tarkhItems.Add("0");
            tarkhItems.Add(drTarkh["TahvilgirCode"].ToString());
            tarkhItems.Add(drTarkh["BagUserN"].ToString());
            tarkhItems.Add(drTarkh["BagPassW"].ToString());
            // Closing the reader frees the shared connection for the next command in the same
            // export.
            drTarkh.Close();
            return tarkhItems;
        }

        /// <summary>
        /// Same as fillTarkhDrSetting but returns 25 strings for the DBF header: position 8 holds
        /// "0" instead of the literal, and HojatNameAsnaf is inserted at position 22 before the two
        /// bag credential fields.
        /// </summary>
        private List<string> fillTarkhDrSettingExtra()
        {
            var tarkhItems = new List<string>();
            OleDbDataReader drTarkh = new OleDbCommand("Select * from Tbl_Bag where TanTarkhID=" + this._id.ToString(),
                                                       TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            drTarkh.Read();
            tarkhItems.Add(drTarkh["HojatFamilyAsnaf"].ToString());
            if (drTarkh["GardeshHojatAsnaf"].ToString().Length > 100) tarkhItems.Add(drTarkh["GardeshHojatAsnaf"].ToString().Substring(0, 100));
            else tarkhItems.Add(drTarkh["GardeshHojatAsnaf"].ToString());
            if (drTarkh["HoghuguiNo"].ToString().Length > 100) tarkhItems.Add(drTarkh["HoghuguiNo"].ToString().Substring(0, 100));
            else tarkhItems.Add(drTarkh["HoghuguiNo"].ToString());
            if (drTarkh["UserPassword"].ToString().Length > 100) tarkhItems.Add(drTarkh["UserPassword"].ToString().Substring(0, 100));
            else tarkhItems.Add(drTarkh["UserPassword"].ToString());
            tarkhItems.Add("0");
            tarkhItems.Add((int.Parse(drTarkh["UserName"].ToString()) % 100).ToString("00"));
            tarkhItems.Add(int.Parse(drTarkh["BeginBagDate"].ToString()).ToString("00"));
            tarkhItems.Add(int.Parse(drTarkh["TedadRooz"].ToString()).ToString("00"));
            tarkhItems.Add("0");
            tarkhItems.Add(drTarkh["TedadBimeh"].ToString());
            tarkhItems.Add(drTarkh["SendToBimePersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToS_BimePersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToB_BimePersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToMamoriyatForosPersonCount"].ToString());
            tarkhItems.Add(drTarkh["SendToAmozeshPersonCount"].ToString());
            tarkhItems.Add(drTarkh["PrsonnelRules"].ToString());
            tarkhItems.Add(drTarkh["SarparastiRadif"].ToString());
            tarkhItems.Add(drTarkh["BimehRadif"].ToString());
            tarkhItems.Add(drTarkh["SendToSayerPersonCount"].ToString());
            tarkhItems.Add(drTarkh["SarparastCount"].ToString());
            tarkhItems.Add("0");
            tarkhItems.Add(drTarkh["TahvilgirCode"].ToString());
            tarkhItems.Add(drTarkh["HojatNameAsnaf"].ToString());
            tarkhItems.Add(drTarkh["BagUserN"].ToString());
            tarkhItems.Add(drTarkh["BagPassW"].ToString());
            drTarkh.Close();
            return tarkhItems;
        }

        /// <summary>
        /// Returns 29 strings per person row of VW_BimehPerson for this bag, appended back to back
        /// in one flat list, so the count is always a multiple of 29. Rows where DayashteNameParent
        /// is 0 are left out; null or non-zero values are kept.
        /// </summary>
        private List<string> fillFrTh()
        {
            var frThs = new List<string>();
            // Cutoff for the three card and start dates: only dates after 2 January 1900 are
            // formatted, and any earlier or equal date becomes an empty field.
            var temp = new DateTime(1900, 1, 2);
            OleDbDataReader drFrTh = new OleDbCommand(
                @"Select * from VW_BimehPerson where (DayashteNameParent!=0 or DayashteNameParent is null) and BagID=" +
                this._id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (drFrTh.Read())
            {
                frThs.Add(drFrTh["HojatFamilyAsnaf"].ToString());
                // The first four fields repeat the same two-digit reductions as the header, for
                // example a TedadRooz of 9 becomes "09".
                frThs.Add((int.Parse(drFrTh["UserName"].ToString()) % 100).ToString("00"));
                frThs.Add(int.Parse(drFrTh["BeginBagDate"].ToString()).ToString("00"));
                frThs.Add(int.Parse(drFrTh["TedadRooz"].ToString()).ToString("00"));
                // Each text field is cut to its own limit: 10 for this one, 15 for MahalSodooreSh
                // and 100 for names, address and MoafiatDarmani.
                if (drFrTh["ShShenasname"].ToString().Length > 10) frThs.Add(drFrTh["ShShenasname"].ToString().Substring(0, 10));
                else frThs.Add(drFrTh["ShShenasname"].ToString());
                if (drFrTh["NAMEFamily"].ToString().Length > 100) frThs.Add(drFrTh["NAMEFamily"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["NAMEFamily"].ToString());
                if (drFrTh["NAMENAME"].ToString().Length > 100) frThs.Add(drFrTh["NAMENAME"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["NAMENAME"].ToString());
                if (drFrTh["NAMEFatherName"].ToString().Length > 100) frThs.Add(drFrTh["NAMEFatherName"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["NAMEFatherName"].ToString());
                if (drFrTh["MahalSodooreSh"].ToString().Length > 15) frThs.Add(drFrTh["MahalSodooreSh"].ToString().Substring(0, 15));
                else frThs.Add(drFrTh["MahalSodooreSh"].ToString());
                if (drFrTh["StrAddress"].ToString().Length > 100) frThs.Add(drFrTh["StrAddress"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["StrAddress"].ToString());
                frThs.Add("0");
                frThs.Add(drFrTh["VaziatTahsili"].ToString());
                frThs.Add(drFrTh["VaziatTaahol"].ToString());
                if (drFrTh["MoafiatDarmani"].ToString().Length > 100) frThs.Add(drFrTh["MoafiatDarmani"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["MoafiatDarmani"].ToString());
                // The column must hold a DateTime, since the cast does not accept DBNull.
                // Substring(2) drops the first two characters of the Persian date string, so that
                // string must have at least two characters.
                if ((DateTime) drFrTh["PCardDate"] > temp) frThs.Add(Utilities.DateTools.ToPersianDateString((DateTime) drFrTh["PCardDate"]).Substring(2));
                else frThs.Add("");
                if ((DateTime) drFrTh["BeginAsnaf"] > temp) frThs.Add(Utilities.DateTools.ToPersianDateString((DateTime) drFrTh["BeginAsnaf"]).Substring(2));
                else frThs.Add("");
                frThs.Add(drFrTh["Zoj"].ToString());
                frThs.Add(drFrTh["ChildCount"].ToString());
                frThs.Add(drFrTh["AliMand"].ToString());
                frThs.Add(drFrTh["KhodMand"].ToString());
                frThs.Add(drFrTh["AssekaftCount"].ToString());
                frThs.Add(drFrTh["OmidvarehCount"].ToString());
                frThs.Add(drFrTh["MaazarCount"].ToString());
                frThs.Add("0");
                // ForoshCode is the 25th field; DCardDate follows at position 26 in this text
                // layout.
                frThs.Add(drFrTh["ForoshCode"].ToString());
                if ((DateTime) drFrTh["DCardDate"] > temp) frThs.Add(Utilities.DateTools.ToPersianDateString((DateTime) drFrTh["DCardDate"]).Substring(2));
                else frThs.Add("");
                // BimehEndDate is read as text and cut to 10 characters without date conversion.
                if (drFrTh["BimehEndDate"].ToString().Length > 10) frThs.Add(drFrTh["BimehEndDate"].ToString().Substring(0, 10));
                else frThs.Add(drFrTh["BimehEndDate"].ToString());
                frThs.Add(drFrTh["UserN"].ToString());
                frThs.Add(drFrTh["UserPass"].ToString());
            }

            drFrTh.Close();
            return frThs;
        }

        /// <summary>
        /// Same per-person fields as fillFrTh, again 29 per row, but DCardDate moves to position
        /// 12, right after the fixed "0", to match the DBF column order; the fields after it shift
        /// by one place.
        /// </summary>
        private List<string> fillFrThExtra()
        {
            var frThs = new List<string>();
            var temp = new DateTime(1900, 1, 2);
            OleDbDataReader drFrTh = new OleDbCommand(
                @"Select * from VW_BimehPerson where (DayashteNameParent!=0 or DayashteNameParent is null) and BagID=" +
                this._id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (drFrTh.Read())
            {
                frThs.Add(drFrTh["HojatFamilyAsnaf"].ToString());
                frThs.Add((int.Parse(drFrTh["UserName"].ToString()) % 100).ToString("00"));
                frThs.Add(int.Parse(drFrTh["BeginBagDate"].ToString()).ToString("00"));
                frThs.Add(int.Parse(drFrTh["TedadRooz"].ToString()).ToString("00"));
                if (drFrTh["ShShenasname"].ToString().Length > 10) frThs.Add(drFrTh["ShShenasname"].ToString().Substring(0, 10));
                else frThs.Add(drFrTh["ShShenasname"].ToString());
                if (drFrTh["NAMEFamily"].ToString().Length > 100) frThs.Add(drFrTh["NAMEFamily"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["NAMEFamily"].ToString());
                if (drFrTh["NAMENAME"].ToString().Length > 100) frThs.Add(drFrTh["NAMENAME"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["NAMENAME"].ToString());
                if (drFrTh["NAMEFatherName"].ToString().Length > 100) frThs.Add(drFrTh["NAMEFatherName"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["NAMEFatherName"].ToString());
                if (drFrTh["MahalSodooreSh"].ToString().Length > 15) frThs.Add(drFrTh["MahalSodooreSh"].ToString().Substring(0, 15));
                else frThs.Add(drFrTh["MahalSodooreSh"].ToString());
                if (drFrTh["StrAddress"].ToString().Length > 100) frThs.Add(drFrTh["StrAddress"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["StrAddress"].ToString());
                frThs.Add("0");
                // Same 1900 cutoff and two-character trim as the other dates, placed to fill the
                // DBF column after the fixed "0".
                if ((DateTime) drFrTh["DCardDate"] > temp) frThs.Add(Utilities.DateTools.ToPersianDateString((DateTime) drFrTh["DCardDate"]).Substring(2));
                else frThs.Add("");
                frThs.Add(drFrTh["VaziatTahsili"].ToString());
                frThs.Add(drFrTh["VaziatTaahol"].ToString());
                if (drFrTh["MoafiatDarmani"].ToString().Length > 100) frThs.Add(drFrTh["MoafiatDarmani"].ToString().Substring(0, 100));
                else frThs.Add(drFrTh["MoafiatDarmani"].ToString());
                if ((DateTime) drFrTh["PCardDate"] > temp) frThs.Add(Utilities.DateTools.ToPersianDateString((DateTime) drFrTh["PCardDate"]).Substring(2));
                else frThs.Add("");
                if ((DateTime) drFrTh["BeginAsnaf"] > temp) frThs.Add(Utilities.DateTools.ToPersianDateString((DateTime) drFrTh["BeginAsnaf"]).Substring(2));
                else frThs.Add("");
                frThs.Add(drFrTh["Zoj"].ToString());
                frThs.Add(drFrTh["ChildCount"].ToString());
                frThs.Add(drFrTh["AliMand"].ToString());
                frThs.Add(drFrTh["KhodMand"].ToString());
                frThs.Add(drFrTh["AssekaftCount"].ToString());
                frThs.Add(drFrTh["OmidvarehCount"].ToString());
                frThs.Add(drFrTh["MaazarCount"].ToString());
                frThs.Add("0");
                frThs.Add(drFrTh["ForoshCode"].ToString());
                // With DCardDate moved up, BimehEndDate lands on the 27th field, just before the
                // two credential fields.
                if (drFrTh["BimehEndDate"].ToString().Length > 10) frThs.Add(drFrTh["BimehEndDate"].ToString().Substring(0, 10));
                else frThs.Add(drFrTh["BimehEndDate"].ToString());
                frThs.Add(drFrTh["UserN"].ToString());
                frThs.Add(drFrTh["UserPass"].ToString());
            }

            drFrTh.Close();
            return frThs;
        }

        /// <summary>
        /// Standard form disposal: components are released only on an explicit dispose, then the
        /// base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) this._components?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the info group holds read-only boxes filled on load, and the output
        /// group holds the format radio buttons, the path box and the browse button. ExtraBimeh
        /// starts checked, so DBF is the default format. Enter triggers ExportButton and Escape
        /// triggers BtnCancel through AcceptButton and CancelButton, and Load is wired to
        /// General_Load.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BimehDisketForm));
            this.GbOutput = new GroupBox();
            this.NormalBimeh = new RadioButton();
            this.ExtraBimeh = new RadioButton();
            this.TbOutPutPath = new TextBox();
            this.LblOutPutPath = new Label();
            this.IbSearch = new Button();
            this.LblBimehType = new Label();
            this.ExportButton = new Button();
            this.BtnCancel = new Button();
            this._folderBrowserDialog = new FolderBrowserDialog();
            this.GbInfo = new GroupBox();
            this.TbTedadRooziDarMahN = new TextBox();
            this.LblTedadRooziDarMah = new Label();
            this.TbDownLoadDateN = new TextBox();
            this.LblDownLoadDate = new Label();
            this.TbUserName = new TextBox();
            this.LblUserName = new Label();
            this.TbPassword = new TextBox();
            this.LblPassword = new Label();
            this.TbNumberHoghugui = new TextBox();
            this.LblNumberHoghugui = new Label();
            this.RdoHojjatNameAsnaf = new TextBox();
            this.LblHojjatNameAsnaf = new Label();
            this.GbOutput.SuspendLayout();
            this.GbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // GbOutput
            // 
            this.GbOutput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GbOutput.Controls.Add(this.NormalBimeh);
            this.GbOutput.Controls.Add(this.ExtraBimeh);
            this.GbOutput.Controls.Add(this.TbOutPutPath);
            this.GbOutput.Controls.Add(this.LblOutPutPath);
            this.GbOutput.Controls.Add(this.IbSearch);
            this.GbOutput.Controls.Add(this.LblBimehType);
            this.GbOutput.Location = new Point(12, 177);
            this.GbOutput.Name = "GbOutput";
            this.GbOutput.Size = new Size(464, 143);
            this.GbOutput.TabIndex = 1;
            this.GbOutput.TabStop = false;
            this.GbOutput.Text = "تنظیمات خروجی";
            // 
            // NormalBimeh
            // 
            this.NormalBimeh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.NormalBimeh.AutoSize = true;
            this.NormalBimeh.Location = new Point(220, 35);
            this.NormalBimeh.Name = "NormalBimeh";
            this.NormalBimeh.Size = new Size(71, 17);
            this.NormalBimeh.TabIndex = 1;
            this.NormalBimeh.Text = "فایل متنی";
            this.NormalBimeh.UseVisualStyleBackColor = true;
            // 
            // ExtraBimeh
            // 
            this.ExtraBimeh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ExtraBimeh.AutoSize = true;
            this.ExtraBimeh.Checked = true;
            this.ExtraBimeh.Location = new Point(318, 35);
            this.ExtraBimeh.Name = "ExtraBimeh";
            this.ExtraBimeh.Size = new Size(66, 17);
            this.ExtraBimeh.TabIndex = 0;
            this.ExtraBimeh.TabStop = true;
            this.ExtraBimeh.Text = "فایل DBF";
            this.ExtraBimeh.UseVisualStyleBackColor = true;
            // 
            // TbOutPutPath
            // 
            this.TbOutPutPath.AccessibleName = "OutPutPath";
            this.TbOutPutPath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TbOutPutPath.Location = new Point(122, 95);
            this.TbOutPutPath.Name = "TbOutPutPath";
            this.TbOutPutPath.RightToLeft = RightToLeft.No;
            this.TbOutPutPath.Size = new Size(325, 21);
            this.TbOutPutPath.TabIndex = 2;
            this.TbOutPutPath.Text = @"C:\";
            // 
            // LblOutPutPath
            // 
            this.LblOutPutPath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblOutPutPath.AutoSize = true;
            this.LblOutPutPath.Location = new Point(299, 69);
            this.LblOutPutPath.Name = "LblOutPutPath";
            this.LblOutPutPath.Size = new Size(148, 13);
            this.LblOutPutPath.TabIndex = 1;
            this.LblOutPutPath.Text = "مسیر ذخیره فایل ها :";
            // 
            // IbSearch
            // 
            this.IbSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.IbSearch.Location = new Point(16, 95);
            this.IbSearch.Name = "IbSearch";
            this.IbSearch.Size = new Size(100, 23);
            this.IbSearch.TabIndex = 3;
            this.IbSearch.Text = "انتخاب مسیر";
            this.IbSearch.UseVisualStyleBackColor = true;
            this.IbSearch.Click += new EventHandler(this.IbSearch_Click);
            // 
            // LblBimehType
            // 
            this.LblBimehType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblBimehType.AutoSize = true;
            this.LblBimehType.Location = new Point(390, 37);
            this.LblBimehType.Name = "LblBimehType";
            this.LblBimehType.Size = new Size(59, 13);
            this.LblBimehType.TabIndex = 5;
            this.LblBimehType.Text = "نوع خروجی :";
            // 
            // ExportButton
            // 
            this.ExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ExportButton.Location = new Point(300, 326);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new Size(85, 23);
            this.ExportButton.TabIndex = 2;
            this.ExportButton.Text = "تایید";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new EventHandler(this.ExportButton_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.BtnCancel.Location = new Point(391, 326);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new Size(85, 23);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "انصراف";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new EventHandler(this.CancelButton_Click);
            // 
            // GbInfo
            // 
            this.GbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GbInfo.Controls.Add(this.TbTedadRooziDarMahN);
            this.GbInfo.Controls.Add(this.LblTedadRooziDarMah);
            this.GbInfo.Controls.Add(this.TbDownLoadDateN);
            this.GbInfo.Controls.Add(this.LblDownLoadDate);
            this.GbInfo.Controls.Add(this.TbUserName);
            this.GbInfo.Controls.Add(this.LblUserName);
            this.GbInfo.Controls.Add(this.TbPassword);
            this.GbInfo.Controls.Add(this.LblPassword);
            this.GbInfo.Controls.Add(this.TbNumberHoghugui);
            this.GbInfo.Controls.Add(this.LblNumberHoghugui);
            this.GbInfo.Controls.Add(this.RdoHojjatNameAsnaf);
            this.GbInfo.Controls.Add(this.LblHojjatNameAsnaf);
            this.GbInfo.Location = new Point(12, 12);
            this.GbInfo.Name = "GbInfo";
            this.GbInfo.Size = new Size(464, 159);
            this.GbInfo.TabIndex = 0;
            this.GbInfo.TabStop = false;
            this.GbInfo.Text = "مشخصات لیست";
            // 
            // TbTedadRooziDarMahN
            // 
            this.TbTedadRooziDarMahN.AccessibleName = "TedadRooziDarMah";
            this.TbTedadRooziDarMahN.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TbTedadRooziDarMahN.BackColor = Color.FromArgb(255, 255, 192);
            this.TbTedadRooziDarMahN.Location = new Point(16, 111);
            this.TbTedadRooziDarMahN.MaxLength = 255;
            this.TbTedadRooziDarMahN.Name = "TbTedadRooziDarMahN";
            this.TbTedadRooziDarMahN.ReadOnly = true;
            this.TbTedadRooziDarMahN.RightToLeft = RightToLeft.No;
            this.TbTedadRooziDarMahN.Size = new Size(82, 21);
            this.TbTedadRooziDarMahN.TabIndex = 6;
            // 
            // LblTedadRooziDarMah
            // 
            this.LblTedadRooziDarMah.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblTedadRooziDarMah.AutoSize = true;
            this.LblTedadRooziDarMah.Location = new Point(104, 114);
            this.LblTedadRooziDarMah.Name = "LblTedadRooziDarMah";
            this.LblTedadRooziDarMah.Size = new Size(73, 13);
            this.LblTedadRooziDarMah.TabIndex = 5;
            this.LblTedadRooziDarMah.Text = "تعداد روز :";
            // 
            // TbDownLoadDateN
            // 
            this.TbDownLoadDateN.AccessibleName = "DownLoadDate";
            this.TbDownLoadDateN.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TbDownLoadDateN.BackColor = Color.FromArgb(255, 255, 192);
            this.TbDownLoadDateN.Location = new Point(181, 111);
            this.TbDownLoadDateN.MaxLength = 255;
            this.TbDownLoadDateN.Name = "TbDownLoadDateN";
            this.TbDownLoadDateN.ReadOnly = true;
            this.TbDownLoadDateN.RightToLeft = RightToLeft.No;
            this.TbDownLoadDateN.Size = new Size(82, 21);
            this.TbDownLoadDateN.TabIndex = 5;
            // 
            // LblDownLoadDate
            // 
            this.LblDownLoadDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblDownLoadDate.AutoSize = true;
            this.LblDownLoadDate.Location = new Point(269, 114);
            this.LblDownLoadDate.Name = "LblDownLoadDate";
            this.LblDownLoadDate.Size = new Size(25, 13);
            this.LblDownLoadDate.TabIndex = 5;
            this.LblDownLoadDate.Text = "ماه :";
            // 
            // TbUserName
            // 
            this.TbUserName.AccessibleName = "UserName";
            this.TbUserName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TbUserName.BackColor = Color.FromArgb(255, 255, 192);
            this.TbUserName.Location = new Point(302, 111);
            this.TbUserName.MaxLength = 255;
            this.TbUserName.Name = "TbUserName";
            this.TbUserName.ReadOnly = true;
            this.TbUserName.RightToLeft = RightToLeft.No;
            this.TbUserName.Size = new Size(82, 21);
            this.TbUserName.TabIndex = 4;
            // 
            // LblUserName
            // 
            this.LblUserName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblUserName.AutoSize = true;
            this.LblUserName.Location = new Point(390, 114);
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.Size = new Size(32, 13);
            this.LblUserName.TabIndex = 5;
            this.LblUserName.Text = "سال :";
            // 
            // TbPassword
            // 
            this.TbPassword.AccessibleName = "Password";
            this.TbPassword.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TbPassword.BackColor = Color.FromArgb(255, 255, 192);
            this.TbPassword.Location = new Point(16, 84);
            this.TbPassword.MaxLength = 0;
            this.TbPassword.Name = "TbPassword";
            this.TbPassword.ReadOnly = true;
            this.TbPassword.Size = new Size(368, 21);
            this.TbPassword.TabIndex = 3;
            // 
            // LblPassword
            // 
            this.LblPassword.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new Point(389, 87);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new Size(64, 13);
            this.LblPassword.TabIndex = 0;
            this.LblPassword.Text = "کلمه عبور :";
            // 
            // TbNumberHoghugui
            // 
            this.TbNumberHoghugui.AccessibleName = "NumberHoghugui";
            this.TbNumberHoghugui.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TbNumberHoghugui.BackColor = Color.FromArgb(255, 255, 192);
            this.TbNumberHoghugui.Location = new Point(181, 57);
            this.TbNumberHoghugui.MaxLength = 255;
            this.TbNumberHoghugui.Name = "TbNumberHoghugui";
            this.TbNumberHoghugui.ReadOnly = true;
            this.TbNumberHoghugui.Size = new Size(203, 21);
            this.TbNumberHoghugui.TabIndex = 1;
            // 
            // LblNumberHoghugui
            // 
            this.LblNumberHoghugui.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblNumberHoghugui.AutoSize = true;
            this.LblNumberHoghugui.Location = new Point(389, 60);
            this.LblNumberHoghugui.Name = "LblNumberHoghugui";
            this.LblNumberHoghugui.Size = new Size(58, 13);
            this.LblNumberHoghugui.TabIndex = 0;
            this.LblNumberHoghugui.Text = "شماره حقوقی :";
            // 
            // RdoHojjatNameAsnaf
            // 
            this.RdoHojjatNameAsnaf.AccessibleName = "HojjatNameAsnaf";
            this.RdoHojjatNameAsnaf.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RdoHojjatNameAsnaf.BackColor = Color.FromArgb(255, 255, 192);
            this.RdoHojjatNameAsnaf.Location = new Point(16, 30);
            this.RdoHojjatNameAsnaf.MaxLength = 255;
            this.RdoHojjatNameAsnaf.Name = "RdoHojjatNameAsnaf";
            this.RdoHojjatNameAsnaf.ReadOnly = true;
            this.RdoHojjatNameAsnaf.Size = new Size(368, 21);
            this.RdoHojjatNameAsnaf.TabIndex = 0;
            // 
            // LblHojjatNameAsnaf
            // 
            this.LblHojjatNameAsnaf.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LblHojjatNameAsnaf.AutoSize = true;
            this.LblHojjatNameAsnaf.Location = new Point(389, 33);
            this.LblHojjatNameAsnaf.Name = "LblHojjatNameAsnaf";
            this.LblHojjatNameAsnaf.Size = new Size(52, 13);
            this.LblHojjatNameAsnaf.TabIndex = 0;
            this.LblHojjatNameAsnaf.Text = "کارگاه :";
            // 
            // BimehDisketForm
            // 
            this.AcceptButton = this.ExportButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new Size(489, 361);
            this.Controls.Add(this.GbInfo);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.GbOutput);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(505, 400);
            this.Name = "BimehDisketForm";
            this.Text = "دیسکت بیمه";
            this.Load += new EventHandler(this.General_Load);
            this.GbOutput.ResumeLayout(false);
            this.GbOutput.PerformLayout();
            this.GbInfo.ResumeLayout(false);
            this.GbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
