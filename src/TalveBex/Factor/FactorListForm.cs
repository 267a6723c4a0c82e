/*
 * Configures and fills a list of documents of one kind: buy, sell, return, back or pre-sell,
 * chosen by the DocTypes value passed to the constructor. The constructor sets the window title,
 * the table name, some column captions, the icon and which toolbar buttons show, the buttons being
 * gated by separate permission entries. Load then hides columns and buttons by software edition
 * and substitutes tax text into captions. It drops the columns the user chose to hide before
 * calling FillList. The title set in the constructor is the key under which both the hidden-column
 * choices and the saved sort order (read by CreateSortString) are looked up, so it must be set
 * before Load runs.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using PosInterface;

#nullable disable

#pragma warning disable 1591

namespace TalveBex.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Permission entry for this list, set at the end of the constructor. Because the field has
        /// the same name and type as the UserAccess class, the calls UserAccess.GetFromTag in the
        /// constructor still resolve to the class's static method.
        /// </summary>
        private UserAccess UserAccess;
        private double TotalAmount;
        private System.ComponentModel.IContainer components;
        private ColumnHeader columnHeader1;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripStatusLabel statusLabel2;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ToolStripTextBox searchTextBox;
        private ToolStrip searchToolStrip;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ToolStrip mainToolStrip;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ListView factorListView;
        private ToolStripButton toolStripButton5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox secondComboBox;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ToolStripButton toolStripButton6;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ToolStripButton btnExtraView;
        private ColumnHeader columnHeader11;
        private ToolStripButton btnReceive;
        private ToolStripButton toolStripButton7;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripStatusLabel statusLabel4;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton btnAccountingDocument;
        private ToolStripButton btnConvert;
        private ToolStripButton toolStripButton10;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton btnSellExtra;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripButton btnSend;
        private ToolStripButton btnSellTools;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ImageList listImageList;
        private ColumnHeader columnHeader15;
        private ToolStripButton toolStripButton13;
        private ToolStripComboBox firstComboBox;
        private ToolStripButton toolStripButton14;
        private List<ListViewItem> RemovedRows = new List<ListViewItem>();
        /// <summary>
        /// Every non-empty column caption, taken after tax text substitution in Load but before the
        /// user's hidden columns are removed, so it also holds captions that are not on screen.
        /// </summary>
        private List<string> CreatedColumns = new List<string>();
        /// <summary>
        /// Replaced by the constructor argument; Factor remains only until the constructor assigns
        /// it.
        /// </summary>
        private DocTypes DocType = DocTypes.Factor;
        /// <summary>
        /// Default table name, kept for any DocTypes value the constructor's switch does not
        /// handle; each handled kind replaces it.
        /// </summary>
        private string tableName = Globals.g8IXXz0HpfZBvwHS2ae();
        private List<SMSMessage> SmsMessages = new List<SMSMessage>();

        /// <summary>
        /// InitializeComponent has to run first, because everything below reads or changes
        /// designer-created controls and column indices.
        /// </summary>
        public FactorListForm(DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // A ToolbarImageSize of 1 picks the 16-pixel image set; the per-kind button images
            // below follow the same rule by switching to Down_16.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(this.mainToolStrip);
            this.DocType = fm;
            switch (this.DocType)
            {
                case DocTypes.BuyFactor:
                    this.Text = Globals.FPJBTn0HoQb7RUfte1Y();
                    // Only sendToBankButton's Enabled is cleared here. Its visibility is left to the
                    // permission check below and to the edition checks in Load.
                    this.btnSellExtra.Enabled = this.btnSellExtra.Visible = this.sendToBankButton.Enabled = false;
                    this.btnConvert.Enabled = this.btnConvert.Visible = false;
                    this.btnSellTools.Enabled = this.btnSellTools.Visible = false;
                    this.tableName = Globals.RDrBP50HwxpUSm7N8UW();
                    // Column indices 3 and 13 refer to the designer layout; these captions must be
                    // set here, before Load removes columns 13 and 14 and shifts later indices.
                    this.factorListView.Columns[3].Text = Globals.Ugn4vl0HHeb74JWkJSt();
                    this.factorListView.Columns[13].Text = Globals.Gy94wW0Hx5cy2BENPDL();
                    this.Icon = TalveBex.Properties.Resources.down_48;
                    // Buy and back lists put the down-folder image on factorAnswerButton, while
                    // sell and return lists put it on sendToBankButton.
                    this.factorAnswerButton.Image = TalveBex.Properties.Resources.FolderDown_48;
                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                        this.factorAnswerButton.Image = TalveBex.Properties.Resources.Down_16;
                    // Each kind checks its own permission entries: View rights gate
                    // sendToBankButton and Add rights gate factorAnswerButton. A failed check
                    // hides and disables the button.
                    if (!UserAccess.GetFromTag(Globals.eTie8F0HQwTl1MImDPt()).HasAccess(AccessRules.View, false))
                        this.sendToBankButton.Visible = this.sendToBankButton.Enabled = false;
                    if (!UserAccess.GetFromTag(Globals.MUcRk20Hmt4yr8UcjUe()).HasAccess(AccessRules.Add, false))
                        this.factorAnswerButton.Visible = this.factorAnswerButton.Enabled = false;
                    break;
                case DocTypes.SellFactor:
                    this.Text = Globals.B0ItVc0H10DFHTfaDtQ();
                    this.btnConvert.Enabled = this.btnConvert.Visible = false;
                    this.tableName = Globals.CPzt4I0HwglQlOHCfN3();
                    this.Icon = TalveBex.Properties.Resources.up_48;
                    this.sendToBankButton.Image = TalveBex.Properties.Resources.FolderDown_48;
                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                    this.sendToBankButton.Image = TalveBex.Properties.Resources.Down_16;
                    if (!UserAccess.GetFromTag(Globals.Rp6ZRG0HAlaP3FGmPzU()).HasAccess(AccessRules.View, false))
                        this.sendToBankButton.Visible = this.sendToBankButton.Enabled = false;
                    if (!UserAccess.GetFromTag(Globals.dOc19w0Hjo6mBcjA61f()).HasAccess(AccessRules.Add, false))
                        this.factorAnswerButton.Visible = this.factorAnswerButton.Enabled = false;
                    break;
                case DocTypes.ReturnFactor:
                    this.Text = Globals.fg30tk0HsIeNfgBMbIf();
                    this.btnSellExtra.Enabled = this.btnSellExtra.Visible = this.sendToBankButton.Enabled = false;
                    this.btnConvert.Enabled = this.btnConvert.Visible = false;
                    this.btnSellTools.Enabled = this.btnSellTools.Visible = false;
                    this.tableName = Globals.BKbSY90HmHXDGZALN0x();
                    this.factorListView.Columns[3].Text = Globals.nImmvr0Hfvs06kCteD1();
                    this.Icon = TalveBex.Properties.Resources.up_48;
                    this.sendToBankButton.Image = TalveBex.Properties.Resources.FolderDown_48;
                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                    this.sendToBankButton.Image = TalveBex.Properties.Resources.Down_16;
                    if (!UserAccess.GetFromTag(Globals.iInhQe0HMOgat7Lbg11()).HasAccess(AccessRules.View, false))
                        this.sendToBankButton.Visible = this.sendToBankButton.Enabled = false;
                    if (!UserAccess.GetFromTag(Globals.wRTie00Hsmsj0aB0ReI()).HasAccess(AccessRules.Add, false))
                        this.factorAnswerButton.Visible = this.factorAnswerButton.Enabled = false;
                    break;
                case DocTypes.BackFactor:
                    this.Text = Globals.l4kdoP0HJS9YaCAh3ge();
                    this.btnSellExtra.Enabled = this.btnSellExtra.Visible = this.sendToBankButton.Enabled = false;
                    this.btnConvert.Enabled = this.btnConvert.Visible = false;
                    this.btnSellTools.Enabled = this.btnSellTools.Visible = false;
                    this.tableName = Globals.lp9iQV0HCEhteCBiCai();
                    this.factorListView.Columns[13].Text = Globals.HgYXqN0H7pjeES6JRbb();
                    this.Icon = TalveBex.Properties.Resources.down_48;
                    this.factorAnswerButton.Image = TalveBex.Properties.Resources.FolderDown_48;
                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                    this.factorAnswerButton.Image = TalveBex.Properties.Resources.Down_16;
                    if (!UserAccess.GetFromTag(Globals.EiaD2M0Hx8ogqRccmC()).HasAccess(AccessRules.View, false))
                        this.sendToBankButton.Visible = this.sendToBankButton.Enabled = false;
                    if (!UserAccess.GetFromTag(Globals.sd4333Hj1ckO3KOKt()).HasAccess(AccessRules.Add, false))
                        this.factorAnswerButton.Visible = this.factorAnswerButton.Enabled = false;
                    break;

                case DocTypes.PreSellFactor:
                    this.Text = Globals.MV7zZN0HWofMpxkfPQu();
                    // Pre-sell lists hide the answer, extra-sale, accounting-document, tools and
                    // bank buttons outright and skip the per-kind permission lookups.
                    this.factorAnswerButton.Enabled = this.factorAnswerButton.Visible = false;
                    this.btnSellExtra.Enabled = this.btnSellExtra.Visible = this.sendToBankButton.Enabled = false;
                    this.btnAccountingDocument.Enabled = this.btnAccountingDocument.Visible = false;
                    this.btnSellTools.Enabled = this.btnSellTools.Visible = false;
                    this.sendToBankButton.Enabled = this.sendToBankButton.Visible = false;
                    this.tableName = Globals.Qihllc0HZ7Qr4W3PZ89();
                    this.Icon = TalveBex.Properties.Resources.Up_Orange_48;
                    break;
            }

            // The table name of each document kind is combined with a fixed suffix to look up
            // this list's own permission entry.
            this.UserAccess = UserAccess.GetFromTag(this.tableName + Globals.akoTZa0Hi7OvLGn6G8D());
            // Pre-sell lists take their permission entry from a fixed tag instead of the table
            // name plus suffix.
            if (this.DocType == DocTypes.PreSellFactor)
                this.UserAccess = UserAccess.GetFromTag(Globals.xyPapj0H0onniR73A8U());

            // These two checks apply to every kind. They can only hide buttons, so a button
            // already hidden by the switch stays hidden even when the user has View rights.
            if (!UserAccess.GetFromTag(Globals.A3cXLH0H7fF4c947B4v()).HasAccess(AccessRules.View, false))
                this.btnExtraView.Visible = this.btnExtraView.Enabled = false;


            if (!UserAccess.GetFromTag(Globals.YHqR0W0HxFItaOpbWbq()).HasAccess(AccessRules.View, false))
                this.btnSellTools.Visible = this.btnSellTools.Enabled = false;
        }

        private void FactorListForm_Load(object sender, EventArgs e)
        {
            // Registers the star image under a key in the list's image list, so items can refer to
            // it by that key.
            this.listImageList.Images.Add(Globals.Gc1vxZ0Hkhbh6JNvGgw(), TalveBex.Properties.Resources.star);
            this.statusFilterComboBox.SelectedIndex = 0;
            this.lockNumberComboBox.SelectedIndex = 0;

            // The default range runs from seven days before today up to today.
            this.fromDatePicker.Value = System.DateTime.Today.AddDays(-7);
            this.toDatePicker.Value = System.DateTime.Today;
            // A DateLanguage of 1 switches both pickers off the Persian calendar format.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDatePicker.UsePersianFormat = false;
                this.toDatePicker.UsePersianFormat = false;
            }

            ValdaLor.Code.Utils.EditListViewCurrency(ref this.factorListView);

            // && binds tighter than ||, so this holds for pre-sell lists or for any edition other
            // than AccountingPlus and AS. Column 14 is removed before column 13 so that index 13
            // below still points at the original column 13.
            if (DocType == DocTypes.PreSellFactor || TalveBex.AppConstants.Software != Constants.Softwares.AccountingPlus && TalveBex.AppConstants.Software != Constants.Softwares.AS)
            {
                this.factorListView.Columns.RemoveAt(14);
                this.factorAnswerButton.Visible = this.factorAnswerButton.Enabled = false;
            }

            // Pre-sell lists and the Factor, Asset and Taxpayer editions lose column 13 and the
            // accounting-document and bank buttons.
            if (DocType == DocTypes.PreSellFactor || TalveBex.AppConstants.Software == Constants.Softwares.Factor || TalveBex.AppConstants.Software == Constants.Softwares.Asset || TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer)
            {
                this.factorListView.Columns.RemoveAt(13);
                this.btnAccountingDocument.Visible = this.btnAccountingDocument.Enabled = false;
                this.sendToBankButton.Visible = this.sendToBankButton.Enabled = false;
            }

            if (TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer)
                this.btnSellTools.Enabled = this.btnSellTools.Visible = false;

            // Columns with empty captions are neither altered nor recorded in CreatedColumns.
            for (var i = 0; i < this.factorListView.Columns.Count; i++)
                if (this.factorListView.Columns[i].Text != "")
                {
                    // Replaces a placeholder in each caption with the configured tax wording, so
                    // the CustomShow lookup below matches against the displayed caption.
                    this.factorListView.Columns[i].Text = this.factorListView.Columns[i].Text.Replace(Globals.UXgvv00HPmdwO340Cki(), ValdaLor.Code.Utils.DisplayData.TaxText);
                    CreatedColumns.Add(this.factorListView.Columns[i].Text);
                }

            // The connection opened through Utils is closed through SqlHelper.Connection once the
            // hidden-column list for this form title is read.
            ValdaLor.Code.Utils.OpenConnection();
            List<CustomShow> cs = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            // Walks from the last column down to index 1, so RemoveAt never shifts a column not
            // yet visited. Column 0 is never removed, even if listed.
            for (int i = this.factorListView.Columns.Count - 1; i >= 1; i--)
            {
                if (cs.FindIndex(o => o.ColumnNameFa == this.factorListView.Columns[i].Text) >= 0)
                    this.factorListView.Columns.RemoveAt(i);
            }

            // Fills the rows only after the columns are final, because removals change which index
            // each column has.
            FillList();

        }

        /// <summary>
        /// Builds an ordering clause from the two sort levels saved under this form's title.
        /// Returns an empty string when neither level maps to a column.
        /// </summary>
        private string CreateSortString()
        {
            CustomSort cs = CustomSort.Get(this.Text);
            string firstLevel = cs.Level1Name;
            string secondLevel = cs.Level2Name;
            // A level name is cut only when the marker is found past position 0. Substring(0, i -
            // 1) also drops the character just before the marker; for a marker at index 5, only
            // the first 4 characters remain.
            int i = firstLevel.IndexOf(Globals.tYHawdShYS());
            if (i > 0)
                firstLevel = firstLevel.Substring(0, i - 1);

            i = secondLevel.IndexOf(Globals.esVaKtroCU());
            if (i > 0)
                secondLevel = secondLevel.Substring(0, i - 1);

            // GetColumnName turns a level's display name into a column name. An empty result means
            // that level takes no part in the sort.
            string columnName1 = GetColumnName(firstLevel);
            string columnName2 = GetColumnName(secondLevel);

            // With both levels empty the caller gets "" instead of a bare prefix.
            if (columnName1 == "" & columnName2 == "")
                return "";

            // The clause starts with a fixed prefix, then each level's column, with a descending
            // suffix added when that level is not ascending.
            string sortString = Globals.hMYQW80HEGJfZhukHHf();
            if (columnName1 != "")
            {
                sortString += columnName1;
                if (!cs.Level1Asc)
                    sortString += Globals.Jesvt3FfNK();
            }

            // The separator goes in only when both levels are present. For example, with only
            // level 2 set and descending, the result is prefix, column name 2, then the descending
            // suffix.
            if (columnName1 != "" & columnName2 != "")
                sortString += Globals.p9Dan1R9iy();

            if (columnName2 != "")
            {
                sortString += columnName2;
                if (!cs.Level2Asc)
                    sortString += Globals.zs8rpMSN1F();
            }

            return sortString;
        }
    }
}
