/*
 * Shows a list of Vendor rows and lets the user add, edit, delete and flag them.
 * WrshpLstF_KK_Refresh reads every Vendor row into the list view and also into a cached item list,
 * WSF_Jm_ListViewItems. The filter box rebuilds the visible list from that cache alone, without
 * going back to the database. The edit, delete and SwiftyAccount actions read the row Id stored in
 * the selected item's Tag and reload or update the row afterwards. Each action is checked against
 * the UserAccess fetched in the constructor, and keyboard shortcuts reach the same handlers.
 */
namespace TalveBex.Insurance
{
    using TalveBex.Properties;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// List form for Vendor records; the access checks, list loading and filtering all live in this
    /// class.
    /// </summary>
    public class WorkshopListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Permission object looked up by the form's Name; every add, edit, delete and toggle
        /// action is gated on it.
        /// </summary>
        private ValdaLor.Classes.UserAccess WSF_IJ_UserAccess;
        private IContainer WSS_IL_components;
        private StatusStrip WSF_IN_StatusStrip;
        private ToolStrip WSF_IO_ToolStrip;
        private ToolStripButton WSF_IP_toolStripButton_New;
        private ToolStripButton WSF_IQ_toolStripButton_Edit;
        private ToolStripButton WSF_IR_toolStripButton_Delete;
        private System.Windows.Forms.ListView WSF_IS_ListView;
        private ColumnHeader WSF_IT_columnHeader_Code;
        private ColumnHeader WSF_IU_columnHeader_Vendor;
        private ToolStripStatusLabel WSF_IV_toolStripStatusLabel_stsLabelRecords;
        private ToolStripStatusLabel WSF_IW_toolStripStatusLabel_stsLabelCount;
        private ToolStrip WSF_IX_ToolStrip;
        private ToolStripLabel WSF_IY_toolStripLable_Filter;
        private ToolStripTextBox WSF_IZ_toolStripTextBox_Filter;
        private ToolStripButton WSF_Ja_toolStripButton_Clear;
        private ColumnHeader WSF_Jb_columnHeader_Name;
        private ColumnHeader WSF_Jc_columnHeader_Address;
        private ColumnHeader WSF_Jd_columnHeader_Phone;
        private ToolStripButton WSF_Je_toolStripButton_SwiftyAccount;
        private ToolStripButton WSF_Jf_toolStripButton_FilterMenu;
        private ToolStripButton WSF_Jg_toolStripButton_Resize;
        private ColumnHeader WSF_Jh_columnHeader_Fax;
        private ColumnHeader WSF_Ji_columnHeader_Email;
        private ColumnHeader WSF_Jj_columnHeader_Contact;
        private ColumnHeader WSF_Jk_columnHeader_Mobile;
        private ColumnHeader WSF_Jl_columnHeader_AccountCode;
        private ColumnHeader WSF_Jo_columnHeader_City;
        private ColumnHeader WSF_Jp_columnHeader_Description;
        /// <summary>
        /// Cache of every item from the last database load; filtering copies from here so items can
        /// be hidden and shown again without a new query.
        /// </summary>
        private System.Collections.Generic.List<ListViewItem> WSF_Jm_ListViewItems = new System.Collections.Generic.List<ListViewItem>();

        public WorkshopListForm()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because that is where base.Name is set to the tag
            // the access lookup uses.
            this.WSF_IJ_UserAccess = ValdaLor.Classes.UserAccess.GetFromTag(base.Name);
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            // Toolbar images are changed only when the display setting equals 1; any other value
            // keeps the designer images.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
            {
                ValdaLor.Classes.ControlTools.SetToolStripImage(this.WSF_IO_ToolStrip);
            }
        }

        /// <summary>
        /// Loads the list once when the form first shows.
        /// </summary>
        private void WrshpLstF_KJ_WorkshopListForm_Load(object sender, EventArgs e)
        {
            this.WrshpLstF_KK_Refresh();
        }

        /// <summary>
        /// Reloads everything from the database: clears both the visible list and the cache,
        /// re-reads Vendor ordered by Name, then re-applies any filter text still in the box.
        /// </summary>
        private void WrshpLstF_KK_Refresh()
        {
            string sqlCommandText;
            this.WSF_IS_ListView.Items.Clear();
            this.WSF_Jm_ListViewItems.Clear();
            ValdaLor.Code.Utils.OpenConnection();
            sqlCommandText = "SELECT  Vendor.Id, Vendor.Code, Vendor.Name, Vendor.Address, Vendor.Phone, Vendor.Fax, Vendor.Email," +
                             " Vendor.Contact, Vendor.Mobile, Vendor.AccountCode, Vendor.City, Vendor.Description, Vendor.Manager," +
                             " Vendor.SwiftyAccount FROM Vendor ORDER BY Vendor.Name ASC";
            OleDbDataReader reader = new OleDbCommand(sqlCommandText, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                int i = 0;
                // The array has one slot per list column; the twelve values below fill them in
                // column order, so the last column, whose header is empty, holds Manager.
                string[] itemRecord = new string[this.WSF_IS_ListView.Columns.Count];
                itemRecord[i++] = reader["Code"].ToString();
                itemRecord[i++] = reader["Name"].ToString();
                itemRecord[i++] = reader["Contact"].ToString();
                itemRecord[i++] = reader["Address"].ToString();
                itemRecord[i++] = reader["Phone"].ToString();
                itemRecord[i++] = reader["Fax"].ToString();
                itemRecord[i++] = reader["Email"].ToString();
                itemRecord[i++] = reader["City"].ToString();
                itemRecord[i++] = reader["Mobile"].ToString();
                itemRecord[i++] = reader["AccountCode"].ToString();
                itemRecord[i++] = reader["Description"].ToString();
                itemRecord[i++] = reader["Manager"].ToString();
                // SwiftyAccount is read only to colour the row, not shown as a column.
                bool swiftyAccount = (bool) reader["SwiftyAccount"];
                ListViewItem item = new ListViewItem(itemRecord);
                // The row Id is kept in Tag; edit, delete and the SwiftyAccount toggle all read it
                // back from the selected item.
                item.Tag = (int) reader["Id"];
                // Rows whose flag is false get a silver background; the toggle handler later uses
                // this colour to decide which way to flip it.
                if (!swiftyAccount)
                {
                    item.BackColor = Color.Silver;
                }

                this.WSF_Jm_ListViewItems.Add(item);
                this.WSF_IS_ListView.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.WSF_IW_toolStripStatusLabel_stsLabelCount.Text = this.WSF_IS_ListView.Items.Count.ToString();
            // The reload leaves nothing selected, so the selection-dependent buttons are switched
            // off until the user picks a row.
            this.WSF_IQ_toolStripButton_Edit.Enabled = this.WSF_IR_toolStripButton_Delete.Enabled = this.WSF_Je_toolStripButton_SwiftyAccount.Enabled = false;
            // Keeps the user's filter after a reload, for example after an edit, by filtering the
            // freshly filled cache.
            if (this.WSF_IZ_toolStripTextBox_Filter.Text != "")
            {
                this.WrshpLstF_Jn_FilterList();
            }
            // Column auto-sizing is skipped only when the setting equals 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.WSF_IS_ListView);
            }
        }

        /// <summary>
        /// Edit, delete and toggle need exactly one selected row (MultiSelect is off), so they are
        /// enabled only while a selection exists.
        /// </summary>
        private void WrshpLstF_KL_WSs_IS_ListViewIindexChanged(object sender, EventArgs e)
        {
            bool v = this.WSF_IS_ListView.SelectedItems.Count > 0;
            this.WSF_IQ_toolStripButton_Edit.Enabled = this.WSF_IR_toolStripButton_Delete.Enabled = this.WSF_Je_toolStripButton_SwiftyAccount.Enabled = v;
        }

        /// <summary>
        /// Creates the comparer on the first header click and afterwards passes the clicked column
        /// to the same comparer before sorting again.
        /// </summary>
        private void WrshpLstF_KM_WSs_ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.WSF_IS_ListView.ListViewItemSorter == null)
            {
                this.WSF_IS_ListView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
            }
            else
            {
                ((ValdaLor.Code.ListViewItemComparer) this.WSF_IS_ListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.WSF_IS_ListView.Sort();
        }

        /// <summary>
        /// A new record is opened with Id 0; the list is reloaded only if the dialog returns OK.
        /// </summary>
        private void WrshpLstF_KN_WSs_IP_toolStripButton_AddNew(object sender, EventArgs e)
        {
            if (this.WSF_IJ_UserAccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true) &&
                (new WorkshopAddForm(0).ShowDialog() == DialogResult.OK))
            {
                this.WrshpLstF_KK_Refresh();
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick, and passes the selected row's Id to the same
        /// dialog used for adding.
        /// </summary>
        private void WrshpLstF_KO_WSs_IQ_toolStripButton_Edit(object sender, EventArgs e)
        {
            if (this.WSF_IJ_UserAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                if (new WorkshopAddForm((int) this.WSF_IS_ListView.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
                {
                    this.WrshpLstF_KK_Refresh();
                }
            }
        }

        private void WrshpLstF_KP_WSs_IR_toolStripButton_Delete(object sender, EventArgs e)
        {
            if (this.WSF_IJ_UserAccess.HasAccess(ValdaLor.Classes.AccessRules.Delete, true))
            {
                int id = (int) this.WSF_IS_ListView.SelectedItems[0].Tag;
                // A Vendor whose Id appears in Claim.WorkshopId is refused before the confirmation
                // prompt, so no delete is run for it.
                if (TalveBex.Common.SqlHelper.IsReferenced("Claim", "WorkshopId", id))
                {
                    ValdaLor.Controls.MessageBoxFa.Show("این رکورد در جای دیگری استفاده شده است و قابل حذف نیست",
                        "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK,
                        ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return;
                }
                if (ValdaLor.Controls.MessageBoxFa.Show("آیا از حذف رکورد انتخاب شده اطمینان دارید؟",
                        "حذف رکورد", ValdaLor.Controls.MessageBoxFaButtons.YesNo,
                        ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
                {
                    // The connection is opened just for this one command and closed again before
                    // the reload opens its own.
                    ValdaLor.Code.Utils.OpenConnection();
                    new OleDbCommand(("DELETE FROM Vendor WHERE Vendor.Id = " + id.ToString()), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                    TalveBex.Common.SqlHelper.Connection.Close();
                    this.WrshpLstF_KK_Refresh();
                }
            }
        }

        /// <summary>
        /// Runs on every TextChanged of the filter box, so the list narrows as the user types.
        /// </summary>
        private void WrshpLstF_KQ_WSs_IZ_toolStripTextBox_Filter(object sender, EventArgs e)
        {
            this.WrshpLstF_Jn_FilterList();
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which shows the whole cache, and the reload that
        /// follows then fetches fresh data.
        /// </summary>
        private void WrshpLstF_KR_WSs_Ja_toolStripButton_Clear(object sender, EventArgs e)
        {
            this.WSF_IZ_toolStripTextBox_Filter.Text = "";
            this.WrshpLstF_KK_Refresh();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form whichever control has focus.
        /// </summary>
        private void WrshpLstF_KS_WSs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.WSF_IZ_toolStripTextBox_Filter.Text = "";
                this.WrshpLstF_KK_Refresh();
            }
            else if ((e.Control && (e.KeyCode == Keys.N)))
            {
                this.WrshpLstF_KN_WSs_IP_toolStripButton_AddNew(sender, e);
            }
            else if ((e.Control && (e.KeyCode == Keys.F)))
            {
                this.WSF_IZ_toolStripTextBox_Filter.Focus();
            }
            // This check is separate from the chain above; Ctrl+E, Ctrl+D and Ctrl+Y act only when
            // a row is selected, because their handlers read SelectedItems[0].
            if (this.WSF_IS_ListView.SelectedItems.Count > 0)
            {
                if ((e.Control && (e.KeyCode == Keys.E)))
                {
                    this.WrshpLstF_KO_WSs_IQ_toolStripButton_Edit(sender, e);
                }
                else if ((e.Control && (e.KeyCode == Keys.D)))
                {
                    this.WrshpLstF_KP_WSs_IR_toolStripButton_Delete(sender, e);
                }
                else if ((e.Control && (e.KeyCode == Keys.Y)))
                {
                    this.WrshpLstF_KU_WSs_Je_toolStripButton_SwiftyAccount(sender, e);
                }
            }
        }

        /// <summary>
        /// Rebuilds the visible list from the cache: an empty normalised filter shows every cached
        /// item, otherwise an item is kept if any of its column texts contains the filter after
        /// both are normalised the same way. For example, the filter "ab" keeps an item whose Code
        /// is "xab1", and the break stops at that first matching column so the item is added once.
        /// </summary>
        private void WrshpLstF_Jn_FilterList()
        {
            this.WSF_IS_ListView.Items.Clear();
            string fs = Utilities.DateTools.NormalizeText(this.WSF_IZ_toolStripTextBox_Filter.Text);
            if (string.IsNullOrEmpty(fs))
            {
                this.WSF_IS_ListView.Items.AddRange(this.WSF_Jm_ListViewItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in this.WSF_Jm_ListViewItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        string sii = Utilities.DateTools.NormalizeText(item.SubItems[i].Text);
                        if (sii.Contains(fs))
                        {
                            this.WSF_IS_ListView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            this.WSF_IW_toolStripStatusLabel_stsLabelCount.Text = this.WSF_IS_ListView.Items.Count.ToString();
            // The selection is lost when the list is rebuilt, so the selection buttons are turned
            // off again.
            this.WSF_IQ_toolStripButton_Edit.Enabled = this.WSF_IR_toolStripButton_Delete.Enabled = this.WSF_Je_toolStripButton_SwiftyAccount.Enabled = false;
        }

        /// <summary>
        /// Hides or shows the main action toolbar and swaps the arrow image to match its state.
        /// </summary>
        private void WrshpLstF_KT_WSs_Jf_toolStripButton_FilterMenu(object sender, EventArgs e)
        {
            if (this.WSF_IO_ToolStrip.Visible)
            {
                this.WSF_IO_ToolStrip.Visible = false;
                this.WSF_Jf_toolStripButton_FilterMenu.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.WSF_IO_ToolStrip.Visible = true;
                this.WSF_Jf_toolStripButton_FilterMenu.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void WrshpLstF_KV_WSs_Jg_toolStripButton_Resize(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.WSF_IS_ListView);
        }

        /// <summary>
        /// Flips the row colour first and then negates the stored flag in the database, so the
        /// colour matches the database only as long as the two matched before the click.
        /// </summary>
        private void WrshpLstF_KU_WSs_Je_toolStripButton_SwiftyAccount(object sender, EventArgs e)
        {
            if (this.WSF_IJ_UserAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                int id = (int) this.WSF_IS_ListView.SelectedItems[0].Tag;
                if (this.WSF_IS_ListView.SelectedItems[0].BackColor == Color.Silver)
                {
                    this.WSF_IS_ListView.SelectedItems[0].BackColor = Color.White;
                }
                else
                {
                    this.WSF_IS_ListView.SelectedItems[0].BackColor = Color.Silver;
                }
                ValdaLor.Code.Utils.OpenConnection();
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Vendor SET SwiftyAccount = not SwiftyAccount WHERE Vendor.Id = " + id.ToString());
                TalveBex.Common.SqlHelper.Connection.Close();
                // Clearing the selection raises SelectedIndexChanged, which disables the action
                // buttons again.
                this.WSF_IS_ListView.SelectedItems.Clear();
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.WSS_IL_components != null))
            {
                this.WSS_IL_components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler above. The edit, delete and toggle
        /// buttons start disabled, and the list is set to details view with full-row, single
        /// selection.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(WorkshopListForm));
            this.WSF_IN_StatusStrip = new StatusStrip();
            this.WSF_IV_toolStripStatusLabel_stsLabelRecords = new ToolStripStatusLabel();
            this.WSF_IW_toolStripStatusLabel_stsLabelCount = new ToolStripStatusLabel();
            this.WSF_IO_ToolStrip = new ToolStrip();
            this.WSF_IP_toolStripButton_New = new ToolStripButton();
            this.WSF_IQ_toolStripButton_Edit = new ToolStripButton();
            this.WSF_IR_toolStripButton_Delete = new ToolStripButton();
            this.WSF_Je_toolStripButton_SwiftyAccount = new ToolStripButton();
            this.WSF_IS_ListView = new System.Windows.Forms.ListView();
            this.WSF_IT_columnHeader_Code = new ColumnHeader();
            this.WSF_IU_columnHeader_Vendor = new ColumnHeader();
            this.WSF_Jj_columnHeader_Contact = new ColumnHeader();
            this.WSF_Jc_columnHeader_Address = new ColumnHeader();
            this.WSF_Jd_columnHeader_Phone = new ColumnHeader();
            this.WSF_Jh_columnHeader_Fax = new ColumnHeader();
            this.WSF_Ji_columnHeader_Email = new ColumnHeader();
            this.WSF_Jo_columnHeader_City = new ColumnHeader();
            this.WSF_Jk_columnHeader_Mobile = new ColumnHeader();
            this.WSF_Jl_columnHeader_AccountCode = new ColumnHeader();
            this.WSF_Jp_columnHeader_Description = new ColumnHeader();
            this.WSF_Jb_columnHeader_Name = new ColumnHeader();
            this.WSF_IX_ToolStrip = new ToolStrip();
            this.WSF_IY_toolStripLable_Filter = new ToolStripLabel();
            this.WSF_IZ_toolStripTextBox_Filter = new ToolStripTextBox();
            this.WSF_Ja_toolStripButton_Clear = new ToolStripButton();
            this.WSF_Jf_toolStripButton_FilterMenu = new ToolStripButton();
            this.WSF_Jg_toolStripButton_Resize = new ToolStripButton();
            this.WSF_IN_StatusStrip.SuspendLayout();
            this.WSF_IO_ToolStrip.SuspendLayout();
            this.WSF_IX_ToolStrip.SuspendLayout();
            this.SuspendLayout();
            this.WSF_IN_StatusStrip.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.WSF_IN_StatusStrip.Items.AddRange(new ToolStripItem[] { this.WSF_IV_toolStripStatusLabel_stsLabelRecords, this.WSF_IW_toolStripStatusLabel_stsLabelCount });
            this.WSF_IN_StatusStrip.Location = new Point(0, 0x153);
            this.WSF_IN_StatusStrip.Name = "statusStrip";
            this.WSF_IN_StatusStrip.Size = new Size(0x374, 0x16);
            this.WSF_IN_StatusStrip.TabIndex = 0;
            this.WSF_IN_StatusStrip.Text = "statusStrip1";
            this.WSF_IV_toolStripStatusLabel_stsLabelRecords.Name = "toolStripStatusLabel_stsLabelRecords";
            this.WSF_IV_toolStripStatusLabel_stsLabelRecords.Size = new Size(0x4d, 0x11);
            this.WSF_IV_toolStripStatusLabel_stsLabelRecords.Text = "تعداد رکورد : ";
            this.WSF_IW_toolStripStatusLabel_stsLabelCount.Name = "toolStripStatusLabel_stsLabelCount";
            this.WSF_IW_toolStripStatusLabel_stsLabelCount.Size = new Size(0, 0x11);
            this.WSF_IO_ToolStrip.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.WSF_IO_ToolStrip.ImageScalingSize = new Size(0x30, 0x30);
            this.WSF_IO_ToolStrip.Items.AddRange(new ToolStripItem[] { this.WSF_IP_toolStripButton_New, this.WSF_IQ_toolStripButton_Edit, this.WSF_IR_toolStripButton_Delete, this.WSF_Je_toolStripButton_SwiftyAccount });
            this.WSF_IO_ToolStrip.Location = new Point(0, 0);
            this.WSF_IO_ToolStrip.Name = "tStripWorkshop";
            this.WSF_IO_ToolStrip.Size = new Size(0x374, 0x45);
            this.WSF_IO_ToolStrip.TabIndex = 1;
            this.WSF_IO_ToolStrip.Text = "toolStrip1";
            this.WSF_IP_toolStripButton_New.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.WSF_IP_toolStripButton_New.ImageScaling = ToolStripItemImageScaling.None;
            this.WSF_IP_toolStripButton_New.ImageTransparentColor = Color.Magenta;
            this.WSF_IP_toolStripButton_New.Name = "toolStripButton_New";
            this.WSF_IP_toolStripButton_New.Size = new Size(52, 0x42);
            this.WSF_IP_toolStripButton_New.Text = "جدید";
            this.WSF_IP_toolStripButton_New.TextImageRelation = TextImageRelation.ImageAboveText;
            this.WSF_IP_toolStripButton_New.ToolTipText = "اضافه کردن ویمارستانهای جدید";
            this.WSF_IP_toolStripButton_New.Click += new EventHandler(this.WrshpLstF_KN_WSs_IP_toolStripButton_AddNew);
            this.WSF_IQ_toolStripButton_Edit.Enabled = false;
            this.WSF_IQ_toolStripButton_Edit.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.WSF_IQ_toolStripButton_Edit.ImageScaling = ToolStripItemImageScaling.None;
            this.WSF_IQ_toolStripButton_Edit.ImageTransparentColor = Color.Magenta;
            this.WSF_IQ_toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.WSF_IQ_toolStripButton_Edit.Size = new Size(52, 0x42);
            this.WSF_IQ_toolStripButton_Edit.Text = "ويرايش";
            this.WSF_IQ_toolStripButton_Edit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.WSF_IQ_toolStripButton_Edit.ToolTipText = "انتخاب و ويرايش ويمارستان";
            this.WSF_IQ_toolStripButton_Edit.Click += new EventHandler(this.WrshpLstF_KO_WSs_IQ_toolStripButton_Edit);
            this.WSF_IR_toolStripButton_Delete.Enabled = false;
            this.WSF_IR_toolStripButton_Delete.Image = TalveBex.Properties.Resources.FolderDelete_48;
            this.WSF_IR_toolStripButton_Delete.ImageScaling = ToolStripItemImageScaling.None;
            this.WSF_IR_toolStripButton_Delete.ImageTransparentColor = Color.Magenta;
            this.WSF_IR_toolStripButton_Delete.Name = "toolStripButton_Delete";
            this.WSF_IR_toolStripButton_Delete.Size = new Size(52, 0x42);
            this.WSF_IR_toolStripButton_Delete.Text = "حذف";
            this.WSF_IR_toolStripButton_Delete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.WSF_IR_toolStripButton_Delete.ToolTipText = "انتخاب و حذف ويمارستان";
            this.WSF_IR_toolStripButton_Delete.Click += new EventHandler(this.WrshpLstF_KP_WSs_IR_toolStripButton_Delete);
            this.WSF_Je_toolStripButton_SwiftyAccount.Enabled = false;
            this.WSF_Je_toolStripButton_SwiftyAccount.Image = TalveBex.Properties.Resources.FolderCancel_48;
            this.WSF_Je_toolStripButton_SwiftyAccount.ImageScaling = ToolStripItemImageScaling.None;
            this.WSF_Je_toolStripButton_SwiftyAccount.ImageTransparentColor = Color.Magenta;
            this.WSF_Je_toolStripButton_SwiftyAccount.Name = "toolStripButton_SwiftyAccount";
            this.WSF_Je_toolStripButton_SwiftyAccount.Size = new Size(82, 0x42);
            this.WSF_Je_toolStripButton_SwiftyAccount.Text = "شمول در حسابداری";
            this.WSF_Je_toolStripButton_SwiftyAccount.TextImageRelation = TextImageRelation.ImageAboveText;
            this.WSF_Je_toolStripButton_SwiftyAccount.ToolTipText = "شامل حسابداری سریع شود";
            this.WSF_Je_toolStripButton_SwiftyAccount.Click += new EventHandler(this.WrshpLstF_KU_WSs_Je_toolStripButton_SwiftyAccount);
            this.WSF_IS_ListView.Columns.AddRange(new ColumnHeader[] { this.WSF_IT_columnHeader_Code, this.WSF_IU_columnHeader_Vendor, this.WSF_Jj_columnHeader_Contact, this.WSF_Jc_columnHeader_Address, this.WSF_Jd_columnHeader_Phone, this.WSF_Jh_columnHeader_Fax, this.WSF_Ji_columnHeader_Email, this.WSF_Jo_columnHeader_City, this.WSF_Jk_columnHeader_Mobile, this.WSF_Jl_columnHeader_AccountCode, this.WSF_Jp_columnHeader_Description, this.WSF_Jb_columnHeader_Name });
            this.WSF_IS_ListView.Dock = DockStyle.Fill;
            this.WSF_IS_ListView.FullRowSelect = true;
            this.WSF_IS_ListView.GridLines = true;
            this.WSF_IS_ListView.HideSelection = false;
            this.WSF_IS_ListView.Location = new Point(0, 94);
            this.WSF_IS_ListView.MultiSelect = false;
            this.WSF_IS_ListView.Name = "listView_Workshop";
            this.WSF_IS_ListView.RightToLeftLayout = true;
            this.WSF_IS_ListView.Size = new Size(0x374, 245);
            this.WSF_IS_ListView.TabIndex = 2;
            this.WSF_IS_ListView.UseCompatibleStateImageBehavior = false;
            this.WSF_IS_ListView.View = View.Details;
            this.WSF_IS_ListView.ColumnClick += new ColumnClickEventHandler(this.WrshpLstF_KM_WSs_ListView_ColumnClick);
            this.WSF_IS_ListView.SelectedIndexChanged += new EventHandler(this.WrshpLstF_KL_WSs_IS_ListViewIindexChanged);
            this.WSF_IS_ListView.DoubleClick += new EventHandler(this.WrshpLstF_KO_WSs_IQ_toolStripButton_Edit);
            this.WSF_IT_columnHeader_Code.Text = "کد";
            this.WSF_IT_columnHeader_Code.Width = 100;
            this.WSF_IU_columnHeader_Vendor.Text = "نام شرکت";
            this.WSF_IU_columnHeader_Vendor.Width = 150;
            this.WSF_Jj_columnHeader_Contact.Text = "شخص رابط";
            this.WSF_Jj_columnHeader_Contact.Width = 65;
            this.WSF_Jc_columnHeader_Address.Text = "نشاني";
            this.WSF_Jc_columnHeader_Address.Width = 100;
            this.WSF_Jd_columnHeader_Phone.Text = "تلفن";
            this.WSF_Jd_columnHeader_Phone.Width = 150;
            this.WSF_Jh_columnHeader_Fax.Text = "فکس";
            this.WSF_Jh_columnHeader_Fax.Width = 200;
            this.WSF_Ji_columnHeader_Email.Text = "ایمیل";
            this.WSF_Ji_columnHeader_Email.Width = 100;
            this.WSF_Jo_columnHeader_City.Text = "شهر";
            this.WSF_Jk_columnHeader_Mobile.Text = "موبایل";
            this.WSF_Jk_columnHeader_Mobile.Width = 100;
            this.WSF_Jl_columnHeader_AccountCode.Text = "شماره حساب";
            this.WSF_Jp_columnHeader_Description.Text = "توضیحات";
            this.WSF_Jp_columnHeader_Description.Width = 100;
            this.WSF_Jb_columnHeader_Name.Text = "";
            this.WSF_Jb_columnHeader_Name.Width = 150;
            this.WSF_IX_ToolStrip.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.WSF_IX_ToolStrip.Items.AddRange(new ToolStripItem[] { this.WSF_IY_toolStripLable_Filter, this.WSF_IZ_toolStripTextBox_Filter, this.WSF_Ja_toolStripButton_Clear, this.WSF_Jf_toolStripButton_FilterMenu, this.WSF_Jg_toolStripButton_Resize });
            this.WSF_IX_ToolStrip.Location = new Point(0, 0x45);
            this.WSF_IX_ToolStrip.Name = "toolStrip1";
            this.WSF_IX_ToolStrip.Size = new Size(0x374, 0x19);
            this.WSF_IX_ToolStrip.TabIndex = 4;
            this.WSF_IX_ToolStrip.Text = "toolStrip1";
            this.WSF_IY_toolStripLable_Filter.Name = "toolStripLable_Filter";
            this.WSF_IY_toolStripLable_Filter.Size = new Size(49, 0x16);
            this.WSF_IY_toolStripLable_Filter.Text = "جستجو";
            this.WSF_IZ_toolStripTextBox_Filter.BorderStyle = BorderStyle.FixedSingle;
            this.WSF_IZ_toolStripTextBox_Filter.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.WSF_IZ_toolStripTextBox_Filter.Name = "toolStripTextBox_Filter";
            this.WSF_IZ_toolStripTextBox_Filter.Size = new Size(100, 0x19);
            this.WSF_IZ_toolStripTextBox_Filter.TextChanged += new EventHandler(this.WrshpLstF_KQ_WSs_IZ_toolStripTextBox_Filter);
            this.WSF_Ja_toolStripButton_Clear.Image = TalveBex.Properties.Resources.Refresh_16;
            this.WSF_Ja_toolStripButton_Clear.ImageTransparentColor = Color.Magenta;
            this.WSF_Ja_toolStripButton_Clear.Name = "toolStripButton_Clear";
            this.WSF_Ja_toolStripButton_Clear.Size = new Size(0x5b, 0x16);
            this.WSF_Ja_toolStripButton_Clear.Text = "همه موارد";
            this.WSF_Ja_toolStripButton_Clear.ToolTipText = "نمايش همه موردها";
            this.WSF_Ja_toolStripButton_Clear.Click += new EventHandler(this.WrshpLstF_KR_WSs_Ja_toolStripButton_Clear);
            this.WSF_Jf_toolStripButton_FilterMenu.Alignment = ToolStripItemAlignment.Right;
            this.WSF_Jf_toolStripButton_FilterMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.WSF_Jf_toolStripButton_FilterMenu.Image = TalveBex.Properties.Resources.up_1_16;
            this.WSF_Jf_toolStripButton_FilterMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.WSF_Jf_toolStripButton_FilterMenu.ImageTransparentColor = Color.Magenta;
            this.WSF_Jf_toolStripButton_FilterMenu.Name = "toolStripButton_FilterMenu";
            this.WSF_Jf_toolStripButton_FilterMenu.Size = new Size(0x17, 0x16);
            this.WSF_Jf_toolStripButton_FilterMenu.Click += new EventHandler(this.WrshpLstF_KT_WSs_Jf_toolStripButton_FilterMenu);
            this.WSF_Jg_toolStripButton_Resize.Alignment = ToolStripItemAlignment.Right;
            this.WSF_Jg_toolStripButton_Resize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.WSF_Jg_toolStripButton_Resize.Image = TalveBex.Properties.Resources.Resize_16;
            this.WSF_Jg_toolStripButton_Resize.ImageScaling = ToolStripItemImageScaling.None;
            this.WSF_Jg_toolStripButton_Resize.ImageTransparentColor = Color.Magenta;
            this.WSF_Jg_toolStripButton_Resize.Name = "toolStripButton_Resize";
            this.WSF_Jg_toolStripButton_Resize.Size = new Size(0x17, 0x16);
            this.WSF_Jg_toolStripButton_Resize.Text = "تغییر اندازه ستونهای لیست ";
            this.WSF_Jg_toolStripButton_Resize.Click += new EventHandler(this.WrshpLstF_KV_WSs_Jg_toolStripButton_Resize);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x374, 0x169);
            base.Controls.Add(this.WSF_IS_ListView);
            base.Controls.Add(this.WSF_IX_ToolStrip);
            base.Controls.Add(this.WSF_IO_ToolStrip);
            base.Controls.Add(this.WSF_IN_StatusStrip);
            base.Icon = ((Icon) manager.GetObject("$this.Icon"));
            base.KeyPreview = true;
            base.Name = "WorkshopListForm";
            this.Text = "لیست شرکتهای تعمیر کار";
            base.Load += new EventHandler(this.WrshpLstF_KJ_WorkshopListForm_Load);
            base.KeyDown += new KeyEventHandler(this.WrshpLstF_KS_WSs_KeyDown);
            this.WSF_IN_StatusStrip.ResumeLayout(false);
            this.WSF_IN_StatusStrip.PerformLayout();
            this.WSF_IO_ToolStrip.ResumeLayout(false);
            this.WSF_IO_ToolStrip.PerformLayout();
            this.WSF_IX_ToolStrip.ResumeLayout(false);
            this.WSF_IX_ToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
