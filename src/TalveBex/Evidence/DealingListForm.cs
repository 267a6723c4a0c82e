/*
 * Lists records from the EvidenceDealing table for a date range in a ListView, with a row count
 * and an amount total, and filters them by text in memory. LoadList queries the database through
 * Utils.GetDateCmd using the From/To pickers, then fills the ListView, the cached list and the
 * running sum together. Search rebuilds the ListView from that cache without touching the
 * database, so it depends on LoadList having run first. Toolbar buttons and Ctrl shortcuts act on
 * the record ID kept in each item's Tag, and each successful add, edit, copy or delete reloads the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

using TalveBex.Financial;
using TalveBex.Report;
using TalveBex.Properties;

namespace TalveBex.Evidence
{
    public class DealingListForm : LocalForm
    {
        #region Variables

        /// <summary>
        /// Permission object looked up from the form's Name; the add, edit, delete and copy
        /// handlers ask it before opening any dialog or running a delete.
        /// </summary>
        private UserAccess access;
        /// <summary>
        /// Total of Amount over every row of the last LoadList; Search shows it directly when the
        /// search text is empty instead of adding the rows up again.
        /// </summary>
        private double sum = 0;
        /// <summary>
        /// Every item built by the last LoadList. Search moves these same item instances back into
        /// the ListView, so they are never rebuilt while filtering.
        /// </summary>
        private List<ListViewItem> list = new List<ListViewItem>();

        #endregion

        #region Designer Variables

        private System.ComponentModel.IContainer components = null;
        private ListView LV_Property;
        private ColumnHeader colNo;
        private ColumnHeader colId;
        private ColumnHeader colName;
        private ColumnHeader colDate;
        private ColumnHeader colSum;
        private ColumnHeader colDescription;
        private ColumnHeader colUser;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblCount;
        private ToolStripStatusLabel bnCount;
        private ToolStripStatusLabel lblSeparator;
        private ToolStripStatusLabel bnSum;
        private ToolStrip tlsSearch;
        private ToolStripButton bnSearchShowHide;
        private ToolStripButton bnAutoSizeColumns;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox tlsSearchText;
        private ToolStripButton bnReSearch;
        private ToolStripLabel bnReSearchLable;
        private ToolStripLabel lblFrom;
        private ValdaLor.ToolStripEasyDateTime dttxt_From;
        private ToolStripLabel lblTo;
        private ValdaLor.ToolStripEasyDateTime dttxt_To;
        private ToolStripLabel lblDate;
        private ToolStripComboBox CBO_Date;
        private ToolStripButton bnRefresh;
        private ToolStrip tlsProperty;
        private ToolStripButton bnSave;
        private ToolStripButton bnEdit;
        private ToolStripButton bnDelete;
        private ToolStripButton bnCopy;
        private ToolStripButton bnPrint;
        private ToolStripButton bnPrintQ;
        private ToolStripButton bnDocPrint;

        #endregion

        #region Constructors

        public DealingListForm()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because Name is only assigned there.
            access = UserAccess.GetFromTag( Name );

            ControlTools.SetFormFont( this );

            if ( Utils.DisplayData.ToolbarImageSize == 1 )
                ControlTools.SetToolStripImage( tlsProperty );

            Utils.EditListViewCurrency( ref LV_Property );

            // The document print button stays hidden in the Check software edition.
            if ( TalveBex.AppConstants.Software == Constants.Softwares.Check )
                bnDocPrint.Visible = false;
        }

        #endregion

        #region Form Events

        private void DealingDebtsListForm_Load( object sender, EventArgs e )
        {
            // Index 0 is "Custom", so the SelectedIndexChanged handler leaves the pickers alone
            // and the seven-day default set below survives.
            CBO_Date.SelectedIndex = 0;
            dttxt_From.Value = DateTime.Today.AddDays( -7 );
            dttxt_To.Value = DateTime.Today;
            // With DateLanguage 1 the pickers drop the Persian date format they are given in the
            // designer.
            if ( Utils.DisplayData.DateLanguage == 1 )
            {
                dttxt_From.UsePersianFormat = false;
                dttxt_To.UsePersianFormat = false;
            }

            // Runs after the pickers are set, so the first query covers the last seven days up to
            // today.
            LoadList();
        }

        /// <summary>
        /// Reaches the form before the focused control because KeyPreview is true. F5 clears the
        /// search text first so the reload is not filtered.
        /// </summary>
        private void DealingDebtsListForm_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.F5 )
            {
                tlsSearchText.Text = "";
                LoadList();
            }
            else if ( e.Control && e.KeyCode == Keys.N )
                bnSave_Click( sender, e );
            else if ( e.Control && e.KeyCode == Keys.F )
                tlsSearchText.Focus();

            // Every else-if attaches to the inner if, so this whole chain runs only with a
            // selection. This matters because each handler reads SelectedItems[0].
            if ( LV_Property.SelectedItems.Count > 0 )
                if ( e.Control && e.KeyCode == Keys.E )
                    bnEdit_Click( sender, e );
                else if ( e.Control && e.KeyCode == Keys.D )
                    bnDelete_Click( sender, e );
                else if ( e.Control && e.KeyCode == Keys.C )
                    bnCopy_Click( sender, e );
                else if ( e.Control && e.KeyCode == Keys.P )
                    bnPrint_Click( sender, e );
                else if ( e.Control && e.KeyCode == Keys.Q )
                    bnPrintQ_Click( sender, e );
                else if ( e.Control && e.KeyCode == Keys.R )
                    bnDocPrint_Click( sender, e );
        }

        #endregion

        #region Buttons

        private void bnSearchShowHide_Click( object sender, EventArgs e )
        {
            // Toggles the action toolbar and flips the arrow image to match its new state.
            if ( tlsProperty.Visible )
            {
                tlsProperty.Visible = false;
                bnSearchShowHide.Image = Resources.down_1_16;
            }
            else
            {
                tlsProperty.Visible = true;
                bnSearchShowHide.Image = Resources.up_1_16;
            }
        }

        private void bnReSearch_Click( object sender, EventArgs e )
        {
            // Hiding the list while it is refilled avoids a repaint for each added item.
            LV_Property.Visible = false;

            Search();

            LV_Property.Visible = true;
        }

        private void bnAutoSizeColumns_Click( object sender, EventArgs e )
        {
            ControlTools.ListAutoSizeColumns( LV_Property );
        }

        private void bnRefresh_Click( object sender, EventArgs e )
        {
            tlsSearchText.Text = "";
            LoadList();
        }

        #endregion

        #region Controls Events

        private void CBO_Date_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Other entries pass their index to Utils.SetDates to fill both dates. Nothing is
            // reloaded here; the new range only takes effect on the next LoadList.
            if ( CBO_Date.SelectedIndex > 0 )
            {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                Utils.SetDates( CBO_Date.SelectedIndex, ref from, ref to );

                dttxt_From.Value = from;
                dttxt_To.Value = to;
            }
        }

        private void bnPrint_Click( object sender, EventArgs e )
        {
            // The Tag holds the int record ID stored by LoadList. This prints A5, while bnPrintQ
            // prints the thermal layout.
            new FinancialPrintForm( (int)LV_Property.SelectedItems[0].Tag, PrintTypes.A5, FinanceTypes.Dealing ).ShowDialog();
        }

        private void bnPrintQ_Click( object sender, EventArgs e )
        {
            new FinancialPrintForm( (int)LV_Property.SelectedItems[0].Tag, PrintTypes.Thermal, FinanceTypes.Dealing ).ShowDialog();
        }

        private void LV_Property_ColumnClick( object sender, ColumnClickEventArgs e )
        {
            // The first header click creates the comparer. Later clicks hand the new column to the
            // existing one, so it keeps any state it holds between clicks.
            if ( LV_Property.ListViewItemSorter == null )
                LV_Property.ListViewItemSorter = new ListViewItemComparer( e.Column );
            else
                ( (ListViewItemComparer)LV_Property.ListViewItemSorter ).UpdateComparer( e.Column );

            LV_Property.Sort();
        }

        private void LV_Property_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( LV_Property.SelectedItems.Count > 0 )
            {
                bnEdit.Enabled = true;
                bnDelete.Enabled = true;
                bnCopy.Enabled = true;
                bnPrint.Enabled = true;
                bnPrintQ.Enabled = true;
                bnDocPrint.Enabled = true;
            }
            else
            {
                bnEdit.Enabled = false;
                bnDelete.Enabled = false;
                bnCopy.Enabled = false;
                bnPrint.Enabled = false;
                bnPrintQ.Enabled = false;
                bnDocPrint.Enabled = false;
            }
        }

        private void tlsSearchText_TextChanged( object sender, EventArgs e )
        {
            // Live filtering is skipped for large lists. For example, with SearchCount 500 and 800
            // cached rows, typing does nothing and the Search button that LoadList shows must be
            // used. A SearchCount of 0 always filters.
            if ( Utils.DisplayData.SearchCount > 0 && list.Count > Utils.DisplayData.SearchCount )
                return;

            Search();
        }

        private void bnSave_Click( object sender, EventArgs e )
        {
            if ( !access.HasAccess( AccessRules.Add, true ) )
                return;

            // ID 0 together with "Save" opens the add form for a new record. The list reloads only
            // when the dialog returns OK.
            if ( new DealingAddForm( 0, "Save" ).ShowDialog() == DialogResult.OK )
                LoadList();
        }

        private void bnEdit_Click( object sender, EventArgs e )
        {
            if ( !access.HasAccess( AccessRules.Edit, true ) )
                return;

            if ( new DealingAddForm( (int)LV_Property.SelectedItems[0].Tag, "Edit" ).ShowDialog() == DialogResult.OK )
                LoadList();
        }

        private void bnDelete_Click( object sender, EventArgs e )
        {
            if ( !access.HasAccess( AccessRules.Delete, true ) )
                return;

            // Only a Yes answer to the confirmation prompt deletes anything.
            if ( ValdaLor.Controls.MessageBoxFa.Show( "آیا مایل به حذف رکورد هستيد؟", "هشدار", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information ) == ValdaLor.Controls.MBFDialogResult.Yes )
            {
                Utils.OpenConnection();

                // Deletes every selected row, not just the first, with one parameterized command
                // per ID on the shared connection.
                for ( int i = 0; i < LV_Property.SelectedItems.Count; i++ )
                {
                    int id = (int)LV_Property.SelectedItems[i].Tag;
                    System.Data.OleDb.OleDbCommand del = new System.Data.OleDb.OleDbCommand( "DELETE FROM [EvidenceDealing] WHERE [ID] = @ID", TalveBex.Common.SqlHelper.Connection );
                    del.Parameters.AddWithValue( "@ID", id );
                    del.ExecuteNonQuery();
                }

                TalveBex.Common.SqlHelper.Connection.Close();

                LoadList();
            }
        }

        private void bnCopy_Click( object sender, EventArgs e )
        {
            if ( !access.HasAccess( AccessRules.Add, true ) )
                return;

            // Opens the add form on the selected record's ID with "Copy", so the dialog starts
            // from that record.
            if ( new DealingAddForm( (int)LV_Property.SelectedItems[0].Tag, "Copy" ).ShowDialog() == DialogResult.OK )
                LoadList();
        }

        private void bnDocPrint_Click( object sender, EventArgs e )
        {
            new DocPrintForm( (int)LV_Property.SelectedItems[0].Tag, DocTypes.Dealing, PrintTypes.A5 ).ShowDialog();
        }

        #endregion

        #region Methods

        private void LoadList()
        {
            // Clears both the view and the cache and resets sum, so nothing from an earlier query
            // remains.
            LV_Property.Visible = false;

            DateTime? from = dttxt_From.Value;
            DateTime? to = dttxt_To.Value;

            LV_Property.Items.Clear();
            list.Clear();

            sum = 0;

            Utils.OpenConnection();
            // The LEFT JOINs keep dealings that have no matching sub account or user; those cells
            // come out as empty text. The date column name and the picker values go to GetDateCmd
            // alongside the query.
            System.Data.OleDb.OleDbDataReader read = Utils.GetDateCmd( "SELECT [EvidenceDealing].[ID], [fn_Sub].[SubName], [EvidenceDealing].[MyDate], [EvidenceDealing].[Amount], [EvidenceDealing].[Descr], [users].[username] FROM ([EvidenceDealing] LEFT JOIN [fn_Sub] ON [EvidenceDealing].[Sub1] = [fn_Sub].[SubID]) LEFT JOIN [users] ON [EvidenceDealing].[UserID] = [users].[usr_ID] ORDER BY [EvidenceDealing].[ID]", "[EvidenceDealing].[MyDate]", from, to ).ExecuteReader();

            int index;

            while ( read.Read() )
            {
                index = 0;

                // Sized to the column count, seven. ID fills both the Row and Number cells, and
                // the cell order must follow the designer's column order.
                string[] line = new string[LV_Property.Columns.Count];
                line[index++] = read["ID"].ToString();
                line[index++] = read["ID"].ToString();
                line[index++] = read["SubName"].ToString();
                line[index++] = DateTime.Parse( read["MyDate"].ToString() ).ToPersianDate();
                // The formatted string is for display only; the sum below parses the raw Amount
                // field again.
                line[index++] = Utils.ToNumberStringList( double.Parse( read["Amount"].ToString() ), true );
                // Newlines are removed so each description stays on one row.
                line[index++] = read["Descr"].ToString().Replace( Environment.NewLine, "" );
                line[index++] = read["username"].ToString();

                ListViewItem item = new ListViewItem( line );
                // The int ID kept here is what every button and shortcut reads back.
                item.Tag = (int)read["ID"];
                list.Add( item );

                LV_Property.Items.Add( item );

                sum += double.Parse( read["Amount"].ToString() );
            }

            read.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            bnSum.Text = "مجموع : " + Utils.ToNumberStringList( sum, true ) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
            bnCount.Text = LV_Property.Items.Count.ToString();
            // Refilling the view drops the selection, so the buttons that depend on it are
            // disabled.
            bnEdit.Enabled = bnDelete.Enabled = bnCopy.Enabled = bnPrint.Enabled = bnPrintQ.Enabled = bnDocPrint.Enabled = false;

            LV_Property.Visible = true;

            // Shows the manual Search button exactly when the text box stops filtering live.
            if ( Utils.DisplayData.SearchCount > 0 && list.Count > Utils.DisplayData.SearchCount )
                bnReSearch.Visible = bnReSearchLable.Visible = true;
            else
                bnReSearch.Visible = bnReSearchLable.Visible = false;

            // Applies a filter that is still typed, for example after an edit dialog closes.
            if ( !string.IsNullOrEmpty( tlsSearchText.Text ) )
                Search();

            // Any AutoSizeList value except 2 resizes columns after each load.
            if ( Utils.DisplayData.AutoSizeList != 2 )
                ControlTools.ListAutoSizeColumns( LV_Property );
        }

        /// <summary>
        /// An item is shown when the normalized text of any of its cells contains the normalized
        /// query. The break adds each item and its amount at most once.
        /// </summary>
        private void Search()
        {
            double first_sum = 0, sum2 = 0;

            LV_Property.Items.Clear();

            string search_text = Utilities.DateTools.NormalizeText( tlsSearchText.Text );

            if ( string.IsNullOrEmpty( search_text ) )
            {
                LV_Property.Items.AddRange( list.ToArray() );
                // With no filter the total is the one LoadList computed, not a fresh sum.
                first_sum = sum;
            }
            else
            {
                foreach ( ListViewItem item in list )
                {
                    for ( int i = 0; i < item.SubItems.Count; i++ )
                        if ( Utilities.DateTools.NormalizeText( item.SubItems[i].Text ).Contains( search_text ) )
                        {
                            LV_Property.Items.Add( item );
                            // Reads the Amount column, index 4, from its display text. A row whose
                            // text does not parse adds nothing to the total but is still shown.
                            if ( double.TryParse( item.SubItems[4].Text, out sum2 ) )
                                first_sum += sum2;
                            break;
                        }
                }
            }

            bnSum.Text = "مجموع : " + Utils.ToNumberStringList( first_sum, true ) + " " + ValdaLor.Controls.CurrencyLabel.Currency;

            bnCount.Text = LV_Property.Items.Count.ToString();
            // The view was rebuilt without a selection, so the dependent buttons are disabled.
            bnEdit.Enabled = bnDelete.Enabled = bnCopy.Enabled = bnPrint.Enabled = bnPrintQ.Enabled = bnDocPrint.Enabled = false;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container when called from Dispose() rather than from a finalizer.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
                components.Dispose();

            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls and wires the events. KeyPreview lets the form's KeyDown see
        /// shortcuts first, and a double-click on the list runs bnEdit_Click. The seven columns are
        /// added in the order LoadList fills its line array.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DealingListForm ) );
            this.LV_Property = new ListView();
            this.colNo = new ColumnHeader();
            this.colId = new ColumnHeader();
            this.colName = new ColumnHeader();
            this.colDate = new ColumnHeader();
            this.colSum = new ColumnHeader();
            this.colDescription = new ColumnHeader();
            this.colUser = new ColumnHeader();
            this.statusStrip = new StatusStrip();
            this.lblCount = new ToolStripStatusLabel();
            this.bnCount = new ToolStripStatusLabel();
            this.lblSeparator = new ToolStripStatusLabel();
            this.bnSum = new ToolStripStatusLabel();
            this.tlsSearch = new ToolStrip();
            this.bnSearchShowHide = new ToolStripButton();
            this.bnAutoSizeColumns = new ToolStripButton();
            this.lblSearch = new ToolStripLabel();
            this.tlsSearchText = new ToolStripTextBox();
            this.bnReSearch = new ToolStripButton();
            this.bnReSearchLable = new ToolStripLabel();
            this.lblFrom = new ToolStripLabel();
            this.dttxt_From = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new ToolStripLabel();
            this.dttxt_To = new ValdaLor.ToolStripEasyDateTime();
            this.lblDate = new ToolStripLabel();
            this.CBO_Date = new ToolStripComboBox();
            this.bnRefresh = new ToolStripButton();
            this.tlsProperty = new ToolStrip();
            this.bnSave = new ToolStripButton();
            this.bnEdit = new ToolStripButton();
            this.bnDelete = new ToolStripButton();
            this.bnCopy = new ToolStripButton();
            this.bnPrint = new ToolStripButton();
            this.bnPrintQ = new ToolStripButton();
            this.bnDocPrint = new ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.tlsSearch.SuspendLayout();
            this.tlsProperty.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Property
            // 
            this.LV_Property.Columns.AddRange( new ColumnHeader[] {
                this.colNo,
                this.colId,
                this.colName,
                this.colDate,
                this.colSum,
                this.colDescription,
                this.colUser } );
            this.LV_Property.Dock = DockStyle.Fill;
            this.LV_Property.FullRowSelect = true;
            this.LV_Property.GridLines = true;
            this.LV_Property.HideSelection = false;
            this.LV_Property.Location = new System.Drawing.Point( 0, 94 );
            this.LV_Property.Name = "LV_Property";
            this.LV_Property.RightToLeftLayout = true;
            this.LV_Property.Size = new System.Drawing.Size( 884, 267 );
            this.LV_Property.TabIndex = 7;
            this.LV_Property.UseCompatibleStateImageBehavior = false;
            this.LV_Property.View = View.Details;
            this.LV_Property.ColumnClick += new ColumnClickEventHandler( this.LV_Property_ColumnClick );
            this.LV_Property.SelectedIndexChanged += new EventHandler( this.LV_Property_SelectedIndexChanged );
            this.LV_Property.DoubleClick += new EventHandler( this.bnEdit_Click );
            // 
            // colNo
            // 
            this.colNo.Text = "Row";
            this.colNo.Width = 68;
            // 
            // colId
            // 
            this.colId.Text = "Number";
            this.colId.Width = 117;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 124;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 92;
            // 
            // colSum
            // 
            this.colSum.Text = "Amount";
            this.colSum.Width = 142;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 299;
            // 
            // colUser
            // 
            this.colUser.Text = "User";
            this.colUser.Width = 100;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.statusStrip.Items.AddRange( new ToolStripItem[] {
                this.lblCount,
                this.bnCount,
                this.lblSeparator,
                this.bnSum } );
            this.statusStrip.Location = new System.Drawing.Point( 0, 361 );
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size( 884, 22 );
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size( 77, 17 );
            this.lblCount.Text = "Count :";
            // 
            // bnCount
            // 
            this.bnCount.Name = "bnCount";
            this.bnCount.Size = new System.Drawing.Size( 0, 17 );
            // 
            // lblSeparator
            // 
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size( 12, 17 );
            this.lblSeparator.Text = "|";
            // 
            // bnSum
            // 
            this.bnSum.Name = "bnSum";
            this.bnSum.Size = new System.Drawing.Size( 52, 17 );
            this.bnSum.Text = "Sum :";
            // 
            // tlsSearch
            // 
            this.tlsSearch.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tlsSearch.Items.AddRange( new ToolStripItem[] {
                this.bnSearchShowHide,
                this.bnAutoSizeColumns,
                this.lblSearch,
                this.tlsSearchText,
                this.bnReSearch,
                this.bnReSearchLable,
                this.lblFrom,
                this.dttxt_From,
                this.lblTo,
                this.dttxt_To,
                this.lblDate,
                this.CBO_Date,
                this.bnRefresh } );
            this.tlsSearch.Location = new System.Drawing.Point( 0, 69 );
            this.tlsSearch.Name = "tlsSearch";
            this.tlsSearch.Size = new System.Drawing.Size( 884, 25 );
            this.tlsSearch.TabIndex = 8;
            this.tlsSearch.Text = "tlsSearch";
            // 
            // bnSearchShowHide
            // 
            this.bnSearchShowHide.Alignment = ToolStripItemAlignment.Right;
            this.bnSearchShowHide.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnSearchShowHide.Image = Resources.up_1_16;
            this.bnSearchShowHide.ImageScaling = ToolStripItemImageScaling.None;
            this.bnSearchShowHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnSearchShowHide.Name = "bnSearchShowHide";
            this.bnSearchShowHide.Size = new System.Drawing.Size( 23, 22 );
            this.bnSearchShowHide.Click += new EventHandler( this.bnSearchShowHide_Click );
            // 
            // bnAutoSizeColumns
            // 
            this.bnAutoSizeColumns.Alignment = ToolStripItemAlignment.Right;
            this.bnAutoSizeColumns.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnAutoSizeColumns.Image = Resources.Resize_16;
            this.bnAutoSizeColumns.ImageScaling = ToolStripItemImageScaling.None;
            this.bnAutoSizeColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnAutoSizeColumns.Name = "bnAutoSizeColumns";
            this.bnAutoSizeColumns.Size = new System.Drawing.Size( 23, 22 );
            this.bnAutoSizeColumns.Text = "Auto size columns";
            this.bnAutoSizeColumns.Click += new EventHandler( this.bnAutoSizeColumns_Click );
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size( 49, 22 );
            this.lblSearch.Text = "Search :";
            // 
            // tlsSearchText
            // 
            this.tlsSearchText.BorderStyle = BorderStyle.FixedSingle;
            this.tlsSearchText.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tlsSearchText.Name = "tlsSearchText";
            this.tlsSearchText.Size = new System.Drawing.Size( 100, 25 );
            this.tlsSearchText.TextChanged += new EventHandler( this.tlsSearchText_TextChanged );
            // 
            // bnReSearch
            // 
            this.bnReSearch.Image = Resources.Search_16;
            this.bnReSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnReSearch.Name = "bnReSearch";
            this.bnReSearch.Size = new System.Drawing.Size( 65, 22 );
            this.bnReSearch.Text = "Search";
            this.bnReSearch.Visible = false;
            this.bnReSearch.Click += new EventHandler( this.bnReSearch_Click );
            // 
            // bnReSearchLable
            // 
            this.bnReSearchLable.Name = "bnReSearchLable";
            this.bnReSearchLable.Size = new System.Drawing.Size( 20, 22 );
            this.bnReSearchLable.Text = "|";
            this.bnReSearchLable.Visible = false;
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size( 44, 22 );
            this.lblFrom.Text = "From :";
            // 
            // dttxt_From
            // 
            this.dttxt_From.BackColor = System.Drawing.SystemColors.Window;
            this.dttxt_From.CalendarRightToLeft = RightToLeft.Yes;
            this.dttxt_From.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dttxt_From.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.dttxt_From.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dttxt_From.Name = "dttxt_From";
            this.dttxt_From.RightToLeft = RightToLeft.No;
            this.dttxt_From.Size = new System.Drawing.Size( 100, 22 );
            this.dttxt_From.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size( 44, 22 );
            this.lblTo.Text = "To :";
            // 
            // dttxt_To
            // 
            this.dttxt_To.BackColor = System.Drawing.SystemColors.Window;
            this.dttxt_To.CalendarRightToLeft = RightToLeft.Yes;
            this.dttxt_To.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dttxt_To.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.dttxt_To.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dttxt_To.Name = "dttxt_To";
            this.dttxt_To.RightToLeft = RightToLeft.No;
            this.dttxt_To.Size = new System.Drawing.Size( 100, 22 );
            this.dttxt_To.UsePersianFormat = true;
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size( 61, 22 );
            this.lblDate.Text = "Period :";
            // 
            // CBO_Date
            // 
            this.CBO_Date.AutoSize = false;
            this.CBO_Date.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBO_Date.FlatStyle = FlatStyle.Standard;
            this.CBO_Date.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9F );
            this.CBO_Date.Items.AddRange( new object[] {
                "Custom",
                "Today",
                "Yesterday",
                "This week",
                "Last week",
                "This month",
                "Last month",
                "This year" } );
            this.CBO_Date.Name = "CBO_Date";
            this.CBO_Date.Size = new System.Drawing.Size( 80, 22 );
            this.CBO_Date.SelectedIndexChanged += new EventHandler( this.CBO_Date_SelectedIndexChanged );
            // 
            // bnRefresh
            // 
            this.bnRefresh.Image = Resources.Refresh_16;
            this.bnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnRefresh.Name = "bnRefresh";
            this.bnRefresh.Size = new System.Drawing.Size( 91, 22 );
            this.bnRefresh.Text = "Refresh";
            this.bnRefresh.ToolTipText = "Refresh (F5)";
            this.bnRefresh.Click += new EventHandler( this.bnRefresh_Click );
            // 
            // tlsProperty
            // 
            this.tlsProperty.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tlsProperty.ImageScalingSize = new System.Drawing.Size( 48, 48 );
            this.tlsProperty.Items.AddRange( new ToolStripItem[] {
                this.bnSave,
                this.bnEdit,
                this.bnDelete,
                this.bnCopy,
                this.bnPrint,
                this.bnPrintQ,
                this.bnDocPrint } );
            this.tlsProperty.Location = new System.Drawing.Point( 0, 0 );
            this.tlsProperty.Name = "tlsProperty";
            this.tlsProperty.Size = new System.Drawing.Size( 884, 69 );
            this.tlsProperty.TabIndex = 6;
            this.tlsProperty.Text = "tlsProperty";
            // 
            // bnSave
            // 
            this.bnSave.Image = Resources.FolderAdd_48;
            this.bnSave.ImageScaling = ToolStripItemImageScaling.None;
            this.bnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnSave.Name = "bnSave";
            this.bnSave.Size = new System.Drawing.Size( 52, 66 );
            this.bnSave.Text = "New";
            this.bnSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bnSave.ToolTipText = "New (Ctrl+N)";
            this.bnSave.Click += new EventHandler( this.bnSave_Click );
            // 
            // bnEdit
            // 
            this.bnEdit.Enabled = false;
            this.bnEdit.Image = Resources.FolderEdit_48;
            this.bnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.bnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnEdit.Name = "bnEdit";
            this.bnEdit.Size = new System.Drawing.Size( 52, 66 );
            this.bnEdit.Text = "Edit";
            this.bnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bnEdit.ToolTipText = "Edit (Ctrl+E)";
            this.bnEdit.Click += new EventHandler( this.bnEdit_Click );
            // 
            // bnDelete
            // 
            this.bnDelete.Enabled = false;
            this.bnDelete.Image = Resources.FolderDelete_48;
            this.bnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.bnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size( 52, 66 );
            this.bnDelete.Text = "Delete";
            this.bnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bnDelete.ToolTipText = "Delete (Ctrl+D)";
            this.bnDelete.Click += new EventHandler( this.bnDelete_Click );
            // 
            // bnCopy
            // 
            this.bnCopy.Enabled = false;
            this.bnCopy.Image = Resources.FolderCopy_48;
            this.bnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.bnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnCopy.Name = "bnCopy";
            this.bnCopy.Size = new System.Drawing.Size( 62, 66 );
            this.bnCopy.Text = "Copy";
            this.bnCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bnCopy.ToolTipText = "Copy (Ctrl+C)";
            this.bnCopy.Click += new EventHandler( this.bnCopy_Click );
            // 
            // bnPrint
            // 
            this.bnPrint.Enabled = false;
            this.bnPrint.Image = Resources.FolderPrint_48;
            this.bnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.bnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnPrint.Name = "bnPrint";
            this.bnPrint.Size = new System.Drawing.Size( 52, 66 );
            this.bnPrint.Text = "Print";
            this.bnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bnPrint.ToolTipText = "Print (Ctrl+P)";
            this.bnPrint.Click += new EventHandler( this.bnPrint_Click );
            // 
            // bnPrintQ
            // 
            this.bnPrintQ.Enabled = false;
            this.bnPrintQ.Image = Resources.FolderFishPrint_48;
            this.bnPrintQ.ImageScaling = ToolStripItemImageScaling.None;
            this.bnPrintQ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnPrintQ.Name = "bnPrintQ";
            this.bnPrintQ.Size = new System.Drawing.Size( 72, 66 );
            this.bnPrintQ.Text = "Receipt";
            this.bnPrintQ.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bnPrintQ.ToolTipText = "Receipt print (Ctrl+Q)";
            this.bnPrintQ.Click += new EventHandler( this.bnPrintQ_Click );
            // 
            // bnDocPrint
            // 
            this.bnDocPrint.Enabled = false;
            this.bnDocPrint.Image = Resources.FolderPrintGreen_48;
            this.bnDocPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.bnDocPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnDocPrint.Name = "bnDocPrint";
            this.bnDocPrint.Size = new System.Drawing.Size( 60, 66 );
            this.bnDocPrint.Text = "Document";
            this.bnDocPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.bnDocPrint.ToolTipText = "Document print (Ctrl+R)";
            this.bnDocPrint.Click += new EventHandler( this.bnDocPrint_Click );
            // 
            // DealingListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 884, 383 );
            this.Controls.Add( this.LV_Property );
            this.Controls.Add( this.statusStrip );
            this.Controls.Add( this.tlsSearch );
            this.Controls.Add( this.tlsProperty );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.KeyPreview = true;
            this.Name = "DealingListForm";
            this.Text = "Dealings";
            this.Load += new EventHandler( this.DealingDebtsListForm_Load );
            this.KeyDown += new KeyEventHandler( this.DealingDebtsListForm_KeyDown );
            this.statusStrip.ResumeLayout( false );
            this.statusStrip.PerformLayout();
            this.tlsSearch.ResumeLayout( false );
            this.tlsSearch.PerformLayout();
            this.tlsProperty.ResumeLayout( false );
            this.tlsProperty.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion
    }
}
