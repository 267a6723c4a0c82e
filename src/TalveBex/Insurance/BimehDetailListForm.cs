/*
 * A Windows Forms list of HR_Bimeh rows, either for one _bID or for all rows narrowed by year,
 * month, insurer and type filters on the search strip. The Load handler fills the filter combos
 * from Bimeh_Companies and HR_BimehSpec, and every Activated event calls GetData, so the list
 * reloads when the form opens and again on return from any dialog. GetData rebuilds both the
 * visible ListView and the _keeper copy. FindInList then re-filters from _keeper by text without
 * touching the database. Add, edit, group-add and delete open dialogs or run a delete, then call
 * GetData again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;

namespace TalveBex.Insurance
{
    public class BimehDetailListForm : LocalForm
    {
        /// <summary>
        /// Access rules looked up by this form's Name; the add, edit, delete and group-add handlers
        /// check it before acting.
        /// </summary>
        private UserAccess _ua;
        /// <summary>
        /// Constructor argument: 0 lists all rows under the combo filters, while any other value
        /// fixes the query to p.PersonID equal to it and disables the filters.
        /// </summary>
        private int _bID = 0;
        /// <summary>
        /// _fYear, _spMonth and _isFirst are set only in GetData when _bID is not 0, from the
        /// HR_Bimeh row whose ID equals _bID.
        /// </summary>
        private int _fYear = 0;
        private int _spMonth = 0;
        private int _isFirst = 0;
        /// <summary>
        /// Every item GetData loaded, kept so FindInList can rebuild the visible list from it after
        /// any search text.
        /// </summary>
        private List<ListViewItem> _keeper = new List<ListViewItem>();

        private IContainer components = null;
        private StatusStrip cStatusStrip;
        private ToolStripStatusLabel cItemsTitleLabel;
        private ToolStripStatusLabel cItemsLabel;
        private ToolStrip cToolStrip;
        private ToolStripButton addToolStripButton;
        private ToolStripButton editToolStripButton;
        private ToolStripButton deleteToolStripButton;
        private ToolStripButton printButton;
        private ToolStripButton addGroupButton;
        private ListView fListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ToolStrip sToolStrip;
        private ToolStripLabel sLabel;
        private ToolStripTextBox sTextToolStripTextBox;
        private ToolStripButton lSearchButton;
        private ToolStripLabel listLabel;
        private ToolStripLabel cBimehLabel;
        private EasyCompletionToolStripComboBox cBimehComboBox;
        private ToolStripLabel cfYearLabel;
        private ToolStripComboBox cfYearComboBox;
        private ToolStripLabel cPersonLabel;
        private ToolStripComboBox cPersonComboBox;
        private ToolStripLabel cSpecLabel;
        private EasyCompletionToolStripComboBox cSpecComboBox;
        private ToolStripButton sclrButton;
        private ToolStripButton hidetoolStripButton;
        private ToolStripButton autosizeButton;

        #region InitialControl_And_Datas
        /// <summary>
        /// Reads access with UserAccess.GetFromTag(Name) only after InitializeComponent, because
        /// that call is what sets Name.
        /// </summary>
        public BimehDetailListForm( int bID )
        {
            InitializeComponent();
            _ua = UserAccess.GetFromTag( Name );
            ControlTools.SetFormFont( this );
            // Adjusts cToolStrip images only when the ToolbarImageSize setting is 1.
            if ( Utils.DisplayData.ToolbarImageSize == 1 )
                ControlTools.SetToolStripImage( cToolStrip );
            _bID = bID;
        }
        #endregion InitialControl_And_Datas
        #region FormMethod
        /// <summary>
        /// Runs before the first Activated event, so the combos are filled before GetData reads
        /// them.
        /// </summary>
        private void BimehDetailListForm_Load( object sender, EventArgs e )
        {
            int fYear = (new PersianCalendar()).GetYear( DateTime.Today );
            cfYearComboBox.Items.Add( "همه" );
            // For a current Persian year Y, this adds Y-20 through Y+10, 31 entries after the
            // first one; GetData treats index 0 as no year filter.
            for ( int i = fYear - 20; i < fYear + 11; i++ )
                cfYearComboBox.Items.Add( i.ToString() );
            cfYearComboBox.SelectedItem=fYear.ToString();
            cPersonComboBox.SelectedIndex = 0;
            // Code 0 marks the no-filter entry; GetData skips the insurer filter for index 0.
            ComboItem ci = new ComboItem();
            ci.Code = 0;
            ci.Detail = "همه";
            cBimehComboBox.Items.Add( ci );
            cSpecComboBox.Items.Add( "همه" );
            Utils.OpenConnection();
            // Insurers are ordered by Name08 descending, then Name01; each is shown as Name01,
            // Name02 and Name03 joined by " - ".
            OleDbDataReader dr = new OleDbCommand( "SELECT ID,Name01,Name02,Name03,Name08 FROM Bimeh_Companies Order By Name08 Desc,Name01 " , TalveBex.Common.SqlHelper.Connection ).ExecuteReader();
            while ( dr.Read() )
            {
                ci = new ComboItem();
                ci.Code = (int)dr["ID"];
                ci.Detail = dr["Name01"].ToString() + " - " + dr["Name02"].ToString() + " - " + dr["Name03"].ToString();
                cBimehComboBox.Items.Add( ci );
            }
            dr.Close();

            dr = new OleDbCommand( "SELECT ID,SpecName FROM HR_BimehSpec Where ID>0" , TalveBex.Common.SqlHelper.Connection ).ExecuteReader();
            while ( dr.Read() )
            {
                ci = new ComboItem();
                ci.Code = (int)dr["ID"];
                ci.Detail = dr["SpecName"].ToString();
                cSpecComboBox.Items.Add( ci );
            }
            dr.Close();
            // The connection is closed here after use; every handler that queries it opens it with
            // Utils.OpenConnection and closes it again.
            TalveBex.Common.SqlHelper.Connection.Close();
            cSpecComboBox.SelectedIndex = 0;
            cBimehComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the WHERE clause, reloads the rows into fListView and _keeper, then reapplies any
        /// search text and updates the counts and button states.
        /// </summary>
        private void GetData()
        {
            // The list stays hidden while it is rebuilt and is shown again near the end.
            fListView.Visible = false;
            string wq = "";
            OleDbDataReader dr;
            bool st;
            int i;
            if ( _bID == 0 )
            {
                st = false;
                if ( cfYearComboBox.SelectedIndex != 0 )
                {
                    wq += " p.fYear=" + cfYearComboBox.Text + " And ";
                    st = true;
                }
                if ( cPersonComboBox.SelectedIndex != 0 )
                {
                    // Index 1 through 12 of cPersonComboBox is used directly as the month number,
                    // so index 5 adds " p.fMonth=5 And ".
                    wq += " p.fMonth=" + cPersonComboBox.SelectedIndex + " And ";
                    st = true;
                }
                if ( cBimehComboBox.SelectedIndex > 0 )
                    try
                    {
                        ComboItem ci = (ComboItem)cBimehComboBox.SelectedItem;
                        wq += " p.BimehID=" + ci.Code.ToString() + " And ";
                        st = true;
                    }
                    catch { }
                if ( cSpecComboBox.SelectedIndex > 0 )
                    try
                    {
                        ComboItem ci = (ComboItem)cSpecComboBox.SelectedItem;
                        wq += " p.BimehSpecID=" + ci.Code.ToString() + " And ";
                        st = true;
                    }
                    catch { }
                // Each filter ends with " And ", so the last four characters ("And ") are cut: "
                // p.fMonth=5 And " becomes " p.fMonth=5 ". When no filter is chosen, wq stays
                // empty and all rows are read.
                if ( st )
                {
                    wq = wq.Substring( 0 , wq.Length - 4 );
                    wq = " Where " + wq;
                }
            }
            else
            {
                // In this mode the four filter combos and their labels are disabled, so only the
                // rows for _bID are shown.
                wq = " Where p.PersonID=" + _bID.ToString();
                cfYearComboBox.Enabled = cPersonComboBox.Enabled = cBimehComboBox.Enabled = cSpecComboBox.Enabled = false;
                cfYearLabel.Enabled = cPersonLabel.Enabled = cBimehLabel.Enabled = cSpecLabel.Enabled = false;
            }

            fListView.Items.Clear();
            _keeper.Clear();
            Utils.OpenConnection();
            // Newest rows come first, ordered by year and then by month.
            dr = new OleDbCommand( "SELECT p.ID,p.fYear,p.fMonth,p.BimehSpecID,p.BimehPayMonth,p.PayAmount,p.BesAmount,p.fDate,p.ekrDate,p.xHasCont,p.BimehID,p.PersonID FROM HR_Bimeh p" + wq + " ORDER BY p.fYear DESC,p.fMonth Desc" , TalveBex.Common.SqlHelper.Connection ).ExecuteReader();
            while ( dr.Read() )
            {
                i = 0;
                // The array has one slot per column; the ten values below fill the ten columns in
                // designer order.
                string[] items = new string[fListView.Columns.Count];
                items[i++] = dr["fYear"].ToString();
                items[i++] = dr["fMonth"].ToString();
                items[i++] = dr["fDate"].ToString();
                items[i++] = dr["ekrDate"].ToString();
                // The PersonID is padded to six digits and followed by the name, so 42 shows as
                // "000042 / " plus the name. FullPersonName runs its own reader while dr is still
                // open on the same connection.
                items[i++] = int.Parse( dr["PersonID"].ToString() ).ToString( "000000" ) + " / " +FullPersonName( dr["PersonID"].ToString() );
                items[i++] = int.Parse( dr["BimehID"].ToString() ).ToString( "0000" );
                items[i++] = dr["BimehSpecID"].ToString();
                items[i++] = dr["BimehPayMonth"].ToString();
                // N0 rounds to a whole number with group separators, so 1234567.8 shows as
                // "1,234,568" under a culture that uses commas.
                items[i++] = double.Parse( dr["PayAmount"].ToString() ).ToString( "N0" );
                items[i++] = double.Parse( dr["BesAmount"].ToString() ).ToString( "N0" );
                ListViewItem lvi = new ListViewItem( items );
                // The row ID is kept in Tag; edit, delete and print read it from SelectedItems[0].
                lvi.Tag = (int)dr["ID"];
                _keeper.Add( lvi );
                fListView.Items.Add( lvi );
            }
            dr.Close();
            if ( _bID != 0 )
            {
                // Reads fYear, fMonth and isFirstBimeh from the HR_Bimeh row with ID equal to
                // _bID, then shows them in the disabled combos. The insurer item chosen is the one
                // whose Code equals _isFirst.
                dr = new OleDbCommand( "SELECT * FROM HR_Bimeh Where ID=" + _bID.ToString() , TalveBex.Common.SqlHelper.Connection ).ExecuteReader();
                if ( dr.Read() )
                {
                    _fYear = int.Parse( dr["fYear"].ToString() );
                    _spMonth = int.Parse( dr["fMonth"].ToString() );
                    _isFirst = int.Parse( dr["isFirstBimeh"].ToString() );
                }
                dr.Close();
                cfYearComboBox.Text = _fYear.ToString();
                cPersonComboBox.SelectedIndex = _spMonth;
                foreach ( ComboItem ci in cBimehComboBox.Items )
                    if ( ci.Code == _isFirst )
                    {
                        cBimehComboBox.SelectedItem = ci;
                        break;
                    }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            cItemsLabel.Text = fListView.Items.Count.ToString();
            // The rebuilt list has no selection, so the buttons that need one are disabled until
            // SelectedIndexChanged turns them on again.
            printButton.Enabled = editToolStripButton.Enabled = deleteToolStripButton.Enabled = false;
            fListView.Visible = true;
            // The extra search button and its separator show only when SearchCount is positive and
            // more rows were loaded than that count.
            if ( Utils.DisplayData.SearchCount > 0 && _keeper.Count > Utils.DisplayData.SearchCount )
                lSearchButton.Visible = listLabel.Visible = true;
            else
                lSearchButton.Visible = listLabel.Visible = false;
            // Applies any existing search text again, so a reload keeps the user's text filter.
            if ( !string.IsNullOrEmpty( sTextToolStripTextBox.Text ) )
                FindInList();
            // Columns are auto-sized after each load unless the AutoSizeList setting is 2.
            if ( Utils.DisplayData.AutoSizeList != 2 )
                ControlTools.ListAutoSizeColumns( fListView );
            return;
        }
        private void fListView_SelectedIndexChanged( object sender , EventArgs e )
        {
            if ( fListView.SelectedItems.Count > 0 )
                deleteToolStripButton.Enabled = editToolStripButton.Enabled = printButton.Enabled = true;
            else
                deleteToolStripButton.Enabled = editToolStripButton.Enabled = printButton.Enabled = false;
        }
        /// <summary>
        /// Builds the comparer on the first header click and afterwards only passes it the new
        /// column, so the same comparer instance is kept between sorts.
        /// </summary>
        private void listView_Filter_ColumnClick( object sender , ColumnClickEventArgs e )
        {
            if ( fListView.ListViewItemSorter == null )
                fListView.ListViewItemSorter = new ListViewItemComparer( e.Column );
            else
                ( (ListViewItemComparer)fListView.ListViewItemSorter ).UpdateComparer( e.Column );
            fListView.Sort();
        }
        private void addToolStripButton_Click( object sender , EventArgs e )
        {
            if ( !_ua.HasAccess( AccessRules.Add , true ) )
                return;
            // The 0 passed as the first argument is used for a new row; the edit handler passes
            // the selected row's ID in that place.
            BimehDetailAddForm form = new BimehDetailAddForm( 0 , _bID );
            if ( form.ShowDialog() == DialogResult.OK )
                GetData();
        }
        private void editToolStripButton_Click( object sender , EventArgs e )
        {
            if ( !_ua.HasAccess( AccessRules.Edit , true ) )
                return;
            BimehDetailAddForm form = new BimehDetailAddForm( (int)fListView.SelectedItems[0].Tag , _bID );
            if ( form.ShowDialog() == DialogResult.OK )
                GetData();
        }

        private void deleteToolStripButton_Click( object sender , EventArgs e )
        {
            if ( !_ua.HasAccess( AccessRules.Delete , true ) )
                return;
            // The ID is read before the confirmation box; the row is deleted and the list reloaded
            // only if the user answers Yes.
            int mID = (int)fListView.SelectedItems[0].Tag;
            if ( MessageBoxFa.Show( "آیا با حذف ردیف انتخاب شده موافقید؟" , "حذف" , MessageBoxFaButtons.YesNo , MessageBoxFaIcon.Information )==MBFDialogResult.Yes )
            {
                Utils.OpenConnection();
                new OleDbCommand( "Delete From HR_Bimeh Where ID=" + mID.ToString() , TalveBex.Common.SqlHelper.Connection ).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                GetData();
            }
        }

        private void sTextToolStripTextBox_TextChanged( object sender , EventArgs e )
        {
            FindInList();
        }

        private void sclrButton_Click( object sender , EventArgs e )
        {
            sTextToolStripTextBox.Text = "";
            GetData();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control does.
        /// </summary>
        private void BimehMasterListForm_KeyDown( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.F5 )
            {
                sTextToolStripTextBox.Text = "";
                GetData();
            }
            else if ( e.Control && e.KeyCode == Keys.N )
                addToolStripButton_Click( sender , e );
            else if ( e.Control && e.KeyCode == Keys.F )
                sTextToolStripTextBox.Focus();
            // Edit, delete, print and group-add shortcuts work only with a selected row; edit,
            // delete and print read SelectedItems[0].
            if ( fListView.SelectedItems.Count > 0 )
            {
                if ( e.Control && e.KeyCode == Keys.E )
                    editToolStripButton_Click( sender , e );
                else if ( e.Control && e.KeyCode == Keys.D )
                    deleteToolStripButton_Click( sender , e );
                else if ( e.Control && e.KeyCode == Keys.P )
                    printButton_Click( sender , e );
                else if ( e.Control && e.KeyCode == Keys.G )
                    addGroupButton_Click( sender , e );
            }
        }
        /// <summary>
        /// Normalizes the search text and each cell with the same call and keeps a row if any
        /// column contains the text. An empty search restores every item from _keeper.
        /// </summary>
        private void FindInList()
        {
            fListView.Items.Clear();
            string find = Utilities.DateTools.NormalizeText( sTextToolStripTextBox.Text );
            if ( string.IsNullOrEmpty( find ) )
                fListView.Items.AddRange( _keeper.ToArray() );
            else
            {
                foreach ( ListViewItem lvi in _keeper )
                    for ( int i = 0 ; i < lvi.SubItems.Count ; i++ )
                        if ( Utilities.DateTools.NormalizeText( lvi.SubItems[i].Text ).Contains( find ) )
                        {
                            fListView.Items.Add( lvi );
                            // Stops at the first matching column so that a row is added only once.
                            break;
                        }
            }
            cItemsLabel.Text = fListView.Items.Count.ToString();
            // Clearing the list drops any selection, so the selection buttons are disabled.
            editToolStripButton.Enabled = deleteToolStripButton.Enabled = printButton.Enabled = false;
        }
        private void hidetoolStripButton_Click( object sender , EventArgs e )
        {
            // Toggles the main toolbar and swaps the arrow icon to match its state.
            if ( cToolStrip.Visible )
            {
                cToolStrip.Visible = false;
                hidetoolStripButton.Image = Resources.down_1_16;
            }
            else
            {
                cToolStrip.Visible = true;
                hidetoolStripButton.Image = Resources.up_1_16;
            }
        }

        private void autosizeButton_Click( Object sender , EventArgs e )
        {
            ControlTools.ListAutoSizeColumns( fListView );
        }

        private void printButton_Click( object sender , EventArgs e )
        {
            // Opens the print form for the selected row's ID, with 2 as its second argument.
            new BimehPrintForm( (int)fListView.SelectedItems[0].Tag , 2 ).ShowDialog();
        }

        /// <summary>
        /// Reruns the text filter with the list hidden while it is rebuilt.
        /// </summary>
        private void lSearchButton_Click( object sender , EventArgs e )
        {
            fListView.Visible = false;
            FindInList();
            fListView.Visible = true;
        }
        /// <summary>
        /// Bound to Activated, so it reloads the list each time the form becomes active.
        /// </summary>
        private void showButton_Click( object sender , EventArgs e )
        {
            GetData();
        }
        #endregion FormMethod
        private void addGroupButton_Click( object sender , EventArgs e )
        {
            if ( !_ua.HasAccess( AccessRules.Add , true ) )
                return;
            BimehDetailGroupForm form = new BimehDetailGroupForm( _bID );
            if ( form.ShowDialog() == DialogResult.OK )
                GetData();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls and wires every event handler; cPersonComboBox holds the month names
        /// with index 0 as the no-filter entry.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( BimehDetailListForm ) );
            cStatusStrip = new StatusStrip();
            cItemsTitleLabel = new ToolStripStatusLabel();
            cItemsLabel = new ToolStripStatusLabel();
            cToolStrip = new ToolStrip();
            addToolStripButton = new ToolStripButton();
            editToolStripButton = new ToolStripButton();
            deleteToolStripButton = new ToolStripButton();
            printButton = new ToolStripButton();
            addGroupButton = new ToolStripButton();
            fListView = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            sToolStrip = new ToolStrip();
            sLabel = new ToolStripLabel();
            sTextToolStripTextBox = new ToolStripTextBox();
            lSearchButton = new ToolStripButton();
            listLabel = new ToolStripLabel();
            cBimehLabel = new ToolStripLabel();
            cBimehComboBox = new EasyCompletionToolStripComboBox();
            cfYearLabel = new ToolStripLabel();
            cfYearComboBox = new ToolStripComboBox();
            cPersonLabel = new ToolStripLabel();
            cPersonComboBox = new ToolStripComboBox();
            cSpecLabel = new ToolStripLabel();
            cSpecComboBox = new EasyCompletionToolStripComboBox();
            sclrButton = new ToolStripButton();
            hidetoolStripButton = new ToolStripButton();
            autosizeButton = new ToolStripButton();
            cStatusStrip.SuspendLayout();
            cToolStrip.SuspendLayout();
            sToolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // cStatusStrip
            // 
            cStatusStrip.Font = new Font( "Tahoma" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            cStatusStrip.Items.AddRange( new ToolStripItem[] { cItemsTitleLabel , cItemsLabel } );
            cStatusStrip.Location = new Point( 0 , 365 );
            cStatusStrip.Name = "cStatusStrip";
            cStatusStrip.Size = new Size( 1201 , 22 );
            cStatusStrip.TabIndex = 0;
            cStatusStrip.Text = "cStatusStrip";
            // 
            // cItemsTitleLabel
            // 
            cItemsTitleLabel.Name = "cItemsTitleLabel";
            cItemsTitleLabel.Size = new Size( 77 , 17 );
            cItemsTitleLabel.Text = "Items:";
            // 
            // cItemsLabel
            // 
            cItemsLabel.Name = "cItemsLabel";
            cItemsLabel.Size = new Size( 0 , 17 );
            // 
            // cToolStrip
            // 
            cToolStrip.Font = new Font( "Tahoma" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            cToolStrip.ImageScalingSize = new Size( 48 , 48 );
            cToolStrip.Items.AddRange( new ToolStripItem[] { addToolStripButton , editToolStripButton , deleteToolStripButton , printButton , addGroupButton } );
            cToolStrip.Location = new Point( 0 , 0 );
            cToolStrip.Name = "cToolStrip";
            cToolStrip.Size = new Size( 1201 , 69 );
            cToolStrip.TabIndex = 1;
            cToolStrip.Text = "cToolStrip";
            // 
            // addToolStripButton
            // 
            addToolStripButton.Image = Resources.FolderAdd_48;
            addToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            addToolStripButton.ImageTransparentColor = Color.Magenta;
            addToolStripButton.Name = "addToolStripButton";
            addToolStripButton.Size = new Size( 52 , 66 );
            addToolStripButton.Text = "New";
            addToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            addToolStripButton.ToolTipText = "New (Ctrl+N)";
            addToolStripButton.Click += new EventHandler( addToolStripButton_Click );
            // 
            // editToolStripButton
            // 
            editToolStripButton.Enabled = false;
            editToolStripButton.Image = Resources.FolderEdit_48;
            editToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            editToolStripButton.ImageTransparentColor = Color.Magenta;
            editToolStripButton.Name = "editToolStripButton";
            editToolStripButton.Size = new Size( 52 , 66 );
            editToolStripButton.Text = "Edit";
            editToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            editToolStripButton.ToolTipText = "Edit (Ctrl+E)";
            editToolStripButton.Click += new EventHandler( editToolStripButton_Click );
            // 
            // deleteToolStripButton
            // 
            deleteToolStripButton.Enabled = false;
            deleteToolStripButton.Image = Resources.FolderDelete_48;
            deleteToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            deleteToolStripButton.ImageTransparentColor = Color.Magenta;
            deleteToolStripButton.Name = "deleteToolStripButton";
            deleteToolStripButton.Size = new Size( 52 , 66 );
            deleteToolStripButton.Text = "Delete";
            deleteToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            deleteToolStripButton.ToolTipText = "Delete (Ctrl+D)";
            deleteToolStripButton.Click += new EventHandler( deleteToolStripButton_Click );
            // 
            // printButton
            // 
            printButton.Enabled = false;
            printButton.Image = Resources.FolderPrint_48;
            printButton.ImageScaling = ToolStripItemImageScaling.None;
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Name = "printButton";
            printButton.Size = new Size( 52 , 66 );
            printButton.Text = "Print";
            printButton.TextImageRelation = TextImageRelation.ImageAboveText;
            printButton.ToolTipText = "Print (Ctrl+P)";
            printButton.Click += new EventHandler( printButton_Click );
            // 
            // addGroupButton
            // 
            addGroupButton.Image = Resources.FolderAdd_48;
            addGroupButton.ImageScaling = ToolStripItemImageScaling.None;
            addGroupButton.ImageTransparentColor = Color.Magenta;
            addGroupButton.Name = "addGroupButton";
            addGroupButton.Size = new Size( 69 , 66 );
            addGroupButton.Text = "Group add";
            addGroupButton.TextImageRelation = TextImageRelation.ImageAboveText;
            addGroupButton.ToolTipText = "Group add (Ctrl+G)";
            addGroupButton.Click += new EventHandler( addGroupButton_Click );
            // 
            // fListView
            // 
            fListView.Columns.AddRange( new ColumnHeader[] { columnHeader1 , columnHeader2 , columnHeader3 , columnHeader4 , columnHeader5 , columnHeader6 , columnHeader7 , columnHeader8 , columnHeader9 , columnHeader10 } );
            fListView.Dock = DockStyle.Fill;
            fListView.FullRowSelect = true;
            fListView.GridLines = true;
            fListView.HideSelection = false;
            fListView.Location = new Point( 0 , 94 );
            fListView.MultiSelect = false;
            fListView.Name = "fListView";
            fListView.RightToLeftLayout = true;
            fListView.Size = new Size( 1201 , 271 );
            fListView.TabIndex = 2;
            fListView.UseCompatibleStateImageBehavior = false;
            fListView.View = View.Details;
            fListView.ColumnClick += new ColumnClickEventHandler( listView_Filter_ColumnClick );
            fListView.SelectedIndexChanged += new EventHandler( fListView_SelectedIndexChanged );
            fListView.DoubleClick += new EventHandler( editToolStripButton_Click );
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Year";
            columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Month";
            columnHeader2.Width = 65;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Date";
            columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Due date";
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Person";
            columnHeader5.Width = 70;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Insurer";
            columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Type";
            columnHeader7.Width = 150;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Pay month";
            columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Paid";
            columnHeader9.Width = 160;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Balance";
            columnHeader10.Width = 160;
            // 
            // sToolStrip
            // 
            sToolStrip.Font = new Font( "Tahoma" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            sToolStrip.Items.AddRange( new ToolStripItem[] { sLabel , sTextToolStripTextBox , lSearchButton , listLabel , cBimehLabel , cBimehComboBox , cfYearLabel , cfYearComboBox , cPersonLabel , cPersonComboBox , cSpecLabel , cSpecComboBox , sclrButton , hidetoolStripButton , autosizeButton } );
            sToolStrip.Location = new Point( 0 , 69 );
            sToolStrip.Name = "sToolStrip";
            sToolStrip.Size = new Size( 1201 , 25 );
            sToolStrip.TabIndex = 4;
            sToolStrip.Text = "sToolStrip";
            // 
            // sLabel
            // 
            sLabel.Name = "sLabel";
            sLabel.Size = new Size( 49 , 22 );
            sLabel.Text = "Search:";
            // 
            // sTextToolStripTextBox
            // 
            sTextToolStripTextBox.BorderStyle = BorderStyle.FixedSingle;
            sTextToolStripTextBox.Font = new Font( "Tahoma" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            sTextToolStripTextBox.Name = "sTextToolStripTextBox";
            sTextToolStripTextBox.Size = new Size( 100 , 25 );
            sTextToolStripTextBox.TextChanged += new EventHandler( sTextToolStripTextBox_TextChanged );
            // 
            // lSearchButton
            // 
            lSearchButton.Image = Resources.Search_16;
            lSearchButton.ImageTransparentColor = Color.Magenta;
            lSearchButton.Name = "lSearchButton";
            lSearchButton.Size = new Size( 65 , 22 );
            lSearchButton.Text = "Search";
            lSearchButton.Visible = false;
            lSearchButton.Click += new EventHandler( lSearchButton_Click );
            // 
            // listLabel
            // 
            listLabel.Name = "listLabel";
            listLabel.Size = new Size( 20 , 22 );
            listLabel.Text = "|";
            listLabel.Visible = false;
            // 
            // cBimehLabel
            // 
            cBimehLabel.Name = "cBimehLabel";
            cBimehLabel.Size = new Size( 41 , 22 );
            cBimehLabel.Text = "Insurer";
            // 
            // cBimehComboBox
            // 
            cBimehComboBox.DropDownWidth = 300;
            cBimehComboBox.FlatStyle = FlatStyle.Standard;
            cBimehComboBox.Font = new Font( "Tahoma" , 8.25F );
            cBimehComboBox.HighlightMatches = false;
            cBimehComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            cBimehComboBox.Name = "cBimehComboBox";
            cBimehComboBox.Size = new Size( 200 , 25 );
            // 
            // cfYearLabel
            // 
            cfYearLabel.Name = "cfYearLabel";
            cfYearLabel.Size = new Size( 35 , 22 );
            cfYearLabel.Text = "Year";
            // 
            // cfYearComboBox
            // 
            cfYearComboBox.DropDownHeight = 200;
            cfYearComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            cfYearComboBox.FlatStyle = FlatStyle.Standard;
            cfYearComboBox.Font = new Font( "Tahoma" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            cfYearComboBox.IntegralHeight = false;
            cfYearComboBox.Name = "cfYearComboBox";
            cfYearComboBox.Size = new Size( 90 , 25 );
            // 
            // cPersonLabel
            // 
            cPersonLabel.Name = "cPersonLabel";
            cPersonLabel.Size = new Size( 27 , 22 );
            cPersonLabel.Text = "Month";
            // 
            // cPersonComboBox
            // 
            cPersonComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            cPersonComboBox.FlatStyle = FlatStyle.Standard;
            cPersonComboBox.Font = new Font( "Tahoma" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            cPersonComboBox.Items.AddRange( new object[] {
            "All",
            "Farvardin",
            "Ordibehesht",
            "Khordad",
            "Tir",
            "Mordad",
            "Shahrivar",
            "Mehr",
            "Aban",
            "Azar",
            "Dey",
            "Bahman",
            "Esfand"} );
            cPersonComboBox.Name = "cPersonComboBox";
            cPersonComboBox.Size = new Size( 90 , 25 );
            // 
            // cSpecLabel
            // 
            cSpecLabel.Name = "cSpecLabel";
            cSpecLabel.Size = new Size( 45 , 22 );
            cSpecLabel.Text = "Type";
            // 
            // cSpecComboBox
            // 
            cSpecComboBox.DropDownHeight = 300;
            cSpecComboBox.FlatStyle = FlatStyle.Standard;
            cSpecComboBox.Font = new Font( "Tahoma" , 8.25F );
            cSpecComboBox.HighlightMatches = false;
            cSpecComboBox.IntegralHeight = false;
            cSpecComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            cSpecComboBox.Name = "cSpecComboBox";
            cSpecComboBox.Size = new Size( 200 , 25 );
            // 
            // sclrButton
            // 
            sclrButton.Image = Resources.Refresh_16;
            sclrButton.ImageTransparentColor = Color.Magenta;
            sclrButton.Name = "sclrButton";
            sclrButton.Size = new Size( 91 , 22 );
            sclrButton.Text = "Refresh";
            sclrButton.ToolTipText = "Refresh (F5)";
            sclrButton.Click += new EventHandler( sclrButton_Click );
            // 
            // hidetoolStripButton
            // 
            hidetoolStripButton.Alignment = ToolStripItemAlignment.Right;
            hidetoolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            hidetoolStripButton.Image = Resources.up_1_16;
            hidetoolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            hidetoolStripButton.ImageTransparentColor = Color.Magenta;
            hidetoolStripButton.Name = "hidetoolStripButton";
            hidetoolStripButton.Size = new Size( 23 , 22 );
            hidetoolStripButton.Click += new EventHandler( hidetoolStripButton_Click );
            // 
            // autosizeButton
            // 
            autosizeButton.Alignment = ToolStripItemAlignment.Right;
            autosizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            autosizeButton.Image = Resources.Resize_16;
            autosizeButton.ImageScaling = ToolStripItemImageScaling.None;
            autosizeButton.ImageTransparentColor = Color.Magenta;
            autosizeButton.Name = "autosizeButton";
            autosizeButton.Size = new Size( 23 , 22 );
            autosizeButton.Text = "Auto size";
            autosizeButton.Click += new EventHandler( autosizeButton_Click );
            // 
            // BimehDetailListForm
            // 
            AutoScaleDimensions = new SizeF( 6F , 13F );
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size( 1201 , 387 );
            Controls.Add( fListView );
            Controls.Add( sToolStrip );
            Controls.Add( cToolStrip );
            Controls.Add( cStatusStrip );
            Icon = ( (Icon)( resources.GetObject( "$this.Icon" ) ) );
            KeyPreview = true;
            Name = "BimehDetailListForm";
            Text = "Insurance details";
            Activated += new EventHandler( showButton_Click );
            Load += new EventHandler( BimehDetailListForm_Load );
            KeyDown += new KeyEventHandler( BimehMasterListForm_KeyDown );
            cStatusStrip.ResumeLayout( false );
            cStatusStrip.PerformLayout();
            cToolStrip.ResumeLayout( false );
            cToolStrip.PerformLayout();
            sToolStrip.ResumeLayout( false );
            sToolStrip.PerformLayout();
            ResumeLayout( false );
            PerformLayout();
        }

        /// <summary>
        /// Combo entry pairing a database ID with display text; ToString returns Detail, so that
        /// text is what the combo shows.
        /// </summary>
        private class ComboItem
        {
            /// <summary>
            /// The row ID from Bimeh_Companies or HR_BimehSpec, or 0 for the first no-filter entry.
            /// </summary>
            public int Code;
            public string Detail;
            public override string ToString()
            {
                return Detail;
            }
        }
    
        /// <summary>
        /// The person's name and family name, read while the list's reader stays open on the
        /// shared connection.
        /// </summary>
        private static string FullPersonName( string personID )
        {
            OleDbCommand cmd = new OleDbCommand( "SELECT PersonName, PersonFamily FROM Person WHERE PersonID = @PersonID" , TalveBex.Common.SqlHelper.Connection );
            // int.Parse throws if personID is not a whole number.
            cmd.Parameters.AddWithValue( "@PersonID" , int.Parse( personID ) );
            OleDbDataReader r = cmd.ExecuteReader();
            // Returns an empty string when no Person row matches; Trim removes the joining space
            // when one part is empty.
            string name = r.Read() ? ( r["PersonName"].ToString() + " " + r["PersonFamily"].ToString() ).Trim() : "";
            // The reader is closed before returning, so that the caller's reader can go on reading
            // from the shared connection.
            r.Close();
            return name;
        }
    }
}
