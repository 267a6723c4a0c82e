/*
 * Holds the save, validation and item-list handling for the quick outbound-note form.
 * AddItemButton_Click, or pressing Enter in the barcode box, adds a validated row to lvItems or
 * merges it into a matching row and updates the running total. Rows put the list number in column
 * 0, name in 1, unit in 2, quantity in 3, store id in 4, store name in 5 and description in 6,
 * with the product id in Tag. SaveButton_Click then checks the list, writes a header row and one
 * detail row per list item through the shared OleDb connection, and clears the form.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;
using System.Management;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using static ValdaLor.Classes.Constants;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// 进出库----出库单增加（简洁）
    /// </summary>
    public partial class ExitAddFastForm : LocalForm
    {
        /// <summary>
        /// 保存出库单
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            #region 当列表里没有数据时
            //当列表里没有数据时
            if (this.lvItems.Items.Count == 0)
            {
                // An empty list stops the save before any prompt or database access.
                MessageBoxFa.Show("輸入至少一條內容！", "保存失败", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            #endregion
            #region 验证数据
            //验证数据
            if (!this.validatorExtender1.Validate()) { return; }
            #endregion
            #region 询问是否真的要保存
            //重复的提示
            if (TalveBex.Common.SqlHelper.Exists("出库单单号", "重复的提示", this.txtFactorNumber.Text.Trim(), "出库单单", this.currentId))
            {
                //询问是否真的要保存
                if (MessageBoxFa.Show("单号已存在，是否要保存？", "出库单保存", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) { return; }
            }
            //计算时间是未来时间
            if (this.dtpDate.Value > DateTime.Today)
            {
                // Comparing against midnight today means a date of tomorrow asks for confirmation;
                // answering No aborts before anything is written.
                if (MessageBoxFa.Show("您选择的日期是未来时间，是否要保存？", "出库单保存", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) { return; };
            }
            #endregion
            // One variable is reused for every command below, each built on SqlHelper.Connection
            // after OpenConnection.
            OleDbCommand cmdo;
            #region 执行代码
            //执行代码
            Utils.OpenConnection();
            // The number in txtFactorNumber is replaced by a newly generated one after the
            // duplicate check above, and that generated value is what gets stored.
            this.txtFactorNumber.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber("出库单", "自动生成单号", "单号", "YEPrW", FactorPatterns.Exit);
            //获取序号
            cmdo = new OleDbCommand("直接选择SQL", TalveBex.Common.SqlHelper.Connection);
            // d falls back to 1 when the scalar cannot be cast, for example a null result when no
            // rows exist; otherwise a returned 41 gives a new id of 42.
            int d = 1;
            try { d = (int)cmdo.ExecuteScalar() + 1; }
            catch { }
            cmdo = new OleDbCommand("直接选择SQL2", TalveBex.Common.SqlHelper.Connection);
            // OleDb binds parameters by position, not by name, so the order of these AddWithValue
            // calls must match the placeholder order in the command text.
            cmdo.Parameters.AddWithValue("编号", d);
            cmdo.Parameters.AddWithValue("单号", this.txtFactorNumber.Text);
            // Indexes persons by the combo selection, so a SelectedIndex of -1 would throw here.
            cmdo.Parameters.AddWithValue("应出数量", persons[this.cmbPerson.SelectedIndex].Id);
            cmdo.Parameters.AddWithValue("实发数量", persons[this.cmbPerson.SelectedIndex].Name);
            cmdo.Parameters.AddWithValue("天数", this.dtpDate.Value);
            cmdo.Parameters.AddWithValue("经手人", this.txtDetails.Text);
            cmdo.Parameters.AddWithValue("操作员", ValdaLor.Classes.User.CurrentUser.ID);
            cmdo.ExecuteNonQuery();
            // currentId now holds the new header id; the detail rows below link to it, and later
            // duplicate-number checks pass it as the id to exclude.
            this.currentId = d;
            cmdo = new OleDbCommand("直接选择SQL3", TalveBex.Common.SqlHelper.Connection);
            int exCntNb = 0;
            // exCntNb starts at the scalar result, or 0 if it cannot be cast, and is incremented
            // before each row; a result of 10 with three items gives detail ids 11, 12 and 13.
            try { exCntNb = (int)cmdo.ExecuteScalar(); }
            catch
            { }
            //循环执行代码
            for (int i = 0; i < this.lvItems.Items.Count; i++)
            {
                exCntNb += 1;
                cmdo = new OleDbCommand("直接选择SQL4", TalveBex.Common.SqlHelper.Connection);
                cmdo.Parameters.AddWithValue("编号2", exCntNb);
                cmdo.Parameters.AddWithValue("编号", this.currentId);
                cmdo.Parameters.AddWithValue("货物编号", this.lvItems.Items[i].Tag);
                cmdo.Parameters.AddWithValue("条形码", this.lvItems.Items[i].SubItems[1].Text);
                // The quantity column text is parsed here and throws on non-numeric text;
                // AddItemButton_Click only writes text that passed the quantity validation.
                cmdo.Parameters.AddWithValue("数量", double.Parse(this.lvItems.Items[i].SubItems[3].Text));
                cmdo.Parameters.AddWithValue("价格", this.lvItems.Items[i].SubItems[4].Text);
                cmdo.Parameters.AddWithValue("仓位", this.lvItems.Items[i].SubItems[5].Text);
                cmdo.Parameters.AddWithValue("备注", this.lvItems.Items[i].SubItems[6].Text);
                cmdo.ExecuteNonQuery();
                // Waits 10 ms after each detail insert.
                System.Threading.Thread.Sleep(10);
            }
            // The connection is closed only after the header and every detail row have been
            // inserted.
            TalveBex.Common.SqlHelper.Connection.Close();
            #endregion
            #region 如果发送数据
            //如果发送数据
            if (this.persons[this.cmbPerson.SelectedIndex].Details != "")
            {
                string[] s;
                s = new string[] { "经手人", "单号", "关联编号", "仓位", "操作员", "应出数量", "实发数量" };
                // The message is built from d, the new header id.
                string m = "新单号" + d.ToString();
                string n = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(49, m, s, out n);
            }
            #endregion
            MessageBoxFa.Show("保存成功", "出库单保存", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            // Puts the form back into a blank state ready for the next note.
            this.editMode = true;
            ClearForm();
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Closes without saving and reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 加载验证
        /// </summary>
        private void HeaderValidator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Each branch sets PerformDefault to false so its own checks replace the default ones;
            // controls with other names keep default validation.
            if (e.Control.Name == "exDtFhid")
            {
                e.PerformDefault = false;
                if (this.txtFactorNumber.Text == "") { e.ErrorString = "请输入单号"; e.ValidateOK = false; return; }
            }
            else if (e.Control.Name == "exLnkCltn")
            {
                e.PerformDefault = false;
                if (this.cmbPerson.Text == "") { e.ErrorString = "请选择仓库"; e.ValidateOK = false; return; }
                // Non-empty text with SelectedIndex -1 means the typed text matches no list entry,
                // which would make persons[SelectedIndex] fail during save.
                if (this.cmbPerson.SelectedIndex == -1) { e.ErrorString = "请选择正在存在的仓库"; e.ValidateOK = false; return; }
            }
            else if (e.Control.Name == "exDT")
            {
                e.PerformDefault = false;
                // The date value is nullable, and an empty one fails validation.
                if (!this.dtpDate.Value.HasValue) { e.ErrorString = "请选择时间"; e.ValidateOK = false; }
            }
        }
        /// <summary>
        /// 添加编辑验证
        /// </summary>
        private void ItemValidator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Checks the item entry fields before AddItemButton_Click reads products, stores and
            // the quantity by index.
            if (e.Control.Name == "exTxtbxX")
            {
                e.PerformDefault = false;
                if (this.cmbProductName.Text == "") { e.ErrorString = "请选择货物"; e.ValidateOK = false; return; }
                if (this.cmbProductName.SelectedIndex == -1) { e.ErrorString = "请选择正在存在的货物"; e.ValidateOK = false; return; }
            }
            else if (e.Control.Name == "exTxtCctTopThing")
            {
                e.PerformDefault = false;
                if (this.cmbProductCode.Text == "") { e.ErrorString = "请选择计量单位"; e.ValidateOK = false; return; }
                if (this.cmbProductCode.SelectedIndex == -1) { e.ErrorString = "请选择正在存在的计量单位"; e.ValidateOK = false; return; }
            }
            else if (e.Control.Name == "exBrcde")
            {
                e.PerformDefault = false;
                if (this.txtBarcode.Text == "") { e.ErrorString = "请输入条形码"; e.ValidateOK = false; return; }
                // Instead of only validating, this selects the matching product; the first
                // predicate pair is tried before the second, so it wins when both would match.
                if (this.products.Exists(this.MatchesCode)) { this.cmbProductName.SelectedItem = this.products.Find(this.MatchesCode2); return; }
                else if (this.products.Exists(this.MatchesBarcode)) { this.cmbProductName.SelectedItem = this.products.Find(this.MatchesBarcode2); return; }
                else { e.ErrorString = "您输入的条形码不存在，请重新输入"; this.txtBarcode.SelectAll(); e.ValidateOK = false; }
            }
            else if (e.Control.Name == "pH9XdxSUMo")
            {
                e.PerformDefault = false;
                if (this.cmbStore.Text == "") { e.ErrorString = "请选择计量单位"; e.ValidateOK = false; return; }
                if (this.cmbStore.SelectedIndex == -1) { e.ErrorString = "请选择正在存在的计量单位"; e.ValidateOK = false; return; }
            }
            else if (e.Control.Name == "exAmnt")
            {
                e.PerformDefault = false;
                if (this.numericTextBox2.Text == "") { e.ErrorString = "请输入数量"; e.ValidateOK = false; return; }
                double 数量;
                // The TryParse check lets the later double.Parse of this text in
                // AddItemButton_Click succeed.
                if (!double.TryParse(this.numericTextBox2.Text, out 数量)) { e.ErrorString = "您输入的数量不合法，请输入数字"; e.ValidateOK = false; return; }
            }
        }
        /// <summary>
        /// 列表选择改变时更新工具栏按钮
        /// </summary>
        private void ItemList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Buttons 2 and 3 need a selection. Buttons 4–7 also need at least two rows, with 4
            // and 5 off on the first row and 6 and 7 off on the last. With three rows and row 0
            // selected, 4 and 5 are off and 6 and 7 are on.
            if (this.lvItems.SelectedItems.Count > 0)
            {
                this.toolStripButton2.Enabled = this.toolStripButton3.Enabled = true;
                if (this.lvItems.Items.Count > 1)
                {
                    this.toolStripButton6.Enabled = this.toolStripButton7.Enabled = this.toolStripButton4.Enabled = this.toolStripButton5.Enabled = true;
                    if (this.lvItems.SelectedItems[0].Index == 0) { this.toolStripButton4.Enabled = this.toolStripButton5.Enabled = false; }
                    else if (this.lvItems.SelectedItems[0].Index == this.lvItems.Items.Count - 1) { this.toolStripButton6.Enabled = this.toolStripButton7.Enabled = false; }
                }
                else { this.toolStripButton6.Enabled = this.toolStripButton7.Enabled = this.toolStripButton4.Enabled = this.toolStripButton5.Enabled = false; }
            }
            else { this.toolStripButton2.Enabled = this.toolStripButton3.Enabled = false; }
        }

        /// <summary>
        /// 添加编辑
        /// </summary>
        private void AddItemButton_Click(object sender, EventArgs e)
        {
            #region 进行验证
            // Validation also makes the SelectedIndex lookups below point at existing entries.
            if (!this.validatorExtender2.Validate()) { return; }
            #endregion
            #region 列表中添加数据
            int jsytu = this.products[this.cmbProductName.SelectedIndex].Id;
            int jily = this.stores[this.cmbStore.SelectedIndex].Id;
            double exAnts = double.Parse(this.numericTextBox2.Text);
            // The stock comparison runs only when this setting is 2. Because of &&, the prompt
            // appears only when ExceedsStock returns true, and StockLeft and Stock are read after
            // that call.
            if (Utils.DisplayData.ProductAmountError == 2)
            {
                //与系统中登记的同批次价格比对并提示用户
                if (TalveBex.Storehouse.ProductTools.ExceedsStock(jsytu, jily, exAnts) &&
                    MessageBoxFa.Show("您输入的价格计算出的本批次" + Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.StockLeft, false, true) +
                    "价格与系统中登记的同批次" + Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false), "提示信息", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No) { return; }
            }
            // sxxgl stays true unless an existing row absorbs the quantity, in which case no new
            // row is appended.
            bool sxxgl = true;
            if (this.chkSimilarProduct.Checked)
            {
                //循环；下标从0到列表中项的个数
                for (int i = 0; i < this.lvItems.Items.Count; i++)
                {
                    //已有相同货物和计量单位的项时累加数量
                    if (int.Parse(this.lvItems.Items[i].Tag.ToString()) == this.products[this.cmbProductName.SelectedIndex].Id && int.Parse(this.lvItems.Items[i].SubItems[4].Text.ToString()) == this.stores[this.cmbStore.SelectedIndex].Id)
                    {
                        this.lvItems.Items[i].SubItems[3].Text = (double.Parse(this.lvItems.Items[i].SubItems[3].Text) + double.Parse(this.numericTextBox2.Text)).ToString();
                        sxxgl = false;
                        break;
                    }
                }
            }
            if (sxxgl != false)
            {
                // The array is sized to the column count. Index 0 is left unset and is filled by
                // the renumbering loop below.
                string[] items = new string[this.lvItems.Columns.Count];
                items[1] = this.products[this.cmbProductName.SelectedIndex].Name;
                items[2] = this.products[this.cmbProductName.SelectedIndex].Unit;
                items[3] = this.numericTextBox2.Text;
                items[4] = this.stores[this.cmbStore.SelectedIndex].Id.ToString();
                items[5] = this.stores[this.cmbStore.SelectedIndex].Name;
                items[6] = this.txtDescription.Text;
                ListViewItem item = new ListViewItem(items);
                item.Tag = this.products[this.cmbProductName.SelectedIndex].Id;
                this.lvItems.Items.Add(item);
            }
            // The running total grows whether the quantity was merged or appended.
            this.totalAmount = this.totalAmount + double.Parse(this.numericTextBox2.Text);
            bool siac = true;
            // siac stays true only when every row has the same unit text in column 2 as row 0.
            for (int i = 1; i < this.lvItems.Items.Count; i++)
            {
                if (this.lvItems.Items[i].SubItems[2].Text != this.lvItems.Items[0].SubItems[2].Text) { siac = false; break; }
            }
            //计算总计
            if (siac) { this.txtTotalAmount.Text = this.totalAmount.ToString(); }
            else { this.txtTotalAmount.Text = "0"; }
            //重置控件
            this.cmbProductCode.Text = "";
            this.cmbProductName.Text = "";
            this.txtBarcode.Text = "";
            //重置数量
            this.numericTextBox2.Text = "1";
            this.txtDescription.Text = "";
            this.numericTextBox1.Text = "";
            this.txtUnit.Text = "";
            this.button5.Enabled = false;
            //确保最后一项可见
            this.lvItems.Items[this.lvItems.Items.Count - 1].EnsureVisible();
            //重新标出列表中的编号
            for (int i = 0; i < this.lvItems.Items.Count; i++) { this.lvItems.Items[i].SubItems[0].Text = (i + 1).ToString(); }
            //按输入方式设置焦点
            if (this.rbProductName.Checked) { this.cmbProductName.Focus(); }
            else if (this.rbProductCode.Checked) { this.cmbProductCode.Focus(); }
            else if (this.rbBarcode.Checked) { this.txtBarcode.Focus(); }
            #endregion
            #region 重新对列表的列宽自动调整
            //重新对列表的列宽自动调整
            if (Utils.DisplayData.AutoSizeList != 2) { ControlTools.ListAutoSizeColumns(this.lvItems); };
            #endregion
        }
        //当文本框回车时，添加当前条目
        private void Barcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter first preselects a product whose code or barcode matches, then runs the same
            // add path, including its validation.
            if (e.KeyData == Keys.Enter)
            {
                if (this.products.Exists(this.MatchesCode3)) { this.cmbProductName.SelectedItem = this.products.Find(this.MatchesCode4); }
                else if (this.products.Exists(this.MatchesBarcode3)) { this.cmbProductName.SelectedItem = this.products.Find(this.MatchesBarcode4); }

                //执行添加列表代码
                this.AddItemButton_Click(sender, e);
            }
        }
    }
}
