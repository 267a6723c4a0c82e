/*
 * Lists payments joined to their client titles for a date range and an optional client, and lets
 * the user add, edit, repeat, delete, inspect or export the selected payment. On load, the client
 * combo is filled from TblClients after a fixed first entry. ReadListInformation then queries the
 * database into both the visible ListView and the listItems cache. Text search in btnSearch_Click
 * filters only that cache in memory, while delete, clear, F5 and the add, edit, repeat and disk
 * dialogs returning OK reload from the database. After each reload or filter, the buttons that act
 * on a selection are disabled until the list's selection changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Payment
{
  public class PaymentListForm : LocalForm
  {
    #region Variables

    /// <summary>
    /// Every row from the last database load. These same ListViewItem objects are shared with
    /// lvInformation, so searching can rebuild the visible list without querying again.
    /// </summary>
    private readonly List<ListViewItem> listItems = new List<ListViewItem>();
    /// <summary>
    /// Permission object looked up from the form's Name. Add, edit, repeat and delete check it
    /// before opening a dialog or deleting.
    /// </summary>
    private readonly UserAccess access;

    #endregion

    #region Events

    public PaymentListForm()
    {
      InitializeComponent();

      // Name is assigned inside InitializeComponent, so this lookup must come after it.
      access = UserAccess.GetFromTag(Name);

      ControlTools.SetFormFont(this);

      // زمینه های فرم
      if (Utils.DisplayData.ToolbarImageSize == 1)
        ControlTools.SetToolStripImage(tsdMain);
    }

    /// <summary>
    /// Index 0 of the period combo is "-", which cboxTimeType_SelectedIndexChanged ignores, so the
    /// default range stays at today minus seven days through today.
    /// </summary>
    private void PaymentListForm_Load(object sender, EventArgs e)
    {
      // عنوان دائمی ها
      tscPermanentTitle.SelectedIndex = 0;

      // بازه زمانی
      tsdpDateBegin.Value = DateTime.Today.AddDays(-7);
      tsdpDateEnd.Value = DateTime.Today;

      // When this display setting is 1, both pickers turn off the Persian format that the designer
      // switched on.
      if (Utils.DisplayData.DateLanguage == 1)
      {
        tsdpDateBegin.UsePersianFormat = false;
        tsdpDateEnd.UsePersianFormat = false;
      }


      // پشتیبان ها
      tscClient.Items.Add("تعرفه عمومی");

      // خواندن با روش قدیمی
      Utils.OpenConnection();


      // Clients are read in title order and appended after the fixed first entry. Combo index 0
      // therefore means no client filter, and index n is the nth client.
      var cmd = new OleDbCommand("SELECT * FROM TblClients ORDER BY Title", TalveBex.Common.SqlHelper.Connection);

      // اجرای دستور و پر کردن جدول پشتیبان ها
      IDataReader readerClients = cmd.ExecuteReader();


      while (readerClients.Read())
      {
        // MyClient.ToString returns Title, so the combo shows the title while the entry keeps the
        // Id for filtering.
        var item = new MyClient
                     {
                       Id = (int)readerClients["Id"],
                       Title = readerClients["Title"].ToString()
                     };
        tscClient.Items.Add(item);
      }

      readerClients.Close();
      TalveBex.Common.SqlHelper.Connection.Close();

      // Selects the fixed first entry, which ReadListInformation treats as no client filter.
      tscClient.SelectedIndex = 0;


      // خواندن داده ها
      ReadListInformation();
    }

    /// <summary>
    /// Reloads payments whose PaymentDate lies between the two pickers, optionally for one client.
    /// It fills listItems and the ListView, reapplies any search text and resets the selection
    /// buttons. The list is hidden while filling so it is not redrawn for each added row.
    /// </summary>
    private void ReadListInformation()
    {
      lvInformation.Visible = false;

      DateTime? beginDate = tsdpDateBegin.Value;
      DateTime? endDate = tsdpDateEnd.Value;


      // Extra WHERE condition. It stays empty unless a client other than the first entry is
      // selected.
      string subQuery = "";


      // جستجوی پشتیبان
      if (tscClient.SelectedIndex > 0)
        try
        {
          // The string first entry would fail this cast, but the index check excludes it. Any
          // exception leaves subQuery empty, so no client filter is applied.
          var client = (MyClient)tscClient.SelectedItem;
          subQuery += " AND Clients.Id=" + client.Id.ToString() + " ";
        }
        catch
        {
        }

      // The list and the cache are both emptied so no rows from the previous range survive.
      lvInformation.Items.Clear();
      listItems.Clear();

      // خواندن با روش قدیمی
      Utils.OpenConnection();

      // subQuery is appended after the date condition, so the client filter narrows the date range
      // rather than replacing it.
      IDataReader reader = Utils.GetDateCmd(
        @"
        SELECT Payment.Id,Payment.PaymentDate,Payment.RefId,Payment.PaymentType,Payment.Amount, Payment.Description, Clients.Title as ClientTitle
        FROM Payment
        INNER JOIN Clients ON Payment.ClientId = Clients.Id
        WHERE (PaymentDate BETWEEN @DateBegin AND @DateEnd) " + subQuery +
        @"",
        "PaymentDate", beginDate, endDate).ExecuteReader();

      
      // اجرای دستور و پر کردن جدول
      while (reader.Read())
      {
        var i = 0;
        // One string per column. The five values fill them in the designer's header order: client,
        // date, payment type, RefId, amount.
        var a = new string[lvInformation.Columns.Count];

        a[i++] = reader["ClientTitle"].ToString();
        a[i++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(reader["PaymentDate"].ToString()));
        // The numeric PaymentType becomes display text here, and btnSupportCall_Click later
        // matches that text in column 2.
        a[i++] = Utils.PaymentTypes(int.Parse(reader["PaymentType"].ToString()));
        a[i++] = reader["RefId"].ToString();
        // Shown with group separators and no decimals; for example, 1234567.6 becomes 1,234,568.
        a[i++] = double.Parse(reader["Amount"].ToString()).ToString("#,0");


        // Tag holds the payment Id, which edit, delete, repeat, detail and disk read back with an
        // (int) cast.
        var item = new ListViewItem(a)
                     {
                       Tag = (int)reader["Id"]
                     };

        listItems.Add(item);
        lvInformation.Items.Add(item);
      }

      reader.Close();
      TalveBex.Common.SqlHelper.Connection.Close();

      tsslStatus.Text = lvInformation.Items.Count.ToString();


      // No row is selected after a reload, so the six selection actions stay off until
      // SelectedIndexChanged enables them.
      btnUpdate.Enabled = btnDelete.Enabled = btnPermanent.Enabled = btnDetail.Enabled = btnDisket.Enabled = btnSupportCall.Enabled = false;


      // When SearchCount is positive and the result has more rows than it, the search button and
      // label are shown. For example, with SearchCount 100, 250 rows shows them and 80 rows hides
      // them.
      lvInformation.Visible = true;

      // Limited Items
      if (Utils.DisplayData.SearchCount > 0 && listItems.Count > Utils.DisplayData.SearchCount)
        btnSearch.Visible = lblListFiltered.Visible = true;
      else
        btnSearch.Visible = lblListFiltered.Visible = false;


      // search
      if (!string.IsNullOrEmpty(tstSearch.Text))
        btnSearch_Click(null, null);




      // تنظیم عریض کردن ستون ها
      if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(lvInformation);
    }

    /// <summary>
    /// The six selection buttons follow whether a row is selected. MultiSelect is off, so at most
    /// one row can be.
    /// </summary>
    private void lvInformation_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (lvInformation.SelectedItems.Count > 0)
      {
        btnUpdate.Enabled = btnDelete.Enabled = btnPermanent.Enabled = btnDetail.Enabled = btnDisket.Enabled = btnSupportCall.Enabled = true;
      }
      else
      {
        btnUpdate.Enabled = btnDelete.Enabled = btnPermanent.Enabled = btnDetail.Enabled = btnDisket.Enabled = btnSupportCall.Enabled = false;
      }
    }

    /// <summary>
    /// The first click creates the comparer. Later clicks pass the new column to the same instance
    /// through UpdateComparer, then the list is re-sorted.
    /// </summary>
    private void lvInformation_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      if (lvInformation.ListViewItemSorter == null)
        lvInformation.ListViewItemSorter = new ListViewItemComparer(e.Column);
      else
        ((ListViewItemComparer)lvInformation.ListViewItemSorter).UpdateComparer(e.Column);

      lvInformation.Sort();
    }

    /// <summary>
    /// Id 0 opens the add form for a new payment. The list reloads only when the dialog returns OK.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
      if (!access.HasAccess(AccessRules.Add, true))
        return;

      var f = new PaymentAddForm(0, "");

      if (f.ShowDialog() == DialogResult.OK)
        ReadListInformation();
    }

    /// <summary>
    /// Also wired to the list's DoubleClick. It reads SelectedItems[0], so a row must be selected.
    /// </summary>
    private void MnuUpdate_Click(object sender, EventArgs e)
    {
      if (!access.HasAccess(AccessRules.Edit, true))
        return;

      var f = new PaymentAddForm((int)lvInformation.SelectedItems[0].Tag, "");
      if (f.ShowDialog() == DialogResult.OK)
        ReadListInformation();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (!access.HasAccess(AccessRules.Delete, true))
        return;

      int id = (int)lvInformation.SelectedItems[0].Tag;

      // Deletes only after the user answers Yes, then reloads so the row disappears from both the
      // list and the cache.
      if (MessageBoxFa.Show(@"نام کاربر انتخاب شده حذف خواهد شد", @"آیا با حذف اطلاعات موافق هستید؟",
                            MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
      {
        Utils.OpenConnection();


        TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM Payment WHERE Id=" + id);
        TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM Payment WHERE Id=" + id);

        TalveBex.Common.SqlHelper.Connection.Close();


        ReadListInformation();
      }
    }

    /// <summary>
    /// Refilters the cached rows on every keystroke, with no database access.
    /// </summary>
    private void tstSearch_TextChanged(object sender, EventArgs e)
    {
      btnSearch_Click(null, null);
    }

    /// <summary>
    /// Emptying the text fires TextChanged, which refilters. The reload then rereads the database
    /// with the current date and client filters.
    /// </summary>
    private void btnClearSearch_Click(object sender, EventArgs e)
    {
      tstSearch.Text = "";
      ReadListInformation();
    }

    /// <summary>
    /// Bound to the form's KeyDown with KeyPreview on, so shortcuts work whichever child has focus.
    /// F5, Ctrl+N and Ctrl+F always act. The record shortcuts (E edit, C repeat, D delete, J
    /// detail, T disk, S support call) act only when a row is selected, because their handlers read
    /// SelectedItems[0].
    /// </summary>
    private void tsmiMain_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F5)
      {
        tstSearch.Text = "";
        ReadListInformation();
        return;
      }
      if (e.Control && e.KeyCode == Keys.N)
      {
        btnAdd_Click(sender, e);
        return;
      }
      // کنترل فرم جستجو
      if (e.Control && e.KeyCode == Keys.F)
      {
        tstSearch.Focus();
        return;
      }


      // اگر رکوردی از فهرست داده ها انتخاب شده باشد
      if (lvInformation.SelectedItems.Count > 0)
      {
        if (e.Control && e.KeyCode == Keys.E)
        {
          MnuUpdate_Click(sender, e);
          return;
        }
        if (e.Control && e.KeyCode == Keys.C)
        {
          btnPermanentAdd_Click(sender, e);
          return;
        }
        if (e.Control && e.KeyCode == Keys.D)
        {
          btnDelete_Click(sender, e);
          return;
        }
        if (e.Control && e.KeyCode == Keys.J)
        {
          btnDetail_Click(sender, e);
          return;
        }
        if (e.Control && e.KeyCode == Keys.T)
        {
          btnDisket_Click(sender, e);
          return;
        }
        if (e.Control && e.KeyCode == Keys.S)
        {
          btnSupportCall_Click(sender, e);
          return;
        }
      }
    }

    /// <summary>
    /// Rebuilds the visible list from listItems. Empty normalized text shows every row. Otherwise a
    /// row is kept when any column contains the term, and the break adds each row at most once.
    /// </summary>
    private void btnSearch_Click(object sender, EventArgs e)
    {
      lvInformation.Items.Clear();


      // The term and each column's text pass through the same NormalizeText, so both sides are
      // compared in the same form.
      string term = Utilities.DateTools.NormalizeText(tstSearch.Text);

      if (string.IsNullOrEmpty(term))
        lvInformation.Items.AddRange(listItems.ToArray());
      else
        foreach (ListViewItem item in listItems)
          for (int i = 0; i < item.SubItems.Count; i++)
            if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(term))
            {
              lvInformation.Items.Add(item);
              break;
            }


      tsslStatus.Text = lvInformation.Items.Count.ToString();


      // Filtering clears the selection, so the selection buttons are disabled again.
      btnUpdate.Enabled = btnDelete.Enabled = btnPermanent.Enabled = btnDetail.Enabled = btnDisket.Enabled = btnSupportCall.Enabled = false;
    }

    /// <summary>
    /// Hides or shows the main toolbar and swaps the arrow icon to match.
    /// </summary>
    private void btnShowHandle_Click(object sender, EventArgs e)
    {
      if (tsdMain.Visible)
      {
        tsdMain.Visible = false;
        tsbtnShowHandle.Image = Properties.Resources.down_1_16;
      }
      else
      {
        tsdMain.Visible = true;
        tsbtnShowHandle.Image = Properties.Resources.up_1_16;
      }
    }

    private void btnResize_Click(object sender, EventArgs e)
    {
      ControlTools.ListAutoSizeColumns(lvInformation);
    }

    /// <summary>
    /// The list is hidden while refiltering so it is not redrawn row by row.
    /// </summary>
    private void btnListFiltered_Click(object sender, EventArgs e)
    {
      lvInformation.Visible = false;

      tstSearch_TextChanged(null, null);

      lvInformation.Visible = true;
    }

    /// <summary>
    /// Opens the history list as a non-modal MDI child of this form's parent, passing the payment
    /// Id.
    /// </summary>
    private void btnDetail_Click(object sender, EventArgs e)
    {
      var f = new PaymentDetailListForm((int) lvInformation.SelectedItems[0].Tag)
                {
                  MdiParent = ParentForm
                };
      f.Show();
    }


    private void btnDisket_Click(object sender, EventArgs e)
    {
      if (lvInformation.SelectedItems[0].SubItems[3].Text == "تعرفه عمومی")
      {
        MessageBoxFa.Show(@"پشتیبان انتخاب شده فیلدهای بانکی ندارد", @"هشدار",
                          MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        return;
      }


      // Opens the disk form for the selected payment Id and reloads the list when it returns OK.
      var f = new PaymentDisketForm((int) lvInformation.SelectedItems[0].Tag);
      if (f.ShowDialog() == DialogResult.OK)
        ReadListInformation();
    }

    private void btnSupportCall_Click(object sender, EventArgs e)
    {
      string s = "";

      // Column 2 holds the payment type text from Utils.PaymentTypes. Each known text maps to a
      // tel: URI.
      string code = lvInformation.SelectedItems[0].SubItems[2].Text;


      switch (code)
      {
        case "بهپاد":
          s = "tel:02100000001";
          break;
        case "پایا":
          s = "tel:02100000002";
          break;
        case "بانکداری همراه شبکه شتاب":
          s = "tel:02100000003";
          break;
        case "SHAPARAK-PCPOS":
          s = "tel:02100000004";
          break;
        case "ترمینال PCPOS مستقیم با پسوند کارت خوان های بانک تجارت رایان سامانه یاس":
          s = "tel:02100000005";
          break;
        case "پرداخت با کارت های بانک سپه":
          s = "tel:02100000006";
          break;
        case "PCPosشبکه شتاب":
          s = "tel:02100000007";
          break;
        case "TJ-PCPOS":
          s = "tel:02100000008";
          break;
        case "کارت خوان های PCPOS بانک کشاورزی و دیگر بانک ها":
          s = "tel:02100000009";
          break;
      }

      // Process.Start hands the tel: URI to the shell. An unmatched type leaves s empty,
      // Process.Start throws, and the empty catch swallows it, so nothing happens.
      try
      {
        Process.Start(s);
      }
      catch
      {
      }

    }

    /// <summary>
    /// Index 0 ("-") leaves the pickers alone. Other indexes let Utils.SetDates rewrite both dates
    /// starting from today. The list is not reloaded here.
    /// </summary>
    private void cboxTimeType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (tscPermanentTitle.SelectedIndex > 0)
      {
        // بازه های تاریخی
        DateTime? bd = DateTime.Today;
        DateTime? ed = DateTime.Today;

        Utils.SetDates(tscPermanentTitle.SelectedIndex, ref bd, ref ed);

        tsdpDateBegin.Value = bd;
        tsdpDateEnd.Value = ed;
      }

    }

    /// <summary>
    /// Checks the Add right, then opens PaymentAddForm with the selected Id. This is the same call
    /// as edit; only the permission differs.
    /// </summary>
    private void btnPermanentAdd_Click(object sender, EventArgs e)
    {
      if (!access.HasAccess(AccessRules.Add, true))
        return;

      var f = new PaymentAddForm((int)lvInformation.SelectedItems[0].Tag, "");
      if (f.ShowDialog() == DialogResult.OK)
        ReadListInformation();
    }

    #endregion


    #region GUI

    private IContainer components = null;

    /// <summary>
    /// Designer components are disposed only on an explicit Dispose, not during finalization.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The handlers above depend on the column order, the KeyDown and DoubleClick
    /// wiring, and the disabled initial state of the selection buttons set here.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(PaymentListForm));
      this.ssrMain = new StatusStrip();
      this.tsslTitle = new ToolStripStatusLabel();
      this.tsslStatus = new ToolStripStatusLabel();
      this.tsdMain = new ToolStrip();
      this.btnAdd = new ToolStripButton();
      this.btnUpdate = new ToolStripButton();
      this.btnDelete = new ToolStripButton();
      this.btnPermanent = new ToolStripButton();
      this.btnDetail = new ToolStripButton();
      this.tssMain1 = new ToolStripSeparator();
      this.btnDisket = new ToolStripButton();
      this.btnSupportCall = new ToolStripButton();
      this.lvInformation = new ListView();
      this.clhClient = new ColumnHeader();
      this.columnHeader7 = new ColumnHeader();
      this.columnHeader8 = new ColumnHeader();
      this.columnHeader10 = new ColumnHeader();
      this.columnHeader1 = new ColumnHeader();
      this.tsmiMain = new ToolStrip();
      this.tslSearch = new ToolStripLabel();
      this.tstSearch = new ToolStripTextBox();
      this.btnSearch = new ToolStripButton();
      this.lblListFiltered = new ToolStripLabel();
      this.tslName = new ToolStripLabel();
      this.tscClient = new EasyCompletionToolStripComboBox();
      this.tslDate = new ToolStripLabel();
      this.tsdpDateBegin = new ToolStripEasyDateTime();
      this.tslTo = new ToolStripLabel();
      this.tsdpDateEnd = new ToolStripEasyDateTime();
      this.tslPermaTitle = new ToolStripLabel();
      this.tscPermanentTitle = new ToolStripComboBox();
      this.btnClearSearch = new ToolStripButton();
      this.tsbtnShowHandle = new ToolStripButton();
      this.btnResize = new ToolStripButton();
      this.ssrMain.SuspendLayout();
      this.tsdMain.SuspendLayout();
      this.tsmiMain.SuspendLayout();
      this.SuspendLayout();
      // ssrMain
      this.ssrMain.Font = new Font("B Mitra", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.ssrMain.Items.AddRange(new ToolStripItem[] {
            this.tsslTitle,
            this.tsslStatus});
      this.ssrMain.Location = new Point(0, 365);
      this.ssrMain.Name = "ssrMain";
      this.ssrMain.Size = new Size(1187, 22);
      this.ssrMain.TabIndex = 0;
      this.ssrMain.Text = "statusStrip1";
      // tsslTitle
      this.tsslTitle.Name = "tsslTitle";
      this.tsslTitle.Size = new Size(77, 17);
      this.tsslTitle.Text = "تعداد فایل ها";
      // tsslStatus
      this.tsslStatus.Name = "tsslStatus";
      this.tsslStatus.Size = new Size(0, 17);
      // tsdMain
      this.tsdMain.Font = new Font("B Mitra", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.tsdMain.ImageScalingSize = new Size(48, 48);
      this.tsdMain.Items.AddRange(new ToolStripItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnPermanent,
            this.btnDetail,
            this.tssMain1,
            this.btnDisket,
            this.btnSupportCall});
      this.tsdMain.Location = new Point(0, 0);
      this.tsdMain.Name = "tsdMain";
      this.tsdMain.Size = new Size(1187, 69);
      this.tsdMain.TabIndex = 1;
      this.tsdMain.Text = "toolStrip1";
      // btnAdd
      this.btnAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
      this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
      this.btnAdd.ImageTransparentColor = Color.Magenta;
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new Size(52, 66);
      this.btnAdd.Text = "درج";
      this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnAdd.ToolTipText = "درج رکورد جدید";
      this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
      // btnUpdate
      this.btnUpdate.Enabled = false;
      this.btnUpdate.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
      this.btnUpdate.ImageScaling = ToolStripItemImageScaling.None;
      this.btnUpdate.ImageTransparentColor = Color.Magenta;
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.Size = new Size(52, 66);
      this.btnUpdate.Text = "ویرایش";
      this.btnUpdate.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnUpdate.ToolTipText = "ویرایش اطلاعات رکورد انتخاب شده";
      this.btnUpdate.Click += new EventHandler(this.MnuUpdate_Click);
      // btnDelete
      this.btnDelete.Enabled = false;
      this.btnDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
      this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
      this.btnDelete.ImageTransparentColor = Color.Magenta;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new Size(52, 66);
      this.btnDelete.Text = "حذف";
      this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnDelete.ToolTipText = "حذف رکورد انتخاب شده از سیستم";
      this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
      // btnPermanent
      this.btnPermanent.Enabled = false;
      this.btnPermanent.Image = global::TalveBex.Properties.Resources.FolderCopy_48;
      this.btnPermanent.ImageScaling = ToolStripItemImageScaling.None;
      this.btnPermanent.ImageTransparentColor = Color.Magenta;
      this.btnPermanent.Name = "btnPermanent";
      this.btnPermanent.Size = new Size(62, 66);
      this.btnPermanent.Text = "تکرار";
      this.btnPermanent.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnPermanent.ToolTipText = "درج رکورد جدید با مشخصات رکورد انتخاب شده";
      this.btnPermanent.Click += new EventHandler(this.btnPermanentAdd_Click);
      // btnDetail
      this.btnDetail.Enabled = false;
      this.btnDetail.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
      this.btnDetail.ImageScaling = ToolStripItemImageScaling.None;
      this.btnDetail.ImageTransparentColor = Color.Magenta;
      this.btnDetail.Name = "btnDetail";
      this.btnDetail.Size = new Size(88, 66);
      this.btnDetail.Text = "گزارشات";
      this.btnDetail.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnDetail.ToolTipText = "تاریخچه رکورد انتخاب شده";
      this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
      // tssMain1
      this.tssMain1.Name = "tssMain1";
      this.tssMain1.Size = new Size(6, 69);
      // btnDisket
      this.btnDisket.Enabled = false;
      this.btnDisket.Image = global::TalveBex.Properties.Resources.Markazi_48;
      this.btnDisket.ImageScaling = ToolStripItemImageScaling.None;
      this.btnDisket.ImageTransparentColor = Color.Magenta;
      this.btnDisket.Name = "btnDisket";
      this.btnDisket.Size = new Size(75, 66);
      this.btnDisket.Text = "دیسک بانک";
      this.btnDisket.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnDisket.ToolTipText = "فایل متنی برداشت از حساب";
      this.btnDisket.Click += new EventHandler(this.btnDisket_Click);
      // btnSupportCall
      this.btnSupportCall.Enabled = false;
      this.btnSupportCall.Image = global::TalveBex.Properties.Resources.FolderGreen_48;
      this.btnSupportCall.ImageScaling = ToolStripItemImageScaling.None;
      this.btnSupportCall.ImageTransparentColor = Color.Magenta;
      this.btnSupportCall.Name = "btnSupportCall";
      this.btnSupportCall.Size = new Size(85, 66);
      this.btnSupportCall.Text = "تماس پشتیبانی";
      this.btnSupportCall.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnSupportCall.ToolTipText = "تماس با پشتیبانی بانک";
      this.btnSupportCall.Click += new EventHandler(this.btnSupportCall_Click);
      // lvInformation
      this.lvInformation.Columns.AddRange(new ColumnHeader[] {
            this.clhClient,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10,
            this.columnHeader1});
      this.lvInformation.Dock = DockStyle.Fill;
      this.lvInformation.FullRowSelect = true;
      this.lvInformation.GridLines = true;
      this.lvInformation.HideSelection = false;
      this.lvInformation.Location = new Point(0, 94);
      this.lvInformation.MultiSelect = false;
      this.lvInformation.Name = "lvInformation";
      this.lvInformation.RightToLeftLayout = true;
      this.lvInformation.Size = new Size(1187, 271);
      this.lvInformation.TabIndex = 2;
      this.lvInformation.UseCompatibleStateImageBehavior = false;
      this.lvInformation.View = View.Details;
      this.lvInformation.ColumnClick += new ColumnClickEventHandler(this.lvInformation_ColumnClick);
      this.lvInformation.SelectedIndexChanged += new EventHandler(this.lvInformation_SelectedIndexChanged);
      this.lvInformation.DoubleClick += new EventHandler(this.MnuUpdate_Click);
      // clhClient
      this.clhClient.Text = "عنوان پشتیبان";
      this.clhClient.Width = 150;
      // columnHeader7
      this.columnHeader7.Text = "تاریخ";
      this.columnHeader7.Width = 100;
      // columnHeader8
      this.columnHeader8.Text = "Code";
      this.columnHeader8.Width = 150;
      // columnHeader10
      this.columnHeader10.Text = "Ref Id";
      this.columnHeader10.Width = 100;
      // columnHeader1
      this.columnHeader1.Text = "Amount";
      this.columnHeader1.Width = 150;
      // tsmiMain
      this.tsmiMain.Font = new Font("B Mitra", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.tsmiMain.Items.AddRange(new ToolStripItem[] {
            this.tslSearch,
            this.tstSearch,
            this.btnSearch,
            this.lblListFiltered,
            this.tslName,
            this.tscClient,
            this.tslDate,
            this.tsdpDateBegin,
            this.tslTo,
            this.tsdpDateEnd,
            this.tslPermaTitle,
            this.tscPermanentTitle,
            this.btnClearSearch,
            this.tsbtnShowHandle,
            this.btnResize});
      this.tsmiMain.Location = new Point(0, 69);
      this.tsmiMain.Name = "tsmiMain";
      this.tsmiMain.Size = new Size(1187, 25);
      this.tsmiMain.TabIndex = 4;
      this.tsmiMain.Text = "toolStrip2";
      // tslSearch
      this.tslSearch.Name = "tslSearch";
      this.tslSearch.Size = new Size(49, 22);
      this.tslSearch.Text = "جستجو";
      // tstSearch
      this.tstSearch.BorderStyle = BorderStyle.FixedSingle;
      this.tstSearch.Font = new Font("B Mitra", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.tstSearch.Name = "tstSearch";
      this.tstSearch.Size = new Size(100, 25);
      this.tstSearch.TextChanged += new EventHandler(this.tstSearch_TextChanged);
      // btnSearch
      this.btnSearch.Image = global::TalveBex.Properties.Resources.Search_16;
      this.btnSearch.ImageTransparentColor = Color.Magenta;
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new Size(65, 22);
      this.btnSearch.Text = "رکوردها";
      this.btnSearch.Visible = false;
      this.btnSearch.Click += new EventHandler(this.btnListFiltered_Click);
      // lblListFiltered
      this.lblListFiltered.Name = "lblListFiltered";
      this.lblListFiltered.Size = new Size(20, 22);
      this.lblListFiltered.Text = "در";
      this.lblListFiltered.Visible = false;
      // tslName
      this.tslName.Name = "tslName";
      this.tslName.Size = new Size(78, 22);
      this.tslName.Text = "پشتیبان تابعه";
      // tscClient
      this.tscClient.FlatStyle = FlatStyle.Flat;
      this.tscClient.Font = new Font("B Nazanin", 8.25F);
      this.tscClient.HighlightMatches = false;
      this.tscClient.MatchingMethod = StringMatchingMethod.UseRegexs;
      this.tscClient.Name = "tscClient";
      this.tscClient.Size = new Size(150, 25);
      // tslDate
      this.tslDate.Name = "tslDate";
      this.tslDate.Size = new Size(44, 22);
      this.tslDate.Text = "زمان ها";
      // tsdpDateBegin
      this.tsdpDateBegin.AccessibleName = "data1";
      this.tsdpDateBegin.BackColor = SystemColors.Window;
      this.tsdpDateBegin.CalendarRightToLeft = RightToLeft.Yes;
      this.tsdpDateBegin.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
      this.tsdpDateBegin.Font = new Font("B Nazanin", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.tsdpDateBegin.ForeColor = SystemColors.WindowText;
      this.tsdpDateBegin.Name = "tsdpDateBegin";
      this.tsdpDateBegin.RightToLeft = RightToLeft.No;
      this.tsdpDateBegin.Size = new Size(100, 22);
      this.tsdpDateBegin.UsePersianFormat = true;
      // tslTo
      this.tslTo.Name = "tslTo";
      this.tslTo.Size = new Size(44, 22);
      this.tslTo.Text = "تا تاریخ";
      // tsdpDateEnd
      this.tsdpDateEnd.AccessibleName = "data1";
      this.tsdpDateEnd.BackColor = SystemColors.Window;
      this.tsdpDateEnd.CalendarRightToLeft = RightToLeft.Yes;
      this.tsdpDateEnd.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
      this.tsdpDateEnd.Font = new Font("B Nazanin", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.tsdpDateEnd.ForeColor = SystemColors.WindowText;
      this.tsdpDateEnd.Name = "tsdpDateEnd";
      this.tsdpDateEnd.RightToLeft = RightToLeft.No;
      this.tsdpDateEnd.Size = new Size(100, 22);
      this.tsdpDateEnd.UsePersianFormat = true;
      // tslPermaTitle
      this.tslPermaTitle.Name = "tslPermaTitle";
      this.tslPermaTitle.Size = new Size(61, 22);
      this.tslPermaTitle.Text = "عنوان دائم";
      // tscPermanentTitle
      this.tscPermanentTitle.AccessibleName = "txtPlace";
      this.tscPermanentTitle.AutoSize = false;
      this.tscPermanentTitle.DropDownStyle = ComboBoxStyle.DropDownList;
      this.tscPermanentTitle.FlatStyle = FlatStyle.Flat;
      this.tscPermanentTitle.Font = new Font("B Mitra", 9F);
      this.tscPermanentTitle.Items.AddRange(new object[] {
            "-",
            "آج امروز",
            "آج دیروز",
            "آج این هفته",
            "آج هفته جاری",
            "آج هفته پیش",
            "آج این ماه",
            "آج ماه قبل"});
      this.tscPermanentTitle.Name = "tscPermanentTitle";
      this.tscPermanentTitle.Size = new Size(80, 22);
      this.tscPermanentTitle.SelectedIndexChanged += new EventHandler(this.cboxTimeType_SelectedIndexChanged);
      // btnClearSearch
      this.btnClearSearch.Image = global::TalveBex.Properties.Resources.Refresh_16;
      this.btnClearSearch.ImageTransparentColor = Color.Magenta;
      this.btnClearSearch.Name = "btnClearSearch";
      this.btnClearSearch.Size = new Size(91, 22);
      this.btnClearSearch.Text = "پاکسازی";
      this.btnClearSearch.ToolTipText = "پاکسازی فیلترها و نمایش همه رکوردها";
      this.btnClearSearch.Click += new EventHandler(this.btnClearSearch_Click);
      // tsbtnShowHandle
      this.tsbtnShowHandle.Alignment = ToolStripItemAlignment.Right;
      this.tsbtnShowHandle.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbtnShowHandle.Image = global::TalveBex.Properties.Resources.up_1_16;
      this.tsbtnShowHandle.ImageScaling = ToolStripItemImageScaling.None;
      this.tsbtnShowHandle.ImageTransparentColor = Color.Magenta;
      this.tsbtnShowHandle.Name = "tsbtnShowHandle";
      this.tsbtnShowHandle.Size = new Size(23, 22);
      this.tsbtnShowHandle.Click += new EventHandler(this.btnShowHandle_Click);
      // btnResize
      this.btnResize.Alignment = ToolStripItemAlignment.Right;
      this.btnResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnResize.Image = global::TalveBex.Properties.Resources.Resize_16;
      this.btnResize.ImageScaling = ToolStripItemImageScaling.None;
      this.btnResize.ImageTransparentColor = Color.Magenta;
      this.btnResize.Name = "btnResize";
      this.btnResize.Size = new Size(23, 22);
      this.btnResize.Text = "تنظیم";
      this.btnResize.Click += new EventHandler(this.btnResize_Click);
      // PaymentListForm
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1187, 387);
      this.Controls.Add(this.lvInformation);
      this.Controls.Add(this.tsmiMain);
      this.Controls.Add(this.tsdMain);
      this.Controls.Add(this.ssrMain);
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.KeyPreview = true;
      this.Name = "PaymentListForm";
      this.Text = "تسویه حساب با پشتیبان";
      this.Load += new EventHandler(this.PaymentListForm_Load);
      this.KeyDown += new KeyEventHandler(this.tsmiMain_KeyDown);
      this.ssrMain.ResumeLayout(false);
      this.ssrMain.PerformLayout();
      this.tsdMain.ResumeLayout(false);
      this.tsdMain.PerformLayout();
      this.tsmiMain.ResumeLayout(false);
      this.tsmiMain.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private StatusStrip ssrMain;
    private ToolStripStatusLabel tsslTitle;
    private ToolStripStatusLabel tsslStatus;
    private ToolStrip tsdMain;
    private ToolStripButton btnAdd;
    private ToolStripButton btnUpdate;
    private ToolStripButton btnDelete;
    private ListView lvInformation;
    private ColumnHeader clhClient;
    private ColumnHeader columnHeader7;
    private ColumnHeader columnHeader8;
    private ColumnHeader columnHeader10;
    private ToolStrip tsmiMain;
    private ToolStripLabel tslSearch;
    private ToolStripTextBox tstSearch;
    private ToolStripButton btnSearch;
    private ToolStripLabel lblListFiltered;
    private ToolStripLabel tslName;
    private EasyCompletionToolStripComboBox tscClient;
    private ToolStripButton btnPermanent;
    private ToolStripSeparator tssMain1;
    private ToolStripLabel tslDate;
    private ToolStripEasyDateTime tsdpDateBegin;
    private ToolStripLabel tslTo;
    private ToolStripEasyDateTime tsdpDateEnd;
    private ToolStripLabel tslPermaTitle;
    private ToolStripComboBox tscPermanentTitle;
    private ToolStripButton btnClearSearch;
    private ToolStripButton btnDetail;
    private ColumnHeader columnHeader1;
    private ToolStripButton btnDisket;
    private ToolStripButton btnSupportCall;
    private ToolStripButton tsbtnShowHandle;
    private ToolStripButton btnResize;

    /// <summary>
    /// Combo entry pairing a client Id with its title. ToString supplies the text the combo
    /// displays.
    /// </summary>
    private struct MyClient
    {
      public int Id;
      public string Title;
      public override string ToString()
      {
        return Title;
      }
    }

    #endregion
  }
}
