/*
 * Builds an HTML table report of assets that have no purchase-factor link and no acceptance
 * request factor. The rows can be narrowed by unit or person, field, plate code, owner, holder and
 * a date range, and sorted by two chosen columns. _Load fills the combo boxes from the database
 * and restores the sort and hidden-column settings saved under the form's Text.
 * btnCreateReport_Click assembles WHERE and ORDER BY fragments and runs the query through
 * Utils.GetDateCmd. It then projects each row onto the checked CBL columns and renders the result
 * into WebPrint with HtmlPrintBuilder. headerList and reportList keep the last report for Excel
 * export, and the CBL caption order must stay in step with the row-filling order and with
 * EnglishToPersian.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Data;
using ValdaLor.Controls;
using System.Drawing;

namespace TalveBex.Report
{
    public class AssetUnallocReportForm : LocalForm
    {
        /// <summary>
        /// Captions of the columns checked when the last report was built. Null until
        /// btnCreateReport_Click gets past its empty-selection check.
        /// </summary>
        List<string> headerList;
        /// <summary>
        /// One string array per report row, each holding headerList.Count cells in CBL order.
        /// </summary>
        List<string[]> reportList;

        /// <summary>
        /// ID and name pair used as a combo item for units, cbPerson and fields; ToString supplies
        /// the shown text, and ID 0 marks the "all" entry.
        /// </summary>
        private class cUnit
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Combo item for cbUnitAlloc and cbPersonAlloc. Being a struct, casting SelectedItem to it
        /// unboxes a copy, and the cast is only tried when SelectedIndex &gt; 0 because index 0
        /// holds a cUnit or a plain string.
        /// </summary>
        private struct cPerson
        {
            public int ID;
            public string Name;
            public int Value;
            public string Text;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// The setter keeps myAsc1, btnProp1's arrow image and its tooltip in step; Filter reads
        /// the getter to decide whether the first ORDER BY key gets DESC.
        /// </summary>
        protected bool Asc1
        {
            get { return myAsc1; }
            set
            {
                myAsc1 = value;
                btnProp1.Image = (myAsc1 ?
                    Properties.Resources.up_1_16 :
                    Properties.Resources.down_1_16);
                toolTip.SetToolTip(btnProp1, (value ? "صعودی" : "نزولی"));
            }
        }

        /// <summary>
        /// Same as Asc1 but for btnProp2 and the second ORDER BY key.
        /// </summary>
        protected bool Asc2
        {
            get { return myAsc2; }
            set
            {
                myAsc2 = value;
                btnProp2.Image = (myAsc2 ?
                    Properties.Resources.up_1_16 :
                    Properties.Resources.down_1_16);
                toolTip.SetToolTip(btnProp2, (value ? "صعودی" : "نزولی"));
            }
        }

        /// <summary>
        /// Both start ascending until LoadCustomRecord assigns the saved directions through the
        /// properties.
        /// </summary>
        private bool myAsc1 = true;
        private bool myAsc2 = true;

        /// <summary>
        /// Fonts are applied after InitializeComponent so they replace the designer fonts, and CBL
        /// is passed to Utils.EditCheckedListCurrency before _Load reads its items.
        /// </summary>
        public AssetUnallocReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            btnCheck.Font = ControlTools.GetSoftwareFont();
            TLP.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref CBL);
        }

        /// <summary>
        /// Runs once on load: sets default selections, fills the combos from four readers on one
        /// shared connection, then applies saved settings. The connection is closed before the
        /// selection handlers run, because those handlers open and close it themselves.
        /// </summary>
        private void _Load(object sender, EventArgs e)
        {
            // Setting cbTypeAlloc to 0 fires its handler, which shows cbField; cpFilter index 0
            // makes its handler do nothing, so the dates set below stand.
            cbTypeAlloc.SelectedIndex = 0;
            cpFilter.SelectedIndex = 0;

            // PaperSize 1 selects orientation index 1 and PaperSize 2 selects index 0; any other
            // value leaves none selected, which the report treats like index 0 since only index 1
            // changes the format flag.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cbPaperOrientation.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cbPaperOrientation.SelectedIndex = 0;
            }

            // Default range runs from one year before today up to today.
            pdtxtDateSt.Value = DateTime.Today.AddYears(-1);
            pdtxtDateEnd.Value = DateTime.Today;
            // DateLanguage 1 turns off the Persian display format on both pickers.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                pdtxtDateSt.UsePersianFormat = false;
                pdtxtDateEnd.UsePersianFormat = false;
            }

            // Every column starts checked. Items from index 1 on are copied into both sort combos,
            // so sort-combo index n is CBL item n+1, and the row-number column (index 0) can never
            // be a sort key.
            for (int i = 0; i < CBL.Items.Count; i++)
            {
                CBL.SetItemChecked(i, true);
                if (i != 0)
                {
                    cbProp1.Items.Add(CBL.Items[i]);
                    cbProp2.Items.Add(CBL.Items[i]);
                }
            }

            string PersonFilter = "";
            // In the AS software with PersonSeparation 2, persons of PersonType 1 are left out of
            // the person lists here and in cbUnitAlloc_SelectedIndexChanged.
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS && Utils.DisplayData.PersonSeparation == 2)
                PersonFilter = " AND (Person.PersonType <> 1) ";
            //---------------------------------------------- FillComboUnit
            cUnit unit = new cUnit();
            // One "all" entry with ID 0 goes to both cbUnit and cbUnitAlloc. In cbUnitAlloc it is
            // the only cUnit among cPerson items.
            unit.Name = "تمام دستگاهها";
            unit.ID = 0;
            cbUnit.Items.Add(unit);
            cbUnitAlloc.Items.Add(unit);

            // Utils.OpenConnection is called before SqlHelper.Connection is used. Each reader is
            // closed before the next command runs on the same connection.
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(
                "SELECT UnitName, UnitID" +
                " FROM     TblUnit" +
                " WHERE  (UnitTypeID = 2)" +
                " ORDER BY UnitName",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            // Only units of UnitTypeID 2 reach cbUnit, ordered by name.
            while (reader.Read())
            {
                unit = new cUnit();
                unit.Name = reader["UnitName"].ToString();
                unit.ID = (int)reader["UnitID"];
                cbUnit.Items.Add(unit);
            }
            reader.Close();

            // Every named person, after the optional PersonType filter, becomes an owner choice in
            // cbUnitAlloc. Their IDs later feed the TblAsset.OwnerID condition.
            reader = new OleDbCommand("SELECT PersonID, PersonName" +
                " FROM (SELECT PersonID, PersonName FROM dbo.Person WHERE dbo.Person.PersonName IS NOT NULL " + PersonFilter + ") AS DT" +
                " ORDER BY PersonName",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                cPerson person = new cPerson();
                person.ID = (int)reader["PersonID"];
                person.Name = reader["PersonName"].ToString();
                cbUnitAlloc.Items.Add(person);
            }
            reader.Close();
            //----------------------------------------------
            cbField.Items.Add("همه فیلدها");
            cbFieldAlloc.Items.Add("همه فیلدها");
            reader = new OleDbCommand("SELECT FieldID, FieldName, FieldCode" +
                " FROM     TblField" +
                " ORDER BY FieldName",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                cbField.Items.Add(new cUnit
                {
                    Name = reader["FieldName"].ToString(),
                    ID = (int)reader["FieldID"]
                });

                if (reader["FieldCode"].ToString() != "")
                    cbFieldAlloc.Items.Add(new cUnit
                    {
                        Name = reader["FieldCode"].ToString(),
                        ID = (int)reader["FieldID"]
                    });
            }
            reader.Close();
            //----------------------------------------------

            CustomSort cs = CustomSort.Get(Text);
            // Saved sort and hidden-column settings are read here, keyed by the form caption, and
            // applied only after the combos have items.
            var csl = CustomShow.GetList(Text);

            TalveBex.Common.SqlHelper.Connection.Close();
            // Selecting index 0 in cbUnitAlloc fires cbUnitAlloc_SelectedIndexChanged, which fills
            // cbPersonAlloc.
            cbUnitAlloc.SelectedIndex = 0;
            cbUnit.SelectedIndex = 0;
            cbField.SelectedIndex = 0;
            cbFieldAlloc.SelectedIndex = 0;
            // Explicit call fills cbPerson for the current cbUnit selection before the form is
            // shown.
            cbUnit_SelectedIndexChanged(sender, e);

            LoadCustomRecord(cs, csl);
        }

        /// <summary>
        /// Sort combos default to indexes 1 and 2, which are the third and fourth CBL captions. A
        /// saved name not found in a combo keeps that default, while the saved directions are
        /// always taken. The local Asc1 and Asc2 shadow the properties, which are assigned through
        /// this. so the buttons update.
        /// </summary>
        private void LoadCustomRecord(CustomSort cs, List<CustomShow> csl)
        {
            int i = 1;
            int j = 2;
            bool Asc1 = true;
            bool Asc2 = true;
            if (cs != null)
            {
                var index = cbProp1.Items.IndexOf(cs.Level1Name);
                if (index >= 0)
                {
                    i = index;
                }
                Asc1 = cs.Level1Asc;
                index = cbProp2.Items.IndexOf(cs.Level2Name);
                if (index >= 0)
                {
                    j = index;
                }
                Asc2 = cs.Level2Asc;
                // csl holds the captions saved as unchecked by btnUseForAll_Click. They are only
                // unchecked when the saved record asks for custom display.
                if (cs.UseCustomShow)
                {
                    foreach (CustomShow item in csl)
                    {
                        index = CBL.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0)
                        {
                            CBL.SetItemChecked(index, false);
                        }
                    }
                }
            }
            // Selections and directions are assigned only after every lookup is done, so a partly
            // found record still yields a full state.
            cbProp1.SelectedIndex = i;
            this.Asc1 = Asc1;
            cbProp2.SelectedIndex = j;
            this.Asc2 = Asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. Text from "/" onward is cut with
        /// Substring(0, k - 1); for example "abc /x" has k = 4 and becomes "abc". Each remaining
        /// caption is mapped by EnglishToPersian, and a key that maps to "" is skipped. Picking
        /// item name descending then price ascending yields " ORDER BY dbo.TblAsset.Title DESC  ,
        /// dbo.AcceptanceRequestFactorItem.Price".
        /// </summary>
        private string Filter()
        {
            string i = cbProp1.Text;
            string j = cbProp2.Text;
            int k = i.IndexOf("/");
            if (k > 0)
            {
                i = i.Substring(0, k - 1);
            }
            k = j.IndexOf("/");
            if (k > 0)
            {
                j = j.Substring(0, k - 1);
            }
            string l = EnglishToPersian(i);
            string m = EnglishToPersian(j);
            // When neither key maps to a column, no ORDER BY is appended to the query.
            if (String.IsNullOrEmpty(l) && String.IsNullOrEmpty(m))
            {
                return "";
            }
            string f = " ORDER BY ";
            if (l != "")
            {
                f += l;
                if (!this.Asc1)
                {
                    f += " DESC ";
                }
            }
            if (l != "" && m != "")
            {
                f += " , ";
            }
            if (m != "")
            {
                f += m;
                if (!this.Asc2)
                {
                    f += " DESC ";
                }
            }
            return f;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The print, preview and page-setup buttons all act on whatever document WebPrint
            // currently holds.
            WebPrint.ShowPrintDialog();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
            WebPrint.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            WebPrint.ShowPageSetupDialog();
        }

        /// <summary>
        /// Builds and renders the report. It fills headerList and reportList and sets
        /// WebPrint.DocumentText, which the Excel and PDF exports check before running. Both
        /// btnCreateReport and btnCheck are wired to this handler.
        /// </summary>
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            // With no column checked it shows a message and returns, leaving the previous report
            // lists untouched.
            if (CBL.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("خواهشمند است حداقل یک عنوان از گزارش را جهت نمایش در قسمت حاشیه بالای گزارش انتخاب نمایید", "عدم انتخاب عنوان گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Fresh lists on each run, so an export only ever sees the latest report.
            headerList = new List<string>();
            reportList = new List<string[]>();

            // cbUnit and cbPerson hold only cUnit items, and index 0 of each has ID 0 meaning
            // "all".
            cUnit unit = (cUnit)cbUnit.SelectedItem;
            cUnit person = (cUnit)cbPerson.SelectedItem;
            //------------------------------------Paramets
            Nullable<DateTime> DateSt = pdtxtDateSt.Value;
            Nullable<DateTime> DateEnd = pdtxtDateEnd.Value;
            bool UsePersianFormat = true;

            // Orientation index 1 switches the HTML builder to non-Persian format; any other index
            // keeps it on.
            if (cbPaperOrientation.SelectedIndex == 1)
                UsePersianFormat = false;

            string Filters = "";
            string FilterTitle = "";
            string FilterPerson = "";
            // A chosen unit with "all persons" filters on UnitId; a chosen person filters on
            // PersonID instead. The two cases produce different title texts.
            if (unit.ID != 0)
            {
                if (person.ID == 0)//Unit
                {
                    Filters = " [TblUnit].[UnitId] = " + unit.ID.ToString() + "";
                    FilterTitle = " واحد/ایستگاه: " + unit.Name;
                }
                else//Person
                {
                    Filters = " [PersonID] = " + person.ID.ToString() + "";
                    FilterPerson = " پرسنل: " + person.Name;
                }
            }

            // filterIndex stays 0 for "all" or plate mode. It becomes -1 when the selected item
            // cannot be cast to cUnit.
            int filterIndex = 0;
            string filterText = "";
            if (cbTypeAlloc.SelectedIndex == 0)//Field
            {
                if (cbField.SelectedIndex > 0)
                {
                    filterText = " زمینه: " + cbField.Text;
                    try
                    {
                        filterIndex = ((cUnit)cbField.SelectedItem).ID;
                    }
                    catch
                    {
                        filterIndex = -1;
                    }
                }
            }
            else if (cbTypeAlloc.SelectedIndex == 1)
            {
                if (cbFieldAlloc.SelectedIndex > 0)
                {
                    filterText = " پرسنل: " + cbFieldAlloc.Text;
                    try
                    {
                        filterIndex = ((cUnit)cbFieldAlloc.SelectedItem).ID;
                    }
                    catch
                    {
                        filterIndex = -1;
                    }
                }
            }
            else
            {
                // Plate mode matches TblAsset.Title with LIKE, with single quotes doubled inside
                // the N'' literal.
                if (!String.IsNullOrEmpty(txtbCodeAlloc.Text))
                {
                    filterText = " کد پلاک: " + txtbCodeAlloc.Text.Trim();
                    Filters = Filters + " AND (dbo.TblAsset.Title like N'%" + txtbCodeAlloc.Text.Trim().Replace("'", "''") + "%')";
                }
            }

            // A non-zero filterIndex replaces Filters outright with the field condition, so any
            // unit, person or plate condition built above is dropped.
            if (filterIndex != 0)
            {
                Filters = " TblAsset.FieldID = " + filterIndex.ToString() + "";
            }
            //------------------------------------
            string TUnitCode = "", TUnitTitle = "";
            // Owner condition from cbUnitAlloc. Index 0 is the "all" cUnit, so the cPerson cast is
            // only tried above 0, and a failed cast leaves both strings empty.
            if (cbUnitAlloc.SelectedIndex > 0)
            {
                try
                {
                    cPerson MyComboU = (cPerson)cbUnitAlloc.SelectedItem;
                    TUnitCode = " AND (dbo.TblAsset.OwnerID = " + MyComboU.ID.ToString() + ")";
                    TUnitTitle = " مسئول: " + MyComboU.Name;
                }
                catch
                {
                }
            }
            //------------------------------------
            string FPersonCode = "";
            string FPersonTitle = "";
            // Holder condition on TblAsset.PersonID from cbPersonAlloc, guarded the same way since
            // its index 0 is a plain string.
            if (cbPersonAlloc.SelectedIndex > 0)
            {
                try
                {
                    cPerson MyComboP = (cPerson)cbPersonAlloc.SelectedItem;
                    FPersonCode = " AND (dbo.TblAsset.PersonID = " + MyComboP.ID.ToString() + ")";
                    FPersonTitle = " پرسنل: " + MyComboP.Name;
                }
                catch
                {
                }
            }
            //------------------------------------
            string Asset_ReportData = "فیلترها:" + TUnitTitle + FPersonTitle + FilterTitle + FilterPerson;
            // When a field or plate text exists, the header is rebuilt from owner, holder and that
            // text only, dropping the unit and person titles.
            if (filterText != "")
                Asset_ReportData = "فیلترها:" + TUnitTitle + FPersonTitle + filterText;

            // Each bound present is shown as a Shamsi long date; a missing bound is left out of
            // the header.
            if (DateSt.HasValue)
                Asset_ReportData += " از تاریخ: " + DateTools.ToLongDate(DateTools.ToShamsi(DateSt.Value));

            if (DateEnd.HasValue)
                Asset_ReportData += " تا تاریخ: " + DateTools.ToLongDate(DateTools.ToShamsi(DateEnd.Value));
            //------------------------------------
            string[] TotalRow = new string[] { "جمع", "" };
            // The connection is opened before the reader runs and closed again after the loop.
            Utils.OpenConnection();
            // The outer joins reach from TblAsset to acceptance request factors and to purchase
            // factors. The WHERE keeps only rows where both PurchaseFactorAssetID and
            // AcceptanceRequestFactorID are null, and Filters, owner, holder and ORDER BY are
            // appended in that order. The factor date column and the picker range go to
            // Utils.GetDateCmd.
            OleDbDataReader reader = Utils.GetDateCmd("SELECT dbo.TblAsset.Title AS Kala, dbo.TblAsset.SerialNumber AS SN, dbo.TblAsset.AssurancePolicyNo AS PolicyNo, dbo.TblAsset.RequestFactorNo, dbo.TblAsset.ImportCustomNo AS ImportNo, dbo.TblAsset.Code AS AssetCode, dbo.TblField.FieldName AS Field, dbo.TblAcceptanceRequestFactor.AcceptanceRequestFactorID AS RFNo, dbo.TblAcceptanceRequestFactor.AcceptanceRequestFactorTitle AS RFTitle, dbo.AcceptanceRequestFactorItem.Price, dbo.AcceptanceRequestFactorItem.Quantity, dbo.TblProperty.PropertyName AS Property, dbo.TblAcceptanceRequestFactor.Date, dbo.AcceptanceRequestFactorItem.ArticleNumber AS ArticleCode, dbo.TblAcceptanceRequestFactor.AcceptanceRequestFactorCode AS RFCode, dbo.TblAcceptance.AcceptanceAmount" +
                " FROM            dbo.TblAcceptance RIGHT OUTER JOIN" +
                " dbo.TblAcceptanceRequestFactor RIGHT OUTER JOIN" +
                " dbo.TblField INNER JOIN" +
                " dbo.TblAsset ON dbo.TblField.FieldID = dbo.TblAsset.FieldID LEFT OUTER JOIN" +
                " dbo.AcceptanceRequestFactorItemDetailAsset ON dbo.TblAsset.ID = dbo.AcceptanceRequestFactorItemDetailAsset.AssetID LEFT OUTER JOIN" +
                " dbo.AcceptanceRequestFactorItem ON dbo.AcceptanceRequestFactorItemDetailAsset.AcceptanceRequestFactorItemID = dbo.AcceptanceRequestFactorItem.AcceptanceRequestFactorItemID ON dbo.TblAcceptanceRequestFactor.AcceptanceRequestFactorID = dbo.AcceptanceRequestFactorItem.AcceptanceRequestFactorID ON dbo.TblAcceptance.AcceptanceRequestFactorID = dbo.TblAcceptanceRequestFactor.AcceptanceRequestFactorID LEFT OUTER JOIN" +
                " dbo.TblProperty ON dbo.TblField.PropertyID = dbo.TblProperty.PropertyID LEFT OUTER JOIN" +
                " dbo.PurchaseFactorAsset INNER JOIN" +
                " dbo.PurchaseFactorItemAsset ON dbo.PurchaseFactorAsset.PurchaseFactorAssetID = dbo.PurchaseFactorItemAsset.PurchaseFactorAssetID RIGHT OUTER JOIN" +
                " dbo.PurchaseFactorItem ON dbo.PurchaseFactorAsset.PurchaseFactorAssetID = dbo.PurchaseFactorItem.PurchaseFactorAssetID ON dbo.TblAsset.ID = dbo.PurchaseFactorItemAsset.AssetID" +
                " WHERE ((dbo.PurchaseFactorAsset.PurchaseFactorAssetID Is Null) AND (dbo.TblAcceptanceRequestFactor.AcceptanceRequestFactorID Is Null))" +
                "" + Filters + TUnitCode + FPersonCode + " " + Filter(),
                "dbo.TblAcceptanceRequestFactor.Date", DateSt, DateEnd).ExecuteReader();

            // Headers follow CBL order because CheckedItems is enumerated in list order, which
            // matches the projection loop below.
            foreach (string v in CBL.CheckedItems)
                headerList.Add(v);

            // SumColumn totals Price over all rows. CheckStore stays true only while every row's
            // Field equals the first row's Field, captured once through TempCheck.
            double SumColumn = 0;
            bool CheckStore = true;
            bool TempCheck = true;
            string TempStore = "";
            int TempCounter = 0;
            while (reader.Read())
            {
                if (TempCheck)
                {
                    TempStore = reader["Field"].ToString();
                    TempCheck = false;
                }

                if (TempStore != reader["Field"].ToString())
                    CheckStore = false;

                // Price is parsed from its text form; rows priced 1200 and 800 give SumColumn
                // 2000.
                SumColumn = SumColumn + double.Parse(reader["Price"].ToString());

                TempCounter++;
                int columnIndex = 0;

                // DataRow has one slot per CBL item, filled in CBL caption order: the counter
                // first and the price last. A new CBL item needs an assignment at the same
                // position.
                string[] DataRow = new string[CBL.Items.Count];
                DataRow[columnIndex++] = TempCounter.ToString();
                DataRow[columnIndex++] = reader["Kala"].ToString();
                DataRow[columnIndex++] = reader["SN"].ToString();
                DataRow[columnIndex++] = reader["PolicyNo"].ToString();
                DataRow[columnIndex++] = reader["ImportNo"].ToString();
                DataRow[columnIndex++] = reader["ArticleCode"].ToString();
                DataRow[columnIndex++] = reader["RequestFactorNo"].ToString();
                DataRow[columnIndex++] = reader["RFCode"].ToString();
                DataRow[columnIndex++] = reader["RFTitle"].ToString();
                DataRow[columnIndex++] = reader["Property"].ToString();
                DataRow[columnIndex++] = reader["Field"].ToString();
                // The factor date text is parsed back to DateTime and converted to Shamsi for
                // display.
                DataRow[columnIndex++] = DateTools.ToShamsi(DateTime.Parse(reader["Date"].ToString()));
                DataRow[columnIndex++] = reader["Quantity"].ToString();
                DataRow[columnIndex++] = reader["AcceptanceAmount"].ToString();
                DataRow[columnIndex++] = reader["AssetCode"].ToString();
                DataRow[columnIndex++] = reader["RFNo"].ToString();
                DataRow[columnIndex++] = Utils.ToNumberString(double.Parse(reader["Price"].ToString()), false);
                int TempColumnIndex = 0;
                string[] TempDataRow = new string[headerList.Count];
                // Projection keeps only checked positions in order; with items 0, 1 and 16
                // checked, the row becomes [counter, Kala, formatted price].
                for (int i = 0; i < CBL.Items.Count; i++)
                    if (CBL.GetItemChecked(i))
                    {
                        TempDataRow[TempColumnIndex] = DataRow[i];
                        TempColumnIndex++;
                    }
                reportList.Add(TempDataRow);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            //-----------------------Footer--------------------------------//
            bool Show = true;
            // The total cell is filled only when the last column (price) is checked and every row
            // shares one Field; otherwise TotalRow becomes null and no total row is rendered. With
            // zero rows CheckStore stays true, so a total is still produced from a sum of 0.
            if (CBL.GetItemChecked(CBL.Items.Count - 1) & CheckStore)
            {
                TotalRow[1] = Utils.ToNumberString(SumColumn, false);
                Show = false;
            }
            if (Show)
                TotalRow = null;
            // WebPrint is refreshed before its DocumentText is replaced with the newly built HTML.
            WebPrint.Refresh();
            WebPrint.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(
                Asset_ReportData,
                headerList,
                reportList, TotalRow, UsePersianFormat, null);
        }

        /// <summary>
        /// Refills cbPerson with an "all" entry plus the persons joined to the selected unit
        /// through TblUnitIdentity. For the "all units" entry the query runs with UnitID = 0. The
        /// handler opens and closes its own connection and ends by selecting index 0.
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            cUnit MyComboU = (cUnit)cbUnit.SelectedItem;
            cbPerson.Items.Clear();
            //---------------------------------------------- FillComboPerson
            cUnit person = new cUnit();
            person.Name = "تمام پرسنل";
            person.ID = 0;
            cbPerson.Items.Add(person);

            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(
                "SELECT dbo.Person.PersonName, dbo.Person.PersonID" +
                " FROM dbo.TblUnitIdentity INNER JOIN dbo.Person ON dbo.TblUnitIdentity.PersonID = dbo.Person.PersonID"
                 + " WHERE dbo.TblUnitIdentity.UnitID = " + MyComboU.ID.ToString(),
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                person = new cUnit();
                person.Name = reader["PersonName"].ToString();
                person.ID = (int)reader["PersonID"];
                cbPerson.Items.Add(person);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cbPerson.SelectedIndex = 0;
        }

        /// <summary>
        /// Excel export needs a rendered document and at least one header. It writes headerList and
        /// reportList, not the HTML, and only after the save dialog returns OK.
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            if (WebPrint.DocumentText == "" ||
            headerList.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش تهیه نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else if (SaveReport.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(SaveReport.FileName, headerList, reportList);
        }

        /// <summary>
        /// PDF export renders from the WebPrint control itself, once a report exists.
        /// </summary>
        private void btnToPdf_Click(object sender, EventArgs e)
        {
            if (WebPrint.DocumentText == "")
            {
                MessageBoxFa.Show("خطا: ابتدا گزارش تهیه نمایید", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(WebPrint);
            }
        }

        /// <summary>
        /// Wired to cpFilter's SelectedIndexChanged. Any quick-range choice above 0 asks
        /// Utils.SetDates for the bounds and copies them into both pickers; index 0 leaves the
        /// dates as they are.
        /// </summary>
        private void cbProp1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cpFilter.SelectedIndex > 0)
            {
                DateTime? pDateSt = DateTime.Today;
                DateTime? pDateEnd = DateTime.Today;
                Utils.SetDates(cpFilter.SelectedIndex, ref pDateSt, ref pDateEnd);
                pdtxtDateSt.Value = pDateSt;
                pdtxtDateEnd.Value = pDateEnd;
            }
        }

        /// <summary>
        /// Shows only the input matching the filter mode: field name, field code or plate text.
        /// btnCreateReport_Click reads the same index to pick which control to use.
        /// </summary>
        private void cbTypeAlloc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTypeAlloc.SelectedIndex == 0)
            {
                cbField.Visible = true;
                cbFieldAlloc.Visible = txtbCodeAlloc.Visible = false;
            }
            else if (cbTypeAlloc.SelectedIndex == 1)
            {
                cbFieldAlloc.Visible = true;
                cbField.Visible = txtbCodeAlloc.Visible = false;
            }
            else
            {
                txtbCodeAlloc.Visible = true;
                cbField.Visible = cbFieldAlloc.Visible = false;
            }
        }

        /// <summary>
        /// Collapses or restores the left settings panel, swapping the arrow image to match.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnShow.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnShow.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Checks every column; the choice only takes effect on the next report build.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CBL.Items.Count; i++)
            {
                CBL.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every column, which makes the next report build stop at its empty-selection
        /// message.
        /// </summary>
        private void btnUnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CBL.Items.Count; i++)
            {
                CBL.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Shows or hides both filter tool strips together, flipping the arrow image.
        /// </summary>
        private void btnPropertySplash_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = toolStrip3.Visible = false;
                btnPropertySplash.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = toolStrip3.Visible = true;
                btnPropertySplash.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Flipping through the property also refreshes the button image and tooltip.
        /// </summary>
        private void btnProp1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnProp2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the sort choices and hidden columns under the form's Text. A missing record is
        /// inserted and its returned ID kept; an existing one is updated under its own ID.
        /// Unchecked captions are stored through CustomShow.InsertGroup. UseCustomShow is always
        /// true here, so LoadCustomRecord will reapply the hidden columns.
        /// </summary>
        private void btnUseForAll_Click(object sender, EventArgs e)
        {
            CustomSort item = CustomSort.Get(Text);
            CustomSort cs = new CustomSort(0, Text)
            {
                Level1Name = cbProp1.Text,
                Level1Asc = Asc1,
                Level2Name = cbProp2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            // Sort names are saved as the full combo text. LoadCustomRecord matches them back with
            // IndexOf against the combo items.
            if (item == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = item.ID;
                CustomSort.Update(cs);
            }

            List<CustomShow> lstItem = new List<CustomShow>();
            for (int i = 0; i < CBL.Items.Count; i++)
            {
                if (!CBL.GetItemChecked(i))
                {
                    CustomShow cs2 = new CustomShow
                    {
                        FormName = Text,
                        ColumnNameFa = (string)CBL.Items[i]
                    };
                    lstItem.Add(cs2);
                }
            }
            CustomShow.InsertGroup(Text, lstItem);
            MessageBoxFa.Show("تنظیمات با موفقیت ذخیره شد", "ذخیره تنظیمات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Restores the saved column set by checking all, then unchecking the stored captions,
        /// without looking at UseCustomShow.
        /// </summary>
        private void btnUseDefaultForAll_Click(object sender, EventArgs e)
        {
            var sk = CustomShow.GetList(Text);

            for (int i = 0; i < CBL.Items.Count; i++)
            {
                CBL.SetItemChecked(i, true);
            }
            foreach (CustomShow item in sk)
            {
                var index = CBL.Items.IndexOf(item.ColumnNameFa);
                if (index >= 0)
                {
                    CBL.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Maps a column caption to the SQL expression used in ORDER BY. Some entries are
        /// table-qualified columns; others are SELECT aliases such as RFCode, Property, Field, RFNo
        /// and ArticleCode, which SQL Server accepts in ORDER BY. The row-number caption and any
        /// unknown text map to "".
        /// </summary>
        private string EnglishToPersian(string src)
        {
            string f = "";
            switch (src)
            {
                case "نام کالا":
                    f = "dbo.TblAsset.Title";
                    break;
                case "شماره سریال":
                    f = "dbo.TblAsset.SerialNumber";
                    break;
                case "شماره بیمه نامه":
                    f = "dbo.TblAsset.AssurancePolicyNo";
                    break;
                case "شماره گمرکی":
                    f = "dbo.TblAsset.ImportCustomNo";
                    break;
                case "کد مقاله":
                    f = "ArticleCode";
                    break;
                case "شماره فاکتور خرید":
                    f = "dbo.TblAsset.RequestFactorNo";
                    break;
                case "شماره فاکتور":
                    f = "RFCode";
                    break;
                case "عنوان فاکتور":
                    f = "AcceptanceRequestFactorTitle";
                    break;
                case "نوع دارایی":
                    f = "Property";
                    break;
                case "زمینه":
                    f = "Field";
                    break;
                case "تاریخ فاکتور":
                    f = "dbo.TblAcceptanceRequestFactor.Date";
                    break;
                case "تعداد":
                    f = "dbo.AcceptanceRequestFactorItem.Quantity";
                    break;
                case "تعداد صورتحساب":
                    f = "dbo.TblAcceptance.AcceptanceAmount";
                    break;
                case "کد اموال":
                    f = "dbo.TblAsset.Code";
                    break;
                case "شماره درخواست":
                    f = "RFNo";
                    break;
                case "هزینه":
                    f = "dbo.AcceptanceRequestFactorItem.Price";
                    break;
            }
            return f;
        }

        /// <summary>
        /// Rebuilds cbPersonAlloc with an "all" string plus named persons whose Person.UnitID
        /// equals the ID of the selected cbUnitAlloc item. It applies the same PersonType rule as
        /// _Load, appends the mobile number when ShowMobile is 2 and one exists, and selects index
        /// 0 so no holder filter applies until one is picked.
        /// </summary>
        private void cbUnitAlloc_SelectedIndexChanged(object sender, EventArgs e)
        {
            string PersonFilter = "";
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS && Utils.DisplayData.PersonSeparation == 2)
                PersonFilter = " AND (Person.PersonType <> 1) ";

            string FUnit = "";
            if (cbUnitAlloc.SelectedIndex > 0)
            {
                try
                {
                    cPerson MyComboU = (cPerson)cbUnitAlloc.SelectedItem;
                    FUnit = " AND (dbo.Person.UnitID = " + MyComboU.ID.ToString() + ")";
                }
                catch
                {
                }
            }

            cbPersonAlloc.Items.Clear();
            cbPersonAlloc.Items.Add("همه پرسنل");
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT PersonID, PersonName, Mobile" +
                        " FROM (SELECT PersonID, PersonName, Mobile FROM dbo.Person WHERE dbo.Person.PersonName IS NOT NULL " + FUnit + PersonFilter + ") AS DT" +
                        " ORDER BY PersonName",
                        TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                cPerson person = new cPerson();
                person.ID = (int)reader["PersonID"];
                person.Name = reader["PersonName"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "")
                    person.Name = person.Name + " - " + reader["Mobile"].ToString();
                cbPersonAlloc.Items.Add(person);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cbPersonAlloc.SelectedIndex = 0;
        }

        /// <summary>
        /// Disposes the designer container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows نماینده شکل طراحی
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintView;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCreateReport;
        private System.Windows.Forms.ToolStripComboBox cbPaperOrientation;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Caption order here defines the report column order that btnCreateReport_Click fills and
        /// EnglishToPersian maps.
        /// </summary>
        private System.Windows.Forms.CheckedListBox CBL;
        /// <summary>
        /// Holds the rendered report; its DocumentText is "" until the first build, which the
        /// export handlers check.
        /// </summary>
        private System.Windows.Forms.WebBrowser WebPrint;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.SaveFileDialog SaveReport;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lblReport;
        private System.Windows.Forms.ToolStripComboBox cbUnit;
        private System.Windows.Forms.ToolStripLabel lbl3;
        private System.Windows.Forms.ToolStripComboBox cbPerson;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private ValdaLor.ToolStripEasyDateTime pdtxtDateSt;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private ValdaLor.ToolStripEasyDateTime pdtxtDateEnd;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private System.Windows.Forms.ToolStripComboBox cpFilter;
        private System.Windows.Forms.ToolStripComboBox cbTypeAlloc;
        private EasyCompletionToolStripComboBox cbField;
        private EasyCompletionToolStripComboBox cbFieldAlloc;
        private System.Windows.Forms.ToolStripButton btnShow;
        private System.Windows.Forms.ToolStripTextBox txtbCodeAlloc;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ToolStripButton btnPropertySplash;
        private System.Windows.Forms.GroupBox GroupFilter;
        private System.Windows.Forms.TableLayoutPanel TLP;
        private System.Windows.Forms.Button btnProp2;
        private System.Windows.Forms.ComboBox cbProp1;
        private System.Windows.Forms.ComboBox cbProp2;
        private System.Windows.Forms.Button btnProp1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private EasyCompletionToolStripComboBox cbUnitAlloc;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private EasyCompletionToolStripComboBox cbPersonAlloc;
        #endregion

        /// <summary>
        /// Designer layout. It defines the CBL captions, the three filter modes and the quick date
        /// ranges, and wires the events: cpFilter to cbProp1_SelectedIndexChanged, and both report
        /// buttons to btnCreateReport_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetUnallocReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintView = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cbPaperOrientation = new System.Windows.Forms.ToolStripComboBox();
            this.btnCreateReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.btnPropertySplash = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CBL = new System.Windows.Forms.CheckedListBox();
            this.GroupFilter = new System.Windows.Forms.GroupBox();
            this.TLP = new System.Windows.Forms.TableLayoutPanel();
            this.btnProp2 = new System.Windows.Forms.Button();
            this.cbProp1 = new System.Windows.Forms.ComboBox();
            this.cbProp2 = new System.Windows.Forms.ComboBox();
            this.btnProp1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.WebPrint = new System.Windows.Forms.WebBrowser();
            this.SaveReport = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.lblReport = new System.Windows.Forms.ToolStripLabel();
            this.cbUnit = new System.Windows.Forms.ToolStripComboBox();
            this.lbl3 = new System.Windows.Forms.ToolStripLabel();
            this.cbPerson = new System.Windows.Forms.ToolStripComboBox();
            this.cbTypeAlloc = new System.Windows.Forms.ToolStripComboBox();
            this.cbField = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.cbFieldAlloc = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.txtbCodeAlloc = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnShow = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbUnitAlloc = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.cbPersonAlloc = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.pdtxtDateSt = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.pdtxtDateEnd = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.cpFilter = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.GroupFilter.SuspendLayout();
            this.TLP.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "صفحه آرائی مدرک";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(87, 22);
            this.btnPrintView.Text = "پیش نمایش چاپ";
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintView,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cbPaperOrientation,
            this.btnCreateReport,
            this.toolStripButton1,
            this.toolStripButton4,
            this.btnPropertySplash});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "<";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cbPaperOrientation
            // 
            this.cbPaperOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaperOrientation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPaperOrientation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPaperOrientation.Items.AddRange(new object[] {
            "A4 طولی",
            "A5 عرضی"});
            this.cbPaperOrientation.Name = "cbPaperOrientation";
            this.cbPaperOrientation.Size = new System.Drawing.Size(75, 25);
            // 
            // btnCreateReport
            // 
            this.btnCreateReport.Image = global::TalveBex.Properties.Resources.Report_16;
            this.btnCreateReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.Size = new System.Drawing.Size(60, 22);
            this.btnCreateReport.Text = "تهیه گزارش";
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(102, 22);
            this.toolStripButton1.Text = "خروجی مایکروسافت اکسل";
            this.toolStripButton1.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(92, 22);
            this.toolStripButton4.Text = "خروجی آکروبات";
            this.toolStripButton4.Click += new System.EventHandler(this.btnToPdf_Click);
            // 
            // btnPropertySplash
            // 
            this.btnPropertySplash.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPropertySplash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPropertySplash.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnPropertySplash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPropertySplash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPropertySplash.Name = "btnPropertySplash";
            this.btnPropertySplash.Size = new System.Drawing.Size(23, 22);
            this.btnPropertySplash.Click += new System.EventHandler(this.btnPropertySplash_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 75);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.CBL);
            this.splitContainer1.Panel1.Controls.Add(this.GroupFilter);
            this.splitContainer1.Panel1.Controls.Add(this.btnCheck);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.WebPrint);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1184, 336);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 9;
            // 
            // CBL
            // 
            this.CBL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBL.FormattingEnabled = true;
            this.CBL.Items.AddRange(new object[] {
            "ردیف",
            "نام کالا",
            "شماره سریال",
            "شماره بیمه نامه",
            "شماره گمرکی",
            "کد مقاله",
            "شماره فاکتور خرید",
            "شماره فاکتور",
            "عنوان فاکتور",
            "نوع دارایی",
            "زمینه",
            "تاریخ فاکتور",
            "تعداد",
            "تعداد صورتحساب",
            "کد اموال",
            "شماره درخواست",
            "هزینه"});
            this.CBL.Location = new System.Drawing.Point(0, 171);
            this.CBL.Name = "CBL";
            this.CBL.Size = new System.Drawing.Size(200, 143);
            this.CBL.TabIndex = 10;
            // 
            // GroupFilter
            // 
            this.GroupFilter.AutoSize = true;
            this.GroupFilter.Controls.Add(this.TLP);
            this.GroupFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupFilter.Location = new System.Drawing.Point(0, 60);
            this.GroupFilter.Name = "GroupFilter";
            this.GroupFilter.Size = new System.Drawing.Size(200, 111);
            this.GroupFilter.TabIndex = 34;
            this.GroupFilter.TabStop = false;
            this.GroupFilter.Text = "مقدار دهی به پرس و جو";
            // 
            // TLP
            // 
            this.TLP.AutoSize = true;
            this.TLP.ColumnCount = 2;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP.Controls.Add(this.btnProp2, 1, 2);
            this.TLP.Controls.Add(this.cbProp1, 0, 1);
            this.TLP.Controls.Add(this.cbProp2, 0, 2);
            this.TLP.Controls.Add(this.btnProp1, 1, 1);
            this.TLP.Controls.Add(this.label2, 0, 0);
            this.TLP.Controls.Add(this.label1, 1, 0);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TLP.Location = new System.Drawing.Point(3, 17);
            this.TLP.Margin = new System.Windows.Forms.Padding(1);
            this.TLP.Name = "TLP";
            this.TLP.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.TLP.RowCount = 3;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.Size = new System.Drawing.Size(194, 91);
            this.TLP.TabIndex = 23;
            // 
            // btnProp2
            // 
            this.btnProp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProp2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnProp2.Location = new System.Drawing.Point(1, 59);
            this.btnProp2.Margin = new System.Windows.Forms.Padding(1);
            this.btnProp2.Name = "btnProp2";
            this.btnProp2.Size = new System.Drawing.Size(48, 28);
            this.btnProp2.TabIndex = 32;
            this.btnProp2.UseVisualStyleBackColor = true;
            this.btnProp2.Click += new System.EventHandler(this.btnProp2_Click);
            // 
            // cbProp1
            // 
            this.cbProp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProp1.DropDownHeight = 300;
            this.cbProp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProp1.DropDownWidth = 142;
            this.cbProp1.FormattingEnabled = true;
            this.cbProp1.IntegralHeight = false;
            this.cbProp1.Location = new System.Drawing.Point(51, 29);
            this.cbProp1.Margin = new System.Windows.Forms.Padding(1);
            this.cbProp1.Name = "cbProp1";
            this.cbProp1.Size = new System.Drawing.Size(142, 22);
            this.cbProp1.TabIndex = 30;
            // 
            // cbProp2
            // 
            this.cbProp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProp2.DropDownHeight = 300;
            this.cbProp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProp2.FormattingEnabled = true;
            this.cbProp2.IntegralHeight = false;
            this.cbProp2.Location = new System.Drawing.Point(51, 59);
            this.cbProp2.Margin = new System.Windows.Forms.Padding(1);
            this.cbProp2.Name = "cbProp2";
            this.cbProp2.Size = new System.Drawing.Size(142, 22);
            this.cbProp2.TabIndex = 29;
            // 
            // btnProp1
            // 
            this.btnProp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProp1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnProp1.Location = new System.Drawing.Point(1, 29);
            this.btnProp1.Margin = new System.Windows.Forms.Padding(1);
            this.btnProp1.Name = "btnProp1";
            this.btnProp1.Size = new System.Drawing.Size(48, 28);
            this.btnProp1.TabIndex = 31;
            this.btnProp1.UseVisualStyleBackColor = true;
            this.btnProp1.Click += new System.EventHandler(this.btnProp1_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(53, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 25);
            this.label2.TabIndex = 34;
            this.label2.Text = "زمینه اول مرتبسازی";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(1, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 23);
            this.label1.TabIndex = 35;
            this.label1.Text = "مرتبسازی";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCheck
            // 
            this.btnCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCheck.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.Location = new System.Drawing.Point(0, 0);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(200, 60);
            this.btnCheck.TabIndex = 25;
            this.btnCheck.Text = "تهیه گزارش";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 314);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton5.ToolTipText = "انتخاب همه";
            this.toolStripButton5.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton6.ToolTipText = "حذف انتخاب همه";
            this.toolStripButton6.Click += new System.EventHandler(this.btnUnCheckAll_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton7.ToolTipText = "انتخاب پیشفرض";
            this.toolStripButton7.Click += new System.EventHandler(this.btnUseDefaultForAll_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::TalveBex.Properties.Resources.Save_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton3.ToolTipText = "اشتراک گذاری";
            this.toolStripButton3.Click += new System.EventHandler(this.btnUseForAll_Click);
            // 
            // WebPrint
            // 
            this.WebPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebPrint.Location = new System.Drawing.Point(0, 0);
            this.WebPrint.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebPrint.Name = "WebPrint";
            this.WebPrint.Size = new System.Drawing.Size(980, 336);
            this.WebPrint.TabIndex = 9;
            // 
            // SaveReport
            // 
            this.SaveReport.FileName = "Report1";
            this.SaveReport.Filter = "Excel Files|*.xls";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblReport,
            this.cbUnit,
            this.lbl3,
            this.cbPerson,
            this.cbTypeAlloc,
            this.cbField,
            this.cbFieldAlloc,
            this.txtbCodeAlloc});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // lblReport
            // 
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(33, 22);
            this.lblReport.Text = "گزارش";
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownHeight = 300;
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnit.IntegralHeight = false;
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(100, 25);
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            // 
            // lbl3
            // 
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(45, 22);
            this.lbl3.Text = "دستگاه:";
            // 
            // cbPerson
            // 
            this.cbPerson.DropDownHeight = 300;
            this.cbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPerson.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPerson.IntegralHeight = false;
            this.cbPerson.Name = "cbPerson";
            this.cbPerson.Size = new System.Drawing.Size(100, 25);
            // 
            // cbTypeAlloc
            // 
            this.cbTypeAlloc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeAlloc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbTypeAlloc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTypeAlloc.Items.AddRange(new object[] {
            "نام زمینه",
            "کد زمینه",
            "کد پلاک"});
            this.cbTypeAlloc.Name = "cbTypeAlloc";
            this.cbTypeAlloc.Size = new System.Drawing.Size(100, 25);
            this.cbTypeAlloc.SelectedIndexChanged += new System.EventHandler(this.cbTypeAlloc_SelectedIndexChanged);
            // 
            // cbField
            // 
            this.cbField.DropDownHeight = 300;
            this.cbField.DropDownWidth = 350;
            this.cbField.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbField.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbField.HighlightMatches = false;
            this.cbField.IntegralHeight = false;
            this.cbField.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbField.Name = "cbField";
            this.cbField.Size = new System.Drawing.Size(225, 25);
            // 
            // cbFieldAlloc
            // 
            this.cbFieldAlloc.DropDownHeight = 300;
            this.cbFieldAlloc.DropDownWidth = 350;
            this.cbFieldAlloc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbFieldAlloc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFieldAlloc.HighlightMatches = false;
            this.cbFieldAlloc.IntegralHeight = false;
            this.cbFieldAlloc.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbFieldAlloc.Name = "cbFieldAlloc";
            this.cbFieldAlloc.Size = new System.Drawing.Size(225, 25);
            this.cbFieldAlloc.Visible = false;
            // 
            // txtbCodeAlloc
            // 
            this.txtbCodeAlloc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbCodeAlloc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbCodeAlloc.Name = "txtbCodeAlloc";
            this.txtbCodeAlloc.Size = new System.Drawing.Size(225, 25);
            this.txtbCodeAlloc.Visible = false;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShow,
            this.toolStripLabel1,
            this.cbUnitAlloc,
            this.toolStripLabel5,
            this.cbPersonAlloc,
            this.toolStripLabel2,
            this.pdtxtDateSt,
            this.toolStripLabel7,
            this.pdtxtDateEnd,
            this.toolStripLabel9,
            this.cpFilter});
            this.toolStrip3.Location = new System.Drawing.Point(0, 50);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip3.TabIndex = 13;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btnShow
            // 
            this.btnShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShow.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.btnShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(23, 22);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel1.Text = "نوع تخصیص:";
            // 
            // cbUnitAlloc
            // 
            this.cbUnitAlloc.DropDownHeight = 300;
            this.cbUnitAlloc.DropDownWidth = 150;
            this.cbUnitAlloc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbUnitAlloc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnitAlloc.HighlightMatches = false;
            this.cbUnitAlloc.IntegralHeight = false;
            this.cbUnitAlloc.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbUnitAlloc.Name = "cbUnitAlloc";
            this.cbUnitAlloc.Size = new System.Drawing.Size(120, 25);
            this.cbUnitAlloc.SelectedIndexChanged += new System.EventHandler(this.cbUnitAlloc_SelectedIndexChanged);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabel5.Text = "در حال:";
            // 
            // cbPersonAlloc
            // 
            this.cbPersonAlloc.DropDownHeight = 300;
            this.cbPersonAlloc.DropDownWidth = 250;
            this.cbPersonAlloc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPersonAlloc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPersonAlloc.HighlightMatches = false;
            this.cbPersonAlloc.IntegralHeight = false;
            this.cbPersonAlloc.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbPersonAlloc.Name = "cbPersonAlloc";
            this.cbPersonAlloc.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel2.Text = "نمایش از:";
            // 
            // pdtxtDateSt
            // 
            this.pdtxtDateSt.BackColor = System.Drawing.SystemColors.Window;
            this.pdtxtDateSt.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pdtxtDateSt.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pdtxtDateSt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdtxtDateSt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pdtxtDateSt.Name = "pdtxtDateSt";
            this.pdtxtDateSt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pdtxtDateSt.Size = new System.Drawing.Size(100, 22);
            this.pdtxtDateSt.UsePersianFormat = true;
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel7.Text = "تا تاریخ";
            // 
            // pdtxtDateEnd
            // 
            this.pdtxtDateEnd.BackColor = System.Drawing.SystemColors.Window;
            this.pdtxtDateEnd.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pdtxtDateEnd.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pdtxtDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdtxtDateEnd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pdtxtDateEnd.Name = "pdtxtDateEnd";
            this.pdtxtDateEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pdtxtDateEnd.Size = new System.Drawing.Size(100, 22);
            this.pdtxtDateEnd.UsePersianFormat = true;
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel9.Text = "انتخاب سریع";
            // 
            // cpFilter
            // 
            this.cpFilter.AutoSize = false;
            this.cpFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpFilter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cpFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cpFilter.Items.AddRange(new object[] {
            "در سال گذشته",
            "امروز",
            "این هفته",
            "این ماه",
            "امسال",
            "سال گذشته",
            "ماه گذشته",
            "هفته گذشته"});
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.Size = new System.Drawing.Size(80, 22);
            this.cpFilter.SelectedIndexChanged += new System.EventHandler(this.cbProp1_SelectedIndexChanged);
            // 
            // AssetUnallocReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AssetUnallocReportForm";
            this.Text = "گزارش اسناد دارائی بدون تخصیص";
            this.Load += new System.EventHandler(this._Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.GroupFilter.ResumeLayout(false);
            this.GroupFilter.PerformLayout();
            this.TLP.ResumeLayout(false);
            this.TLP.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
