/*
 * Builds the product list window. A split container's fixed-width left panel holds the category
 * tree (one root node), a tree search toolbar and collapse/expand buttons. Its right panel holds
 * the product list view, a filter toolbar, a large-icon action toolbar and a status strip that
 * shows the item count. Every control event is wired here to handlers in the other part of
 * ProductListForm. The list view's 17 columns are added in a fixed order that the constructor
 * later trims by index, so reordering them here changes which columns each edition removes. The
 * selection-based buttons start disabled, and KeyPreview is on so the form's KeyDown sees keys
 * before the focused control.
 */
namespace TalveBex.Products
{
    partial class ProductListForm
    {
		/// <summary>
		///  Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here; the base call then
			// disposes the form and its child controls.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated methods
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("یک کالا");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductListForm));
			this.pnlFilter = new System.Windows.Forms.SplitContainer();
			this.tree_pro = new System.Windows.Forms.TreeView();
			this.tstxt_filter = new System.Windows.Forms.ToolStrip();
			this.tstxt_SearchText = new System.Windows.Forms.ToolStripTextBox();
			this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
			this.tbtnRefresh = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tbtn_Collapse = new System.Windows.Forms.ToolStripButton();
			this.tbtn_ExpandAll = new System.Windows.Forms.ToolStripButton();
			this.lv_pro = new System.Windows.Forms.ListView();
			this.clmID = new System.Windows.Forms.ColumnHeader();
			this.clm_ProCode = new System.Windows.Forms.ColumnHeader();
			this.clm_Barcode = new System.Windows.Forms.ColumnHeader();
			this.clm_Title = new System.Windows.Forms.ColumnHeader();
			this.clm_Unit = new System.Windows.Forms.ColumnHeader();
			this.clmSell = new System.Windows.Forms.ColumnHeader();
			this.clm_Piece = new System.Windows.Forms.ColumnHeader();
			this.clm_TotalExist = new System.Windows.Forms.ColumnHeader();
			this.clm_Minimum = new System.Windows.Forms.ColumnHeader();
			this.clm_Maximum = new System.Windows.Forms.ColumnHeader();
			this.clm_Purchase = new System.Windows.Forms.ColumnHeader();
			this.clm_Sells = new System.Windows.Forms.ColumnHeader();
			this.clm_RetPurchase = new System.Windows.Forms.ColumnHeader();
			this.clm_Zero = new System.Windows.Forms.ColumnHeader();
			this.clm_OrderReminder = new System.Windows.Forms.ColumnHeader();
			this.clm_Status = new System.Windows.Forms.ColumnHeader();
			this.clm_Tax = new System.Windows.Forms.ColumnHeader();
			this.tstxt_Search = new System.Windows.Forms.ToolStrip();
			this.tbtn_ShowFilter = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.tstxt_Filter = new System.Windows.Forms.ToolStripTextBox();
			this.tbtn_ShowAll = new System.Windows.Forms.ToolStripButton();
			this.lbl_MaxSearch = new System.Windows.Forms.ToolStripLabel();
			this.lbl_price = new System.Windows.Forms.ToolStripLabel();
			this.cbo_Search_Prices = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.cbo_Search = new System.Windows.Forms.ToolStripComboBox();
			this.tbtn_Search = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Expand = new System.Windows.Forms.ToolStripButton();
			this.tbtn_ColumnsSize = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Settings = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Calc = new System.Windows.Forms.ToolStripButton();
			this.ts_t = new System.Windows.Forms.ToolStrip();
			this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Edit = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Remove = new System.Windows.Forms.ToolStripButton();
			this.tbtnActive = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Copy = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Price = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Serial = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Barcode = new System.Windows.Forms.ToolStripButton();
			this.tbtn_PriceModify = new System.Windows.Forms.ToolStripButton();
			this.tbtn_Print = new System.Windows.Forms.ToolStripButton();
			this.tbtn_PricePurchase = new System.Windows.Forms.ToolStripButton();
			this.tbtn_PriceFactor = new System.Windows.Forms.ToolStripButton();
			this.tbtn_stiea = new System.Windows.Forms.ToolStripButton();
			this.st_s = new System.Windows.Forms.StatusStrip();
			this.lbl_Comment = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_Counter = new System.Windows.Forms.ToolStripStatusLabel();
			this.pnlFilter.Panel1.SuspendLayout();
			this.pnlFilter.Panel2.SuspendLayout();
			this.pnlFilter.SuspendLayout();
			this.tstxt_filter.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.tstxt_Search.SuspendLayout();
			this.ts_t.SuspendLayout();
			this.st_s.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFilter
			// 
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFilter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.pnlFilter.Location = new System.Drawing.Point(0, 0);
			this.pnlFilter.Name = "pnlFilter";
			// 
			// pnlFilter.Panel1
			// 
			this.pnlFilter.Panel1.Controls.Add(this.tree_pro);
			this.pnlFilter.Panel1.Controls.Add(this.tstxt_filter);
			this.pnlFilter.Panel1.Controls.Add(this.statusStrip1);
			this.pnlFilter.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// pnlFilter.Panel2
			// 
			this.pnlFilter.Panel2.Controls.Add(this.lv_pro);
			this.pnlFilter.Panel2.Controls.Add(this.tstxt_Search);
			this.pnlFilter.Panel2.Controls.Add(this.ts_t);
			this.pnlFilter.Panel2.Controls.Add(this.st_s);
			this.pnlFilter.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.pnlFilter.Size = new System.Drawing.Size(1246, 446);
			this.pnlFilter.SplitterDistance = 230;
			this.pnlFilter.TabIndex = 0;
			// 
			// tree_pro
			// 
			this.tree_pro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tree_pro.HideSelection = false;
			this.tree_pro.Location = new System.Drawing.Point(0, 25);
			this.tree_pro.Name = "tree_pro";
			treeNode1.Name = "TreeNodeMain";
			treeNode1.Text = "همه گروه ها";
			this.tree_pro.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
			this.tree_pro.RightToLeftLayout = true;
			this.tree_pro.Size = new System.Drawing.Size(230, 399);
			this.tree_pro.TabIndex = 0;
			this.tree_pro.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_pro_AfterSelect);
			// 
			// tstxt_filter
			// 
			this.tstxt_filter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tstxt_filter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxt_SearchText,
            this.tbtnSearch,
            this.tbtnRefresh});
			this.tstxt_filter.Location = new System.Drawing.Point(0, 0);
			this.tstxt_filter.Name = "tstxt_filter";
			this.tstxt_filter.Size = new System.Drawing.Size(230, 25);
			this.tstxt_filter.TabIndex = 35;
			this.tstxt_filter.Text = "toolStrip1";
			// 
			// tstxt_SearchText
			// 
			this.tstxt_SearchText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tstxt_SearchText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tstxt_SearchText.Name = "tstxt_SearchText";
			this.tstxt_SearchText.Size = new System.Drawing.Size(150, 25);
			// 
			// tbtnSearch
			// 
			this.tbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtnSearch.Image = global::TalveBex.Properties.Resources.Search_16;
			this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnSearch.Name = "tbtnSearch";
			this.tbtnSearch.Size = new System.Drawing.Size(23, 22);
			this.tbtnSearch.Text = "جست و جو ....";
			this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearchTree_Click);
			// 
			// tbtnRefresh
			// 
			this.tbtnRefresh.Image = global::TalveBex.Properties.Resources.Refresh_16;
			this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnRefresh.Name = "tbtnRefresh";
			this.tbtnRefresh.Size = new System.Drawing.Size(23, 22);
			this.tbtnRefresh.ToolTipText = "نمایش همه گروه ها";
			this.tbtnRefresh.Click += new System.EventHandler(this.tbtnRefresh_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtn_Collapse,
            this.tbtn_ExpandAll});
			this.statusStrip1.Location = new System.Drawing.Point(0, 424);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(230, 22);
			this.statusStrip1.TabIndex = 34;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// tbtn_Collapse
			// 
			this.tbtn_Collapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtn_Collapse.Image = global::TalveBex.Properties.Resources.up_2_16;
			this.tbtn_Collapse.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Collapse.Name = "tbtn_Collapse";
			this.tbtn_Collapse.Size = new System.Drawing.Size(23, 20);
			this.tbtn_Collapse.ToolTipText = "جمع کردن همه شاخه ها";
			this.tbtn_Collapse.Click += new System.EventHandler(this.StuffCollapseTree);
			// 
			// tbtn_ExpandAll
			// 
			this.tbtn_ExpandAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtn_ExpandAll.Image = global::TalveBex.Properties.Resources.down_2_16;
			this.tbtn_ExpandAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_ExpandAll.Name = "tbtn_ExpandAll";
			this.tbtn_ExpandAll.Size = new System.Drawing.Size(23, 20);
			this.tbtn_ExpandAll.ToolTipText = "باز کردن همه شاخه ها";
			this.tbtn_ExpandAll.Click += new System.EventHandler(this.StuffExpandTree);
			// 
			// lv_pro
			// 
			this.lv_pro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmID,
            this.clm_ProCode,
            this.clm_Barcode,
            this.clm_Title,
            this.clm_Unit,
            this.clmSell,
            this.clm_Piece,
            this.clm_TotalExist,
            this.clm_Minimum,
            this.clm_Maximum,
            this.clm_Purchase,
            this.clm_Sells,
            this.clm_RetPurchase,
            this.clm_Zero,
            this.clm_OrderReminder,
            this.clm_Status,
            this.clm_Tax});
			this.lv_pro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv_pro.FullRowSelect = true;
			this.lv_pro.GridLines = true;
			this.lv_pro.HideSelection = false;
			this.lv_pro.Location = new System.Drawing.Point(0, 94);
			this.lv_pro.MultiSelect = false;
			this.lv_pro.Name = "lv_pro";
			this.lv_pro.RightToLeftLayout = true;
			this.lv_pro.Size = new System.Drawing.Size(1012, 330);
			this.lv_pro.TabIndex = 5;
			this.lv_pro.UseCompatibleStateImageBehavior = false;
			this.lv_pro.View = System.Windows.Forms.View.Details;
			this.lv_pro.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_pro_ColumnClick);
			this.lv_pro.SelectedIndexChanged += new System.EventHandler(this.lv_pro_SelectedIndexChanged);
			this.lv_pro.DoubleClick += new System.EventHandler(this.tbtnEdit_Click);
			// 
			// clmID
			// 
			this.clmID.Text = "ردیف";
			this.clmID.Width = 50;
			// 
			// clm_ProCode
			// 
			this.clm_ProCode.Text = "کد";
			// 
			// clm_Barcode
			// 
			this.clm_Barcode.Text = "بارکد";
			// 
			// clm_Title
			// 
			this.clm_Title.Text = "شرح";
			this.clm_Title.Width = 130;
			// 
			// clm_Unit
			// 
			this.clm_Unit.Text = "واحد";
			this.clm_Unit.Width = 70;
			// 
			// clmSell
			// 
			this.clmSell.Text = "عمده فروش";
			this.clmSell.Width = 80;
			// 
			// clm_Piece
			// 
			this.clm_Piece.Text = "دانه ای";
			this.clm_Piece.Width = 80;
			// 
			// clm_TotalExist
			// 
			this.clm_TotalExist.Text = "موجودی کل";
			this.clm_TotalExist.Width = 70;
			// 
			// clm_Minimum
			// 
			this.clm_Minimum.Text = "حداقل موجودی";
			this.clm_Minimum.Width = 70;
			// 
			// clm_Maximum
			// 
			this.clm_Maximum.Text = "حداکثر موجودی";
			this.clm_Maximum.Width = 70;
			// 
			// clm_Purchase
			// 
			this.clm_Purchase.Text = "خرید (ریال)";
			this.clm_Purchase.Width = 100;
			// 
			// clm_Sells
			// 
			this.clm_Sells.Text = "فروش (ریال)";
			this.clm_Sells.Width = 100;
			// 
			// clm_RetPurchase
			// 
			this.clm_RetPurchase.Text = "برگشت از خرید (ریال)";
			this.clm_RetPurchase.Width = 100;
			// 
			// clm_Zero
			// 
			this.clm_Zero.Text = "سربه سر (ریال)";
			this.clm_Zero.Width = 105;
			// 
			// clm_OrderReminder
			// 
			this.clm_OrderReminder.Text = "یادآوری سفارش";
			this.clm_OrderReminder.Width = 120;
			// 
			// clm_Status
			// 
			this.clm_Status.Text = "وضعیت";
			this.clm_Status.Width = 90;
			// 
			// clm_Tax
			// 
			this.clm_Tax.Text = "افزوده مالیاتی";
			this.clm_Tax.Width = 80;
			// 
			// tstxt_Search
			// 
			this.tstxt_Search.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tstxt_Search.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtn_ShowFilter,
            this.toolStripLabel1,
            this.tstxt_Filter,
            this.tbtn_ShowAll,
            this.lbl_MaxSearch,
            this.lbl_price,
            this.cbo_Search_Prices,
            this.toolStripLabel2,
            this.cbo_Search,
            this.tbtn_Search,
            this.tbtn_Expand,
            this.tbtn_ColumnsSize,
            this.tbtn_Settings,
            this.tbtn_Calc});
			this.tstxt_Search.Location = new System.Drawing.Point(0, 69);
			this.tstxt_Search.Name = "tstxt_Search";
			this.tstxt_Search.Size = new System.Drawing.Size(1012, 25);
			this.tstxt_Search.TabIndex = 7;
			this.tstxt_Search.Text = "toolStrip1";
			// 
			// tbtn_ShowFilter
			// 
			this.tbtn_ShowFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtn_ShowFilter.Image = global::TalveBex.Properties.Resources.Right_1_16;
			this.tbtn_ShowFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_ShowFilter.Name = "tbtn_ShowFilter";
			this.tbtn_ShowFilter.Size = new System.Drawing.Size(23, 22);
			this.tbtn_ShowFilter.Click += new System.EventHandler(this.tbtnShowFilter_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(49, 22);
			this.toolStripLabel1.Text = "فیلتر کالا";
			// 
			// tstxt_Filter
			// 
			this.tstxt_Filter.AccessibleName = "tstxt_Filter_Width";
			this.tstxt_Filter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tstxt_Filter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tstxt_Filter.Name = "tstxt_Filter";
			this.tstxt_Filter.Size = new System.Drawing.Size(175, 25);
			this.tstxt_Filter.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
			// 
			// tbtn_ShowAll
			// 
			this.tbtn_ShowAll.Image = global::TalveBex.Properties.Resources.Search_16;
			this.tbtn_ShowAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_ShowAll.Name = "tbtn_ShowAll";
			this.tbtn_ShowAll.Size = new System.Drawing.Size(65, 22);
			this.tbtn_ShowAll.Text = "نمایش همه";
			this.tbtn_ShowAll.Visible = false;
			this.tbtn_ShowAll.Click += new System.EventHandler(this.tbtn_ShowAll_Click);
			// 
			// lbl_MaxSearch
			// 
			this.lbl_MaxSearch.Name = "lbl_MaxSearch";
			this.lbl_MaxSearch.Size = new System.Drawing.Size(20, 22);
			this.lbl_MaxSearch.Text = "...";
			this.lbl_MaxSearch.Visible = false;
			// 
			// lbl_price
			// 
			this.lbl_price.Name = "lbl_price";
			this.lbl_price.Size = new System.Drawing.Size(72, 22);
			this.lbl_price.Text = "قیمت:";
			// 
			// cbo_Search_Prices
			// 
			this.cbo_Search_Prices.AccessibleName = "cbo_Search_Width";
			this.cbo_Search_Prices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Search_Prices.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbo_Search_Prices.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbo_Search_Prices.Items.AddRange(new object[] {
            "همه",
            "0 و بیشتر",
            "بیشتر از 0",
            "مخالف 0",
            "0 و کمتر",
            "کمتر از 0"});
			this.cbo_Search_Prices.Name = "cbo_Search_Prices";
			this.cbo_Search_Prices.Size = new System.Drawing.Size(120, 25);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(46, 22);
			this.toolStripLabel2.Text = "نمایش فعال ها :";
			// 
			// cbo_Search
			// 
			this.cbo_Search.AccessibleName = "cbo_Search_Width";
			this.cbo_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Search.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbo_Search.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbo_Search.Items.AddRange(new object[] {
            "همه",
            "فعال ها",
            "غیر فعال ها"});
			this.cbo_Search.Name = "cbo_Search";
			this.cbo_Search.Size = new System.Drawing.Size(75, 25);
			// 
			// tbtn_Search
			// 
			this.tbtn_Search.Image = global::TalveBex.Properties.Resources.Refresh_16;
			this.tbtn_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Search.Name = "tbtn_Search";
			this.tbtn_Search.Size = new System.Drawing.Size(91, 22);
			this.tbtn_Search.Text = "نمایش همه";
			this.tbtn_Search.ToolTipText = "نمایش همه کالاها";
			this.tbtn_Search.Click += new System.EventHandler(this.tbtnSearch_Click);
			// 
			// tbtn_Expand
			// 
			this.tbtn_Expand.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbtn_Expand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtn_Expand.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.tbtn_Expand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Expand.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Expand.Name = "tbtn_Expand";
			this.tbtn_Expand.Size = new System.Drawing.Size(23, 22);
			this.tbtn_Expand.Click += new System.EventHandler(this.tbtnExpand_Click);
			// 
			// tbtn_ColumnsSize
			// 
			this.tbtn_ColumnsSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbtn_ColumnsSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtn_ColumnsSize.Image = global::TalveBex.Properties.Resources.Resize_16;
			this.tbtn_ColumnsSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_ColumnsSize.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_ColumnsSize.Name = "tbtn_ColumnsSize";
			this.tbtn_ColumnsSize.Size = new System.Drawing.Size(23, 22);
			this.tbtn_ColumnsSize.Text = "تنظیم عرض ستون های لیست";
			this.tbtn_ColumnsSize.Click += new System.EventHandler(this.tbtnAutoSize_Click);
			// 
			// tbtn_Settings
			// 
			this.tbtn_Settings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbtn_Settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtn_Settings.Image = global::TalveBex.Properties.Resources.Settings_16;
			this.tbtn_Settings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Settings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Settings.Name = "tbtn_Settings";
			this.tbtn_Settings.Size = new System.Drawing.Size(23, 22);
			this.tbtn_Settings.Text = "تنظیمات نمایش ستون ها";
			this.tbtn_Settings.Click += new System.EventHandler(this.tbtn_Settings_Click);
			// 
			// tbtn_Calc
			// 
			this.tbtn_Calc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbtn_Calc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtn_Calc.Image = global::TalveBex.Properties.Resources.info_16;
			this.tbtn_Calc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Calc.Name = "tbtn_Calc";
			this.tbtn_Calc.Size = new System.Drawing.Size(23, 22);
			this.tbtn_Calc.Text = "شیوه کار با کالا ها";
			this.tbtn_Calc.Click += new System.EventHandler(this.tbtn_Calc_Click);
			// 
			// ts_t
			// 
			this.ts_t.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ts_t.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.ts_t.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnAdd,
            this.tbtn_Edit,
            this.tbtn_Remove,
            this.tbtnActive,
            this.tbtn_Copy,
            this.tbtn_Price,
            this.tbtn_Serial,
            this.tbtn_Barcode,
            this.tbtn_PriceModify,
            this.tbtn_Print,
            this.tbtn_PricePurchase,
            this.tbtn_PriceFactor,
            this.tbtn_stiea});
			this.ts_t.Location = new System.Drawing.Point(0, 0);
			this.ts_t.Name = "ts_t";
			this.ts_t.Size = new System.Drawing.Size(1012, 69);
			this.ts_t.TabIndex = 4;
			this.ts_t.Text = "toolStrip1";
			// 
			// tbtnAdd
			// 
			this.tbtnAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
			this.tbtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnAdd.Name = "tbtnAdd";
			this.tbtnAdd.Size = new System.Drawing.Size(52, 66);
			this.tbtnAdd.Text = "جدید";
			this.tbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtnAdd.ToolTipText = "تعریف کالا یا انبار جدید";
			this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
			// 
			// tbtn_Edit
			// 
			this.tbtn_Edit.Enabled = false;
			this.tbtn_Edit.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
			this.tbtn_Edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Edit.Name = "tbtn_Edit";
			this.tbtn_Edit.Size = new System.Drawing.Size(52, 66);
			this.tbtn_Edit.Text = "ویرایش";
			this.tbtn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_Edit.ToolTipText = "ویرایش اطلاعات کالا یا انبار";
			this.tbtn_Edit.Click += new System.EventHandler(this.tbtnEdit_Click);
			// 
			// tbtn_Remove
			// 
			this.tbtn_Remove.Enabled = false;
			this.tbtn_Remove.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
			this.tbtn_Remove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Remove.Name = "tbtn_Remove";
			this.tbtn_Remove.Size = new System.Drawing.Size(52, 66);
			this.tbtn_Remove.Text = "حذف";
			this.tbtn_Remove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_Remove.ToolTipText = "حذف کالایا انبار";
			this.tbtn_Remove.Click += new System.EventHandler(this.tbtn_Remove_Click);
			// 
			// tbtnActive
			// 
			this.tbtnActive.Enabled = false;
			this.tbtnActive.Image = global::TalveBex.Properties.Resources.FolderCancel_48;
			this.tbtnActive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtnActive.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnActive.Name = "tbtnActive";
			this.tbtnActive.Size = new System.Drawing.Size(82, 66);
			this.tbtnActive.Text = "عدم فعالیت";
			this.tbtnActive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtnActive.ToolTipText = "فعال و یا غیر فعال نمودن کالا";
			this.tbtnActive.Click += new System.EventHandler(this.tbtn_Active_Click);
			// 
			// tbtn_Copy
			// 
			this.tbtn_Copy.Enabled = false;
			this.tbtn_Copy.Image = global::TalveBex.Properties.Resources.FolderCopy_48;
			this.tbtn_Copy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Copy.Name = "tbtn_Copy";
			this.tbtn_Copy.Size = new System.Drawing.Size(62, 66);
			this.tbtn_Copy.Text = "از روی";
			this.tbtn_Copy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_Copy.ToolTipText = "افزودن کالایی با مشخصات کالای انتخاب شده";
			this.tbtn_Copy.Click += new System.EventHandler(this.tbtn_Copy_Click);
			// 
			// tbtn_Price
			// 
			this.tbtn_Price.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
			this.tbtn_Price.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Price.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Price.Name = "tbtn_Price";
			this.tbtn_Price.Size = new System.Drawing.Size(64, 66);
			this.tbtn_Price.Text = "قیمت فروش";
			this.tbtn_Price.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_Price.ToolTipText = "تعیین قیمت فروش کالاها";
			this.tbtn_Price.Click += new System.EventHandler(this.tbtn_Price_Click);
			// 
			// tbtn_Serial
			// 
			this.tbtn_Serial.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
			this.tbtn_Serial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Serial.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Serial.Name = "tbtn_Serial";
			this.tbtn_Serial.Size = new System.Drawing.Size(69, 66);
			this.tbtn_Serial.Text = "سریال";
			this.tbtn_Serial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_Serial.ToolTipText = "تولید خودکار سریال ها";
			this.tbtn_Serial.Click += new System.EventHandler(this.tbtn_Serial_Click);
			// 
			// tbtn_Barcode
			// 
			this.tbtn_Barcode.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
			this.tbtn_Barcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Barcode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Barcode.Name = "tbtn_Barcode";
			this.tbtn_Barcode.Size = new System.Drawing.Size(61, 66);
			this.tbtn_Barcode.Text = "بار کد";
			this.tbtn_Barcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_Barcode.ToolTipText = "تولید خودکار بار کدها";
			this.tbtn_Barcode.Click += new System.EventHandler(this.tbtn_Barcode_Click);
			// 
			// tbtn_PriceModify
			// 
			this.tbtn_PriceModify.Image = global::TalveBex.Properties.Resources.FolderExcel_48;
			this.tbtn_PriceModify.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_PriceModify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_PriceModify.Name = "tbtn_PriceModify";
			this.tbtn_PriceModify.Size = new System.Drawing.Size(77, 66);
			this.tbtn_PriceModify.Text = "تغییر قیمت";
			this.tbtn_PriceModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_PriceModify.ToolTipText = "تعیین قیمت ها به صورت گروهی";
			this.tbtn_PriceModify.Click += new System.EventHandler(this.tbtn_PriceModify_Click);
			// 
			// tbtn_Print
			// 
			this.tbtn_Print.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
			this.tbtn_Print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_Print.Name = "tbtn_Print";
			this.tbtn_Print.Size = new System.Drawing.Size(54, 66);
			this.tbtn_Print.Text = "مشخصات";
			this.tbtn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_Print.ToolTipText = "چاپ مشخصات کالا";
			this.tbtn_Print.Click += new System.EventHandler(this.tbtn_Print_Click);
			// 
			// tbtn_PricePurchase
			// 
			this.tbtn_PricePurchase.Enabled = false;
			this.tbtn_PricePurchase.Image = global::TalveBex.Properties.Resources.FolderInfo_48;
			this.tbtn_PricePurchase.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_PricePurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_PricePurchase.Name = "tbtn_PricePurchase";
			this.tbtn_PricePurchase.Size = new System.Drawing.Size(91, 66);
			this.tbtn_PricePurchase.Text = "قیمت خرید";
			this.tbtn_PricePurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_PricePurchase.ToolTipText = "نمایش قیمت های کالا";
			this.tbtn_PricePurchase.Click += new System.EventHandler(this.tbtn_PricePurchase_Click);
			// 
			// tbtn_PriceFactor
			// 
			this.tbtn_PriceFactor.Enabled = false;
			this.tbtn_PriceFactor.Image = global::TalveBex.Properties.Resources.FolderReport_48;
			this.tbtn_PriceFactor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_PriceFactor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_PriceFactor.Name = "tbtn_PriceFactor";
			this.tbtn_PriceFactor.Size = new System.Drawing.Size(66, 66);
			this.tbtn_PriceFactor.Text = "قیمت فاکتور";
			this.tbtn_PriceFactor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_PriceFactor.ToolTipText = "گزارش سود فاکتورهای کالا";
			this.tbtn_PriceFactor.Click += new System.EventHandler(this.tbtn_PriceFactor_Click);
			// 
			// tbtn_stiea
			// 
			this.tbtn_stiea.Enabled = false;
			this.tbtn_stiea.Image = global::TalveBex.Properties.Resources.FolderReport_48;
			this.tbtn_stiea.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbtn_stiea.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtn_stiea.Name = "tbtn_stiea";
			this.tbtn_stiea.Size = new System.Drawing.Size(64, 66);
			this.tbtn_stiea.Text = "ورود خروج";
			this.tbtn_stiea.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbtn_stiea.ToolTipText = "گزارش ورود و خروج کالا";
			this.tbtn_stiea.Click += new System.EventHandler(this.tbtn_stiea_Click);
			// 
			// st_s
			// 
			this.st_s.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.st_s.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_Comment,
            this.lbl_Counter});
			this.st_s.Location = new System.Drawing.Point(0, 424);
			this.st_s.Name = "st_s";
			this.st_s.Size = new System.Drawing.Size(1012, 22);
			this.st_s.TabIndex = 3;
			this.st_s.Text = "statusStrip2";
			// 
			// lbl_Comment
			// 
			this.lbl_Comment.Name = "lbl_Comment";
			this.lbl_Comment.Size = new System.Drawing.Size(77, 17);
			this.lbl_Comment.Text = "تعداد اقلام : ";
			// 
			// lbl_Counter
			// 
			this.lbl_Counter.Name = "lbl_Counter";
			this.lbl_Counter.Size = new System.Drawing.Size(0, 17);
			// 
			// ProductListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1246, 446);
			this.Controls.Add(this.pnlFilter);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "ProductListForm";
			this.Text = "ProductListForm";
			this.Load += new System.EventHandler(this.ProductListForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tstxt_Search_KeyDown);
			this.pnlFilter.Panel1.ResumeLayout(false);
			this.pnlFilter.Panel1.PerformLayout();
			this.pnlFilter.Panel2.ResumeLayout(false);
			this.pnlFilter.Panel2.PerformLayout();
			this.pnlFilter.ResumeLayout(false);
			this.tstxt_filter.ResumeLayout(false);
			this.tstxt_filter.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tstxt_Search.ResumeLayout(false);
			this.tstxt_Search.PerformLayout();
			this.ts_t.ResumeLayout(false);
			this.ts_t.PerformLayout();
			this.st_s.ResumeLayout(false);
			this.st_s.PerformLayout();
			this.ResumeLayout(false);

        }
		#endregion
		/// <summary>
		/// This is the split container that holds both panels; collapsing Panel1 hides the tree
		/// side.
		/// </summary>
		private System.Windows.Forms.SplitContainer pnlFilter;
		private System.Windows.Forms.TreeView tree_pro;
		/// <summary>
		/// Double-clicking a row runs the same edit handler as the edit button.
		/// </summary>
		private System.Windows.Forms.ListView lv_pro;
		private System.Windows.Forms.ColumnHeader clmID;
		private System.Windows.Forms.ColumnHeader clm_ProCode;
		private System.Windows.Forms.ColumnHeader clm_Barcode;
		private System.Windows.Forms.ColumnHeader clm_Title;
		private System.Windows.Forms.ToolStrip ts_t;
		private System.Windows.Forms.ToolStripButton tbtn_Edit;
		private System.Windows.Forms.StatusStrip st_s;
		private System.Windows.Forms.ToolStripStatusLabel lbl_Comment;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Counter;
        private System.Windows.Forms.ColumnHeader clm_Unit;
		private System.Windows.Forms.ToolStripButton tbtn_Print;
        private System.Windows.Forms.ColumnHeader clmSell;
		private System.Windows.Forms.ToolStripButton tbtn_Collapse;
        private System.Windows.Forms.ColumnHeader clm_Piece;
		private System.Windows.Forms.ToolStripButton tbtnAdd;
		private System.Windows.Forms.ToolStripButton tbtn_Remove;
		private System.Windows.Forms.ToolStripButton tbtn_Copy;
		private System.Windows.Forms.ColumnHeader clm_TotalExist;
		private System.Windows.Forms.ColumnHeader clm_Minimum;
		private System.Windows.Forms.ColumnHeader clm_Maximum;
        private System.Windows.Forms.ToolStripButton tbtn_Expand;
        private System.Windows.Forms.ToolStripButton tbtn_ExpandAll;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripButton tbtn_Barcode;
        /// <summary>
        /// A ToolStrip, not a text box: it holds the filter box, the price and activity combos and
        /// the view buttons.
        /// </summary>
        private System.Windows.Forms.ToolStrip tstxt_Search;
		private System.Windows.Forms.ToolStripButton tbtn_Serial;
		private System.Windows.Forms.ToolStripButton tbtnActive;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		/// <summary>
		/// This is the list filter text box; its name differs only by letter case from the tree
		/// toolbar tstxt_filter.
		/// </summary>
		private System.Windows.Forms.ToolStripTextBox tstxt_Filter;
        private System.Windows.Forms.ToolStrip tstxt_filter;
        private System.Windows.Forms.ToolStripTextBox tstxt_SearchText;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripButton tbtnRefresh;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ColumnHeader clm_Purchase;
        private System.Windows.Forms.ToolStripButton tbtn_Price;
        private System.Windows.Forms.ToolStripButton tbtn_PricePurchase;
        private System.Windows.Forms.ToolStripButton tbtn_PriceFactor;
		private System.Windows.Forms.ToolStripButton tbtn_PriceModify;
        private System.Windows.Forms.ColumnHeader clm_Sells;
        private System.Windows.Forms.ToolStripLabel lbl_MaxSearch;
        private System.Windows.Forms.ToolStripButton tbtn_ShowAll;
        private System.Windows.Forms.ToolStripButton tbtn_ShowFilter;
        private System.Windows.Forms.ToolStripButton tbtn_stiea;
        private System.Windows.Forms.ColumnHeader clm_RetPurchase;
        private System.Windows.Forms.ColumnHeader clm_Zero;
        private System.Windows.Forms.ColumnHeader clm_OrderReminder;
        private System.Windows.Forms.ColumnHeader clm_Status;
        private System.Windows.Forms.ColumnHeader clm_Tax;
        private System.Windows.Forms.ToolStripLabel lbl_price;
        private System.Windows.Forms.ToolStripComboBox cbo_Search_Prices;
        private System.Windows.Forms.ToolStripComboBox cbo_Search;
        private System.Windows.Forms.ToolStripButton tbtn_Search;
        private System.Windows.Forms.ToolStripButton tbtn_ColumnsSize;
        private System.Windows.Forms.ToolStripButton tbtn_Settings;
        private System.Windows.Forms.ToolStripButton tbtn_Calc;
	}
}
