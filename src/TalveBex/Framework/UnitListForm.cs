/*
 * Lists the accounting units stored in the Server_Unit table and lets the user add, edit, delete,
 * hide or show them, and load them from a backup. LoadList reads every row into listVInfo and the
 * ListView, and lvInfoSearch rebuilds the visible items from that cached list, so filtering never
 * queries the database again. Add, edit and load-backup reload the list when their dialog returns
 * OK, while delete and hide patch the existing items in place. Each action first checks myAccess,
 * and the edit, delete and hide buttons are enabled only while a row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using TalveBex.Properties;

namespace TalveBex.Framework
{
  public class UnitListForm : LocalForm
  {
    /// <summary>
    /// Rights for this form, looked up by the form's Name. Every editing action asks it before
    /// doing anything.
    /// </summary>
    private UserAccess myAccess;
    /// <summary>
    /// Holds every item read by LoadList, while lvInfo may show only the filtered subset. A deleted
    /// item must leave both lists, or it would come back on the next search.
    /// </summary>
    private List<ListViewItem> listVInfo = new List<ListViewItem>();

    public UnitListForm()
    {
      InitializeComponent();
      // Runs after InitializeComponent, because that method sets Name to "UnitListForm".
      myAccess = UserAccess.GetFromTag(Name);
      ControlTools.SetFormFont(this);
      if (Utils.DisplayData.ToolbarImageSize == 1)
      {
        ControlTools.SetToolStripImage(tBarMain);
      }
      // For any other software the load-backup button is hidden and the unit-number column is
      // removed, which leaves two columns. LoadList then sizes its rows to two cells and writes
      // the third cell only under the matching condition.
      if (AppConstants.Software != Constants.Softwares.Taxpayer && AppConstants.Software != Constants.Softwares.Accounting && AppConstants.Software != Constants.Softwares.AccountingPlus && AppConstants.Software != Constants.Softwares.AS)
      {
        eFoldImpButton.Enabled = eFoldImpButton.Visible = false;
        lvInfo.Columns.RemoveAt(2);
      }
    }

    // 页面载入
    private void UnitListForm_Load(object sender, EventArgs e)
    {
      // 显示内容
      LoadList();
    }
    // 显示内容
    private void LoadList()
    {
      lvInfo.Items.Clear();
      listVInfo.Clear();
      Utils.OpenConnection();
      // 读取数据
      OleDbDataReader myReader = new OleDbCommand("SELECT UnitName,HostName,UnitIndex,IsShow FROM [Server_Unit]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
      while (myReader.Read())
      {
        // One cell per column still present, so three cells or two, depending on the software
        // check in the constructor.
        string[] lvInfoText = new string[lvInfo.Columns.Count];
        lvInfoText[0] = myReader["UnitName"].ToString();
        lvInfoText[1] = myReader["HostName"].ToString();
        if (AppConstants.Software == Constants.Softwares.Taxpayer || AppConstants.Software == Constants.Softwares.Accounting || AppConstants.Software == Constants.Softwares.AccountingPlus || AppConstants.Software == Constants.Softwares.AS)
        {
          lvInfoText[2] = myReader["UnitIndex"].ToString();
        }
        // 创建条目
        ListViewItem lvItem = new ListViewItem(lvInfoText);
        // The unit number is stored as an int so that the edit, delete and hide handlers can cast
        // it back and build their queries from it.
        lvItem.Tag = (int)myReader["UnitIndex"];
        // Hidden units are marked only by a silver background, and the hide/show toggle reads that
        // colour back to decide which way to switch.
        if (!(bool)myReader["IsShow"])
        {
          lvItem.BackColor = System.Drawing.Color.Silver;
        }
        listVInfo.Add(lvItem);
        lvInfo.Items.Add(lvItem);
      }
      myReader.Close();
      TalveBex.Common.SqlHelper.Connection.Close();
      lbCount.Text = lvInfo.Items.Count.ToString();
      // Refilling clears the selection without any later event re-enabling these buttons, so they
      // are switched off here.
      eDeleteButton.Enabled = eTitleButton.Enabled = eOpenButton.Enabled = false;
      // 有搜索文本则开始过滤筛选
      if (!string.IsNullOrEmpty(tbSTXName.Text))
      {
        lvInfoSearch();
      }
      // A setting of 2 leaves the column widths as they are, and any other value auto-sizes them.
      if (Utils.DisplayData.AutoSizeList != 2)
      {
        ControlTools.ListAutoSizeColumns(lvInfo);
      }
    }
    // 列表选中变化
    private void lvUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (lvInfo.SelectedItems.Count > 0)
      {
        eDeleteButton.Enabled = eTitleButton.Enabled = eOpenButton.Enabled = true;
      }
      else
      {
        eDeleteButton.Enabled = eTitleButton.Enabled = eOpenButton.Enabled = false;
      }
    }
    // 点击列标题排序
    private void lvInfo_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      // The comparer is created on the first column click and after that only told the new column.
      if (lvInfo.ListViewItemSorter == null)
      {
        lvInfo.ListViewItemSorter = new ListViewItemComparer(e.Column);
      }
      else
      {
        ((ListViewItemComparer)lvInfo.ListViewItemSorter).UpdateComparer(e.Column);
      }
      lvInfo.Sort();
    }
    // 新建
    private void eAddButton_Click(object sender, EventArgs e)
    {
      // 权限
      if (!myAccess.HasAccess(AccessRules.Add, true))
      {
        return;
      }
      // 显示新建框
      if (new UnitAddForm(0).ShowDialog() == DialogResult.OK)
      {
        LoadList();
      }
    }
    // 编辑
    private void eTitleButton_Click(object sender, EventArgs e)
    {
      // 权限
      if (!myAccess.HasAccess(AccessRules.Edit, true))
      {
        return;
      }
      // 显示编辑框
      if (new UnitAddForm((int)lvInfo.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
      {
        LoadList();
      }
    }
    // 删除
    private void eDeleteButton_Click(object sender, EventArgs e)
    {
      // 权限
      if (!myAccess.HasAccess(AccessRules.Delete, true))
      {
        return;
      }
      // 询问删除
      int tag = (int)lvInfo.SelectedItems[0].Tag;
      // Unit 1 is the default unit and can never be deleted.
      if (tag == 1)
      {
        MessageBoxFa.Show("不能删除默认核算单元", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        return;
      }
      // The Guard software checks for references in User_Info.UserUnit, and all other software
      // checks StaffInfo.UnitIndex.
      if (AppConstants.Software == Constants.Softwares.Guard)
      {
        if (TalveBex.Common.SqlHelper.IsReferenced("User_Info", "UserUnit", tag))
        {
          MessageBoxFa.Show("用户信息表使用了此核算单元,不能删除", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
          return;
        }
      }
      else if (TalveBex.Common.SqlHelper.IsReferenced("StaffInfo", "UnitIndex", tag))
      {
        MessageBoxFa.Show("员工信息表使用了此核算单元,不能删除", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        return;
      }
      if (MessageBoxFa.Show("确定要删除当前核算单元吗?", "警告", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
      {
        Utils.OpenConnection();
        new OleDbCommand("DELETE FROM [Server_Unit] WHERE UnitIndex=" + tag.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
        TalveBex.Common.SqlHelper.Connection.Close();
        // The item is removed from the cache first, because once it leaves lvInfo,
        // SelectedItems[0] no longer refers to it.
        listVInfo.Remove(lvInfo.SelectedItems[0]);
        lvInfo.SelectedItems[0].Remove();
      }
    }
    // 搜索文本变化
    private void tbSTXName_TextChanged(object sender, EventArgs e)
    {
      lvInfoSearch();
    }
    // 刷新
    private void eRefreshButton_Click(object sender, EventArgs e)
    {
      // Clearing the text fires the search handler, and LoadList then reloads with an empty
      // filter.
      tbSTXName.Text = "";
      LoadList();
    }
    // 按键事件
    private void UnitListForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F5)
      {
        tbSTXName.Text = "";
        LoadList();
      }
      else if (e.Control && e.KeyCode == Keys.N)
      {
        eAddButton_Click(sender, e);
      }
      else if (e.Control && e.KeyCode == Keys.L)
      {
        eOpenBackupButton_Click(sender, e);
      }
      else if (e.Control && e.KeyCode == Keys.F)
      {
        tbSTXName.Focus();
      }
      // These shortcuts act only with a selection, because their handlers read SelectedItems[0].
      if (lvInfo.SelectedItems.Count > 0)
      {
        if (e.Control && e.KeyCode == Keys.E)
        {
          eTitleButton_Click(sender, e);
          return;
        }
        if (e.Control && e.KeyCode == Keys.D)
        {
          eDeleteButton_Click(sender, e);
          return;
        }
        if (e.Control && e.KeyCode == Keys.Y)
        {
          eOpenButton_Click(sender, e);
        }
      }
    }
    // 筛选搜索
    private void lvInfoSearch()
    {
      lvInfo.Items.Clear();
      // Full-width characters are converted in both the keyword and each cell, so for example a
      // full-width "Ａ" typed in the box matches "A" in a cell. The Contains check is
      // case-sensitive.
      string kw = StrTools.SBCtoDBC(tbSTXName.Text);
      if (string.IsNullOrEmpty(kw))
      {
        lvInfo.Items.AddRange(listVInfo.ToArray());
      }
      else
      {
        foreach (ListViewItem item in listVInfo)
        {
          // A match in any column is enough, and the break stops the item from being added twice.
          for (int i = 0; i < item.SubItems.Count; i++)
          {
            if (StrTools.SBCtoDBC(item.SubItems[i].Text).Contains(kw))
            {
              // 匹配加入显示列表
              lvInfo.Items.Add(item);
              break;
            }
          }
        }
      }
      lbCount.Text = lvInfo.Items.Count.ToString();
      // Replacing the items drops the selection, so the selection-dependent buttons are turned
      // off.
      eDeleteButton.Enabled = eTitleButton.Enabled = eOpenButton.Enabled = false;
    }
    // 显示或隐藏工具栏
    private void eFilterButton_Click(object sender, EventArgs e)
    {
      // Hides or shows the main toolbar, and the arrow icon points the way the next click will
      // move it.
      if (tBarMain.Visible)
      {
        tBarMain.Visible = false;
        eFilterButton.Image = Resources.down_1_16;
      }
      else
      {
        tBarMain.Visible = true;
        eFilterButton.Image = Resources.up_1_16;
      }
    }
    // 列表自动调整
    private void eSizeButton_Click(object sender, EventArgs e)
    {
      ControlTools.ListAutoSizeColumns(lvInfo);
    }
    // 隐藏或显示
    private void eOpenButton_Click(object sender, EventArgs e)
    {
      // 权限
      if (!myAccess.HasAccess(AccessRules.Edit, true))
      {
        return;
      }
      int tag = (int)lvInfo.SelectedItems[0].Tag;
      // The default unit cannot be hidden, just as it cannot be deleted.
      if (tag == 1)
      {
        MessageBoxFa.Show("不能隐藏默认核算单元", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        return;
      }
      // The colour is flipped on screen and the IsShow flag is flipped in the database, so both
      // stay in step without a reload. A shown unit is set to White, not to its original default
      // colour.
      if (lvInfo.SelectedItems[0].BackColor == Color.Silver)
      {
        lvInfo.SelectedItems[0].BackColor = Color.White;
      }
      else
      {
        lvInfo.SelectedItems[0].BackColor = Color.Silver;
      }
      Utils.OpenConnection();
      // IIF inverts the stored flag, so the database flips it without the code reading the current
      // value.
      TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Server_Unit] SET IsShow= IIF(IsShow = TRUE,No,YES) WHERE UnitIndex=" + tag.ToString());
      TalveBex.Common.SqlHelper.Connection.Close();
      // Clearing the selection raises SelectedIndexChanged, which disables the edit, delete and
      // hide buttons.
      lvInfo.SelectedItems.Clear();
    }
    // 载入备份
    private void eOpenBackupButton_Click(object sender, EventArgs e)
    {
      // 权限
      if (!myAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
      {
        return;
      }
      // The list is reloaded only when the backup dialog returns OK.
      if (new UnitLoadForm().ShowDialog() == DialogResult.OK)
      {
        LoadList();
      }
    }
    // 释放资源
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private IContainer components = null;
    private StatusStrip ssMain;
    private ToolStrip tBarMain;
    private ToolStripButton eAddButton;
    private ToolStripButton eTitleButton;
    private ToolStripButton eDeleteButton;
    private ListView lvInfo;
    private ColumnHeader chName;
    private ColumnHeader chHost;
    private ToolStripStatusLabel lbCountTitle;
    private ToolStripStatusLabel lbCount;
    private ToolStrip tBarSticky;
    private ToolStripLabel lbSearch;
    private ToolStripTextBox tbSTXName;
    private ToolStripButton eRefreshButton;
    private ToolStripButton eFilterButton;
    private ToolStripButton eSizeButton;
    private ColumnHeader chIndex;
    private ToolStripButton eOpenButton;
    private ToolStripButton eFoldImpButton;

    // 初始化控件
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(UnitListForm));
      ssMain = new StatusStrip();
      lbCountTitle = new ToolStripStatusLabel();
      lbCount = new ToolStripStatusLabel();
      tBarMain = new ToolStrip();
      eAddButton = new ToolStripButton();
      eTitleButton = new ToolStripButton();
      eDeleteButton = new ToolStripButton();
      eOpenButton = new ToolStripButton();
      eFoldImpButton = new ToolStripButton();
      lvInfo = new ListView();
      chName = new ColumnHeader();
      chHost = new ColumnHeader();
      chIndex = new ColumnHeader();
      tBarSticky = new ToolStrip();
      lbSearch = new ToolStripLabel();
      tbSTXName = new ToolStripTextBox();
      eRefreshButton = new ToolStripButton();
      eFilterButton = new ToolStripButton();
      eSizeButton = new ToolStripButton();
      ssMain.SuspendLayout();
      tBarMain.SuspendLayout();
      tBarSticky.SuspendLayout();
      SuspendLayout();
      // ssMain
      ssMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      ssMain.Items.AddRange(new ToolStripItem[] { lbCountTitle, lbCount });
      ssMain.Location = new Point(0, 357);
      ssMain.Name = "ssMain";
      ssMain.Size = new Size(434, 22);
      ssMain.TabIndex = 0;
      ssMain.Text = "ssMain";
      // lbCountTitle
      lbCountTitle.Name = "lbCountTitle";
      lbCountTitle.Size = new Size(77, 17);
      lbCountTitle.Text = "核算单元数量:";
      // lbCount
      lbCount.Name = "lbCount";
      lbCount.Size = new Size(0, 17);
      // tBarMain
      tBarMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      tBarMain.ImageScalingSize = new Size(48, 48);
      tBarMain.Items.AddRange(new ToolStripItem[] { eAddButton, eTitleButton, eDeleteButton, eOpenButton, eFoldImpButton });
      tBarMain.Location = new Point(0, 0);
      tBarMain.Name = "tBarMain";
      tBarMain.Size = new Size(434, 69);
      tBarMain.TabIndex = 1;
      tBarMain.Text = "tBarMain";
      // eAddButton
      eAddButton.Image = Resources.FolderAdd_48;
      eAddButton.ImageScaling = ToolStripItemImageScaling.None;
      eAddButton.ImageTransparentColor = Color.Magenta;
      eAddButton.Name = "eAddButton";
      eAddButton.Size = new Size(52, 66);
      eAddButton.Text = "新建";
      eAddButton.TextImageRelation = TextImageRelation.ImageAboveText;
      eAddButton.ToolTipText = "新建 (Ctrl+N)";
      eAddButton.Click += new EventHandler(eAddButton_Click);
      // eTitleButton
      eTitleButton.Enabled = false;
      eTitleButton.Image = Resources.FolderEdit_48;
      eTitleButton.ImageScaling = ToolStripItemImageScaling.None;
      eTitleButton.ImageTransparentColor = Color.Magenta;
      eTitleButton.Name = "eTitleButton";
      eTitleButton.Size = new Size(52, 66);
      eTitleButton.Text = "编辑";
      eTitleButton.TextImageRelation = TextImageRelation.ImageAboveText;
      eTitleButton.ToolTipText = "编辑 (Ctrl+E)";
      eTitleButton.Click += new EventHandler(eTitleButton_Click);
      // eDeleteButton
      eDeleteButton.Enabled = false;
      eDeleteButton.Image = Resources.FolderDelete_48;
      eDeleteButton.ImageScaling = ToolStripItemImageScaling.None;
      eDeleteButton.ImageTransparentColor = Color.Magenta;
      eDeleteButton.Name = "eDeleteButton";
      eDeleteButton.Size = new Size(52, 66);
      eDeleteButton.Text = "删除";
      eDeleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
      eDeleteButton.ToolTipText = "删除 (Ctrl+D)";
      eDeleteButton.Click += new EventHandler(eDeleteButton_Click);
      // eOpenButton
      eOpenButton.Enabled = false;
      eOpenButton.Image = Resources.FolderCancel_48;
      eOpenButton.ImageScaling = ToolStripItemImageScaling.None;
      eOpenButton.ImageTransparentColor = Color.Magenta;
      eOpenButton.Name = "eOpenButton";
      eOpenButton.Size = new Size(82, 66);
      eOpenButton.Text = "隐藏/显示";
      eOpenButton.TextImageRelation = TextImageRelation.ImageAboveText;
      eOpenButton.ToolTipText = "隐藏/显示 (Ctrl+Y)";
      eOpenButton.Click += new EventHandler(eOpenButton_Click);
      // eFoldImpButton
      eFoldImpButton.Image = Resources.FolderDown_48;
      eFoldImpButton.ImageScaling = ToolStripItemImageScaling.None;
      eFoldImpButton.ImageTransparentColor = Color.Magenta;
      eFoldImpButton.Name = "eFoldImpButton";
      eFoldImpButton.Size = new Size(91, 66);
      eFoldImpButton.Text = "载入备份";
      eFoldImpButton.TextImageRelation = TextImageRelation.ImageAboveText;
      eFoldImpButton.ToolTipText = "载入备份 (Ctrl+L)";
      eFoldImpButton.Click += new EventHandler(eOpenBackupButton_Click);
      // lvInfo
      lvInfo.Columns.AddRange(new ColumnHeader[] { chName, chHost, chIndex });
      lvInfo.Dock = DockStyle.Fill;
      lvInfo.FullRowSelect = true;
      lvInfo.GridLines = true;
      lvInfo.HideSelection = false;
      lvInfo.Location = new Point(0, 94);
      lvInfo.MultiSelect = false;
      lvInfo.Name = "lvInfo";
      lvInfo.RightToLeftLayout = true;
      lvInfo.Size = new Size(434, 263);
      lvInfo.TabIndex = 2;
      lvInfo.UseCompatibleStateImageBehavior = false;
      lvInfo.View = View.Details;
      lvInfo.ColumnClick += new ColumnClickEventHandler(lvInfo_ColumnClick);
      lvInfo.SelectedIndexChanged += new EventHandler(lvUnit_SelectedIndexChanged);
      lvInfo.DoubleClick += new EventHandler(eTitleButton_Click);
      // chName
      chName.Text = "单元名称";
      // chHost
      chHost.Text = "主机名";
      chHost.Width = 150;
      // chIndex
      chIndex.Text = "单元编号";
      chIndex.Width = 110;
      // tBarSticky
      tBarSticky.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      tBarSticky.Items.AddRange(new ToolStripItem[] { lbSearch, tbSTXName, eRefreshButton, eFilterButton, eSizeButton });
      tBarSticky.Location = new Point(0, 69);
      tBarSticky.Name = "tBarSticky";
      tBarSticky.Size = new Size(434, 25);
      tBarSticky.TabIndex = 4;
      tBarSticky.Text = "tBarSticky";
      // lbSearch
      lbSearch.Name = "lbSearch";
      lbSearch.Size = new Size(49, 22);
      lbSearch.Text = "搜索:";
      // tbSTXName
      tbSTXName.AccessibleName = "tbSTXName";
      tbSTXName.BorderStyle = BorderStyle.FixedSingle;
      tbSTXName.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      tbSTXName.Name = "tbSTXName";
      tbSTXName.Size = new Size(100, 25);
      tbSTXName.TextChanged += new EventHandler(tbSTXName_TextChanged);
      // eRefreshButton
      eRefreshButton.Image = Resources.Refresh_16;
      eRefreshButton.ImageTransparentColor = Color.Magenta;
      eRefreshButton.Name = "eRefreshButton";
      eRefreshButton.Size = new Size(91, 22);
      eRefreshButton.Text = "刷新 (F5)";
      eRefreshButton.ToolTipText = "刷新 (F5)";
      eRefreshButton.Click += new EventHandler(eRefreshButton_Click);
      // eFilterButton
      eFilterButton.Alignment = ToolStripItemAlignment.Right;
      eFilterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      eFilterButton.Image = Resources.up_1_16;
      eFilterButton.ImageScaling = ToolStripItemImageScaling.None;
      eFilterButton.ImageTransparentColor = Color.Magenta;
      eFilterButton.Name = "eFilterButton";
      eFilterButton.Size = new Size(23, 22);
      eFilterButton.Click += new EventHandler(eFilterButton_Click);
      // eSizeButton
      eSizeButton.Alignment = ToolStripItemAlignment.Right;
      eSizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      eSizeButton.Image = Resources.Resize_16;
      eSizeButton.ImageScaling = ToolStripItemImageScaling.None;
      eSizeButton.ImageTransparentColor = Color.Magenta;
      eSizeButton.Name = "eSizeButton";
      eSizeButton.Size = new Size(23, 22);
      eSizeButton.Text = "列表自动调整";
      eSizeButton.Click += new EventHandler(eSizeButton_Click);
      // UnitListForm
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(434, 379);
      Controls.Add(lvInfo);
      Controls.Add(tBarSticky);
      Controls.Add(tBarMain);
      Controls.Add(ssMain);
      Icon = (Icon)resources.GetObject("$this.Icon");
      KeyPreview = true;
      Name = "UnitListForm";
      Text = "核算单元";
      Load += new EventHandler(UnitListForm_Load);
      KeyDown += new KeyEventHandler(UnitListForm_KeyDown);
      ssMain.ResumeLayout(false);
      ssMain.PerformLayout();
      tBarMain.ResumeLayout(false);
      tBarMain.PerformLayout();
      tBarSticky.ResumeLayout(false);
      tBarSticky.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
