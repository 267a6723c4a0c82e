/*
 * Shows an asset transfer record as an HTML report in a WebBrowser and lets the user print it,
 * preview it, change page setup or export it to PDF. The constructor stores the record ID, and in
 * mode 2 it shrinks the form and hides the orientation box. Load selects an orientation from the
 * saved paper size, which raises SelectedIndexChanged. That handler calls SetData, which reads the
 * Asset row, pairs its values with parameter names and puts the generated HTML into the browser.
 */
using ValdaLor.Controls;
using System.Windows.Forms;
using ValdaLor.Code;
using System.Collections.Generic;
using System;
using System.Data.OleDb;
using AppHelpers;
using FormatHelpers;

namespace TalveBex.Asset
{
    /// <summary>
    /// 资产调拨打印类。
    /// </summary>
    public partial class AssetAllocPrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Parameter names; each entry names the Data value at the same index, so both lists must
        /// be filled in the same order.
        /// </summary>
        private List<string> Parameter = new List<string>();
        /// <summary>
        /// 报表数据。
        /// </summary>
        private List<string> Data = new List<string>();
        /// <summary>
        /// 单据ID。
        /// </summary>
        private int opHandId;
        #region 构造方法
        /// <summary>
        /// 初始化构造。
        /// </summary>
        /// <param name="id">单据ID。</param>
        /// <param name="mode">模式</param>
        public AssetAllocPrintForm(int id, int mode)
        {
            InitializeComponent();
            opHandId = id;
            // Mode 2 shows a compact voucher with no orientation choice, and the PDF button is
            // relabelled as preview but still runs the PDF handler.
            if (mode == 2)
            {
                Size = new System.Drawing.Size(360, 500);
                comboBox_Paper.Visible = false;
                Button_Print.Text = "预览";
            }
        }
        #endregion
        #region 窗体加载
        /// <summary>
        /// 加载。
        /// </summary>
        /// <param name="sender">对象。</param>
        /// <param name="e">参数。</param>
        private void AssetAllocPrintForm_Load(object sender, EventArgs e)
        {
            // PaperSize 1 selects the second item (landscape) and 2 selects the first (portrait).
            // Any other value selects nothing, so no report is built until the user picks an
            // orientation.
            switch (Utils.DisplayData.PaperSize)
            {
                case 1:
                    comboBox_Paper.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox_Paper.SelectedIndex = 0;
                    break;
                default:
                    break;
            }
            webBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(WebBrowser_PreviewKeyDown);
        }
        /// <summary>
        /// 监视按键。
        /// </summary>
        /// <param name="sender">对象。</param>
        /// <param name="e">参数。</param>
        private void WebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        #endregion

        private void SetData(int mode)
        {
            // Stays true for portrait or no selection, and becomes false only when landscape is
            // chosen.
            bool Orientation = true;
            if (comboBox_Paper.SelectedIndex == 1)
            {
                Orientation = false;
            }
            // Both lists are recreated on every call so that a rebuilt report does not append to
            // the previous values.
            Parameter = new List<string>();
            Data = new List<string>();
            Parameter.Add("Unit");
            Parameter.Add("Ver");
            Parameter.Add("Law");
            Parameter.Add("Manager");
            Parameter.Add("Statistic");
            Parameter.Add("Date0");
            Parameter.Add("Date1");


            Utils.OpenConnection();
            OleDbCommand tCmd = new OleDbCommand("Select * from Asset where OpHand_Id=" + opHandId.ToString(), TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader tRead = tCmd.ExecuteReader();
            tRead.Read();
            // Values follow Parameter order: for example, Statistic gets Asset_Bill2 and
            // Asset_Extend joined by four spaces, and Date0 gets Asset_Date1.
            Data.Add(tRead["Asset_Unit"].ToString());
            Data.Add(DateFormatter.PostDate(DateTime.Parse(tRead["Asset_Date0"].ToString())));
            Data.Add(tRead["Asset_Bill1"].ToString());
            Data.Add(tRead["Asset_Bill0"].ToString());
            Data.Add(tRead["Asset_Bill2"].ToString() + "    " + tRead["Asset_Extend"].ToString());
            Data.Add(tRead["Asset_Date1"].ToString());
            Data.Add(tRead["Asset_Proof1"].ToString());
            tRead.Close();
            // The connection is closed before the HTML is built, since only the copied strings are
            // used afterwards.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Mode 1 uses the AssetAllocPrint template; any other mode uses the AssetAllocVoucher
            // account template.
            if (mode == 1)
            {
                webBrowser.DocumentText = ReportBuilder.GetHTML("AssetAllocPrint", Orientation, Parameter, Data);
            }
            else
            {
                webBrowser.DocumentText = ReportBuilder.GetAccountHTML("AssetAllocVoucher", Orientation, Parameter, Data);
            }
        }

        private void ToolStripButton_Print_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void ToolStripButton_PrintPriview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void ToolStripButton_PageSet_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        private void ComboBox_Paper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A visible combo box means the full report, and a hidden one means the mode 2 voucher
            // layout.
            if (comboBox_Paper.Visible == true)
            {
                SetData(1);
            }
            else
            {
                SetData(2);
            }
        }

        private void ToolStripButton_Pdf_Click(object sender, EventArgs e)
        {
            // An empty document means SetData has not run yet, so there is nothing to export.
            if (this.webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("请先预览，再进行输出工作!", "系统信息", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            else
            {
                Utils.ExportPdf(webBrowser);
            }
        }
    }
}
