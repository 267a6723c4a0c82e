namespace TalveBex.Assets
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using TalveBex.Properties;
    using ValdaLor;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    partial class AssetEntryAddForm : LocalForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();

            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(AssetEntryAddForm));

            this.cmdOk = new Button();
            this.cmdCancel = new Button();
            this.grpEntry = new GroupBox();
            this.cmdRefreshPersianName = new Button();
            this.lblUnitName = new Label();
            this.ecclSupplierID = new CurrencyLabel();
            this.nmcPrice = new NumericTextBox();
            this.label14 = new Label();
            this.pdBuyDate = new EasyDateTime();
            this.label7 = new Label();
            this.pdExpireDate = new EasyDateTime();
            this.label4 = new Label();
            this.pdDueDate = new EasyDateTime();
            this.label1 = new Label();
            this.nmcWeight = new NumericTextBox();
            this.labelDCode = new Label();
            this.cmbAssetEntryName =
                new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmdRefreshSerial = new Button();
            this.cmdRefreshPONo = new Button();
            this.cmdRefreshID = new Button();
            this.nmcCount = new NumericTextBox();
            this.txtDesc = new TextBox();
            this.txtSerial = new TextBox();
            this.txtPcNo = new TextBox();
            this.txtID = new TextBox();
            this.label10 = new Label();
            this.label48 = new Label();
            this.label42 = new Label();
            this.label51 = new Label();
            this.txtBatch = new TextBox();
            this.txtAsset = new TextBox();
            this.label3 = new Label();
            this.label9 = new Label();
            this.label2 = new Label();
            this.label38 = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.grpEntry.SuspendLayout();
            this.SuspendLayout();
            this.cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdOk.Location = new Point(499, 310);
            this.cmdOk.Name = StringTable.Current.Get(1590776606 ^ 1590785414);
            this.cmdOk.Size = new Size(75, 23);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = StringTable.Current.Get(1198137904 ^ 1197598090);
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(580, 310);
            this.cmdCancel.Name = StringTable.Current.Get(428726138 >> 2 ^ 107198640);
            this.cmdCancel.Size = new Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = StringTable.Current.Get(~-1544833299 ^ 1544848534);
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.grpEntry.Anchor =
                AnchorStyles.Top | AnchorStyles.Bottom |
                AnchorStyles.Left | AnchorStyles.Right;

            this.grpEntry.Controls.Add(this.cmdRefreshPersianName);
            this.grpEntry.Controls.Add(this.lblUnitName);
            this.grpEntry.Controls.Add(this.ecclSupplierID);
            this.grpEntry.Controls.Add(this.nmcPrice);
            this.grpEntry.Controls.Add(this.label14);
            this.grpEntry.Controls.Add(this.pdBuyDate);
            this.grpEntry.Controls.Add(this.label7);
            this.grpEntry.Controls.Add(this.pdExpireDate);
            this.grpEntry.Controls.Add(this.label4);
            this.grpEntry.Controls.Add(this.pdDueDate);
            this.grpEntry.Controls.Add(this.label1);
            this.grpEntry.Controls.Add(this.nmcWeight);
            this.grpEntry.Controls.Add(this.labelDCode);
            this.grpEntry.Controls.Add(this.cmbAssetEntryName);
            this.grpEntry.Controls.Add(this.cmdRefreshSerial);
            this.grpEntry.Controls.Add(this.cmdRefreshPONo);
            this.grpEntry.Controls.Add(this.cmdRefreshID);
            this.grpEntry.Controls.Add(this.nmcCount);
            this.grpEntry.Controls.Add(this.txtDesc);
            this.grpEntry.Controls.Add(this.txtSerial);
            this.grpEntry.Controls.Add(this.txtPcNo);
            this.grpEntry.Controls.Add(this.txtID);
            this.grpEntry.Controls.Add(this.label10);
            this.grpEntry.Controls.Add(this.label48);
            this.grpEntry.Controls.Add(this.label42);
            this.grpEntry.Controls.Add(this.label51);
            this.grpEntry.Controls.Add(this.txtBatch);
            this.grpEntry.Controls.Add(this.txtAsset);
            this.grpEntry.Controls.Add(this.label3);
            this.grpEntry.Controls.Add(this.label9);
            this.grpEntry.Controls.Add(this.label2);
            this.grpEntry.Controls.Add(this.label38);
            this.grpEntry.Location = new Point(12, 12);
            this.grpEntry.Name = StringTable.Current.Get(1994744645 ^ 1994743823);
            this.grpEntry.Size = new Size(643, 292);
            this.grpEntry.TabIndex = 0;
            this.grpEntry.TabStop = false;
            this.grpEntry.Text = StringTable.Current.Get(1330167568 >> 3 ^ 167204422);
            this.cmdRefreshPersianName.Image =
                (Image)global::TalveBex.Properties
                    .Resources.Refresh_13;

            this.cmdRefreshPersianName.Location = new Point(362, 57);
            this.cmdRefreshPersianName.Name = StringTable.Current.Get(408332891 >> 2 ^ 101442662);
            this.cmdRefreshPersianName.Size = new Size(21, 21);
            this.cmdRefreshPersianName.TabIndex = 67;
            this.cmdRefreshPersianName.UseVisualStyleBackColor = true;
            this.cmdRefreshPersianName.Click +=
                new EventHandler(this.cmdRefreshPersianName_Click);

            this.lblUnitName.Location = new Point(8, 60);
            this.lblUnitName.Name = StringTable.Current.Get(-1884560593 ^ -1884570613);
            this.lblUnitName.Size = new Size(55, 13);
            this.lblUnitName.TabIndex = 66;
            this.ecclSupplierID.Font =

                new Font(
                StringTable.Current.Get(993018747 >> 4 ^ 62064561),
                8.25F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte)(0)));

            this.ecclSupplierID.Location = new Point(8, 115);
            this.ecclSupplierID.Name = StringTable.Current.Get(-877601422 ^ -878285704);
            this.ecclSupplierID.Size = new Size(55, 13);
            this.ecclSupplierID.TabIndex = 65;
            this.ecclSupplierID.Text = StringTable.Current.Get(unchecked(-(2065779766)) ^ -2065706080);
            this.nmcPrice.AcceptNegative = false;
            this.nmcPrice.AccessibleName = StringTable.Current.Get(275406766 ^ 276447830);
            this.nmcPrice.BackColor = Color.FromArgb(255, 255, 192);
            this.nmcPrice.Format = StringTable.Current.Get(960989332 ^ 960990676);
            this.nmcPrice.HasDecimal = true;
            this.nmcPrice.Location = new Point(69, 112);
            this.nmcPrice.MaxLength = 17;
            this.nmcPrice.Name = StringTable.Current.Get(unchecked(-(1596581626)) ^ -1597477576);
            this.nmcPrice.ReadOnly = true;
            this.nmcPrice.RightToLeft = RightToLeft.No;
            this.nmcPrice.Size = new Size(108, 21);
            this.nmcPrice.TabIndex = 6;
            this.nmcPrice.Text = StringTable.Current.Get(2012715298 ^ 2012716760);
            this.label14.AutoSize = true;
            this.label14.Location = new Point(183, 115);
            this.label14.Name = StringTable.Current.Get(-1367278326 ^ -1367290764);
            this.label14.Size = new Size(51, 13);
            this.label14.TabIndex = 64;
            this.label14.Text = StringTable.Current.Get(-351655097 ^ -350986469);
            this.pdBuyDate.AccessibleName = StringTable.Current.Get(875061464 ^ 876117634);
            this.pdBuyDate.CalendarRightToLeft = RightToLeft.Yes;
            this.pdBuyDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.pdBuyDate.Font =

                new Font(
                StringTable.Current.Get(144235526 ^ 144236416),
                8.25F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte)(0)));

            this.pdBuyDate.Location = new Point(69, 193);
            this.pdBuyDate.Name = StringTable.Current.Get(-351655097 ^ -350986441);
            this.pdBuyDate.RightToLeft = RightToLeft.No;
            this.pdBuyDate.Size = new Size(108, 22);
            this.pdBuyDate.TabIndex = 18;
            this.pdBuyDate.UsePersianFormat = true;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(183, 196);
            this.label7.Name = StringTable.Current.Get(-1800961704 >> 3 ^ -225134507);
            this.label7.Size = new Size(63, 13);
            this.label7.TabIndex = 61;
            this.label7.Text = StringTable.Current.Get(-527679507 ^ -527283329);
            this.pdExpireDate.AccessibleName = StringTable.Current.Get(1330167568 >> 3 ^ 167315872);
            this.pdExpireDate.CalendarRightToLeft = RightToLeft.Yes;
            this.pdExpireDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.pdExpireDate.Font =

                new Font(
                StringTable.Current.Get(~-967980411 ^ 967980796),
                8.25F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte)(0)));

            this.pdExpireDate.Location = new Point(69, 166);
            this.pdExpireDate.Name = StringTable.Current.Get(unchecked(1283519245 - -1186934943) ^ -1822533860);
            this.pdExpireDate.RightToLeft = RightToLeft.No;
            this.pdExpireDate.Size = new Size(108, 22);
            this.pdExpireDate.TabIndex = 17;
            this.pdExpireDate.UsePersianFormat = true;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(183, 169);
            this.label4.Name = StringTable.Current.Get(unchecked(-1704178505 - 1243417761) ^ 1347357014);
            this.label4.Size = new Size(66, 13);
            this.label4.TabIndex = 61;
            this.label4.Text = StringTable.Current.Get(187141105 ^ 619649569 ^ 802612482);
            this.pdDueDate.AccessibleName = StringTable.Current.Get(~1437605499 ^ -1437649182);
            this.pdDueDate.CalendarRightToLeft = RightToLeft.Yes;
            this.pdDueDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.pdDueDate.Font =

                new Font(
                StringTable.Current.Get(-948475466 ^ -948475344),
                8.25F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte)(0)));

            this.pdDueDate.Location = new Point(69, 30);
            this.pdDueDate.Name = StringTable.Current.Get(-1967434004 ^ -1968891266);
            this.validator.SetRequired(this.pdDueDate, true);
            this.pdDueDate.RightToLeft = RightToLeft.No;
            this.pdDueDate.Size = new Size(108, 22);
            this.pdDueDate.TabIndex = 3;
            this.pdDueDate.UsePersianFormat = true;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(183, 33);
            this.label1.Name = StringTable.Current.Get(2141036344 ^ 2141031816);
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = StringTable.Current.Get(75937559 ^ 77120507);
            this.nmcWeight.AcceptNegative = false;
            this.nmcWeight.AccessibleName = StringTable.Current.Get(270083595 ^ 269040617);
            this.nmcWeight.Format = StringTable.Current.Get(520529216 >> 2 ^ 130133008);
            this.nmcWeight.HasDecimal = true;
            this.nmcWeight.Location = new Point(69, 84);
            this.nmcWeight.MaxLength = 17;
            this.nmcWeight.Name = StringTable.Current.Get(-1450206819 ^ -1450986131);
            this.validator.SetRequired(this.nmcWeight, true);
            this.nmcWeight.RightToLeft = RightToLeft.No;
            this.nmcWeight.Size = new Size(108, 21);
            this.nmcWeight.TabIndex = 5;
            this.nmcWeight.Text = StringTable.Current.Get(unchecked(-1239677399 + -1004297193) ^ 2050993594);
            this.nmcWeight.TextChanged += new EventHandler(this.nmcWeight_TextChanged);
            this.labelDCode.AutoSize = true;
            this.labelDCode.Location = new Point(183, 87);
            this.labelDCode.Name = StringTable.Current.Get(-1320466367 ^ -1320457045);
            this.labelDCode.Size = new Size(59, 13);
            this.labelDCode.TabIndex = 60;
            this.labelDCode.Text = StringTable.Current.Get(1307431465 ^ 1307808745);
            this.cmbAssetEntryName.AccessibleName = StringTable.Current.Get(541223761 ^ 541217563);
            this.cmbAssetEntryName.DropDownWidth = 390;
            this.cmbAssetEntryName.FormattingEnabled = true;
            this.cmbAssetEntryName.HighlightMatches = false;
            this.cmbAssetEntryName.Location = new Point(274, 30);
            this.cmbAssetEntryName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbAssetEntryName.Name = StringTable.Current.Get(-102519951 ^ -102511935);
            this.validator.SetRequired(this.cmbAssetEntryName, true);
            this.cmbAssetEntryName.Size = new Size(280, 21);
            this.cmbAssetEntryName.TabIndex = 0;
            this.cmbAssetEntryName.SelectedIndexChanged +=

                new EventHandler(
                this.cmbAssetEntryName_SelectedIndexChanged);

            this.cmdRefreshSerial.AccessibleName = StringTable.Current.Get(-785065101 ^ -786271199);
            this.cmdRefreshSerial.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdRefreshSerial.Image =
                (Image)global::TalveBex.Properties.Resources
                    .Refresh_13;

            this.cmdRefreshSerial.Location = new Point(362, 193);
            this.cmdRefreshSerial.Name = StringTable.Current.Get(~634727282 ^ -633570317);
            this.cmdRefreshSerial.Size = new Size(21, 21);
            this.cmdRefreshSerial.TabIndex = 16;
            this.toolTip1.SetToolTip(
                this.cmdRefreshSerial,
                StringTable.Current.Get(-1800961704 >> 3 ^ -226336903));
            this.cmdRefreshSerial.UseVisualStyleBackColor = true;
            this.cmdRefreshSerial.Click +=
                new EventHandler(this.cmdRefreshSerial_Click);

            this.cmdRefreshPONo.AccessibleName =
                StringTable.Current.Get(unchecked(-1408756045 + -752578939) ^ 2134510240);

            this.cmdRefreshPONo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdRefreshPONo.Image =
                (Image)global::TalveBex.Properties.Resources
                    .Refresh_13;

            this.cmdRefreshPONo.Location = new Point(362, 166);
            this.cmdRefreshPONo.Name = StringTable.Current.Get(-2058712238 ^ -2057558802);
            this.cmdRefreshPONo.Size = new Size(21, 21);
            this.cmdRefreshPONo.TabIndex = 14;
            this.toolTip1.SetToolTip(
                this.cmdRefreshPONo,
                StringTable.Current.Get(-1895174612 >> 5 ^ -59842327));

            this.cmdRefreshPONo.UseVisualStyleBackColor = true;
            this.cmdRefreshPONo.Click +=
                new EventHandler(this.cmdRefreshPONo_Click);

            this.cmdRefreshID.AccessibleName = StringTable.Current.Get(812739800 ^ -1284414056 ^ -2095667564);
            this.cmdRefreshID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdRefreshID.Image =
                (Image)global::TalveBex.Properties.Resources
                    .Refresh_13;

            this.cmdRefreshID.Location = new Point(362, 139);
            this.cmdRefreshID.Name = StringTable.Current.Get(~1037563468 ^ -1036081589);
            this.cmdRefreshID.Size = new Size(21, 21);
            this.cmdRefreshID.TabIndex = 12;
            this.toolTip1.SetToolTip(
                this.cmdRefreshID,
                StringTable.Current.Get(-1303784569 ^ -1302365101));

            this.cmdRefreshID.UseVisualStyleBackColor = true;
            this.cmdRefreshID.Click +=
                new EventHandler(this.cmdRefreshID_Click);
            this.nmcCount.AcceptNegative = true;
            this.nmcCount.AccessibleName = StringTable.Current.Get(312821437 ^ 312835353);
            this.nmcCount.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.nmcCount.Format = StringTable.Current.Get(-1548764280 ^ -1548764046);
            this.nmcCount.HasDecimal = true;
            this.nmcCount.Location = new Point(69, 57);
            this.nmcCount.MaxLength = 17;
            this.nmcCount.Name = StringTable.Current.Get(-1967434004 ^ -1967434846);
            this.validator.SetRequired(this.nmcCount, true);
            this.nmcCount.RightToLeft = RightToLeft.No;
            this.nmcCount.Size = new Size(108, 21);
            this.nmcCount.TabIndex = 4;
            this.nmcCount.Text = StringTable.Current.Get(1823214336 ^ 1823214842);
            this.nmcCount.TextChanged +=
                new EventHandler(this.nmcWeight_TextChanged);

            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.AccessibleName = StringTable.Current.Get(464622313 ^ 464693935);
            this.txtDesc.Anchor = AnchorStyles.Top |

                                  AnchorStyles.Right;

            this.txtDesc.Location = new Point(69, 221);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = StringTable.Current.Get(unchecked(-1702711823 - -1384621116) ^ -318663591);
            this.txtDesc.Size = new Size(486, 50);
            this.txtDesc.TabIndex = 19;
            this.txtSerial.AcceptsReturn = true;
            this.txtSerial.AccessibleName =

                StringTable.Current.Get(-1635851588 ^ -1635919660);

            this.txtSerial.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.txtSerial.Location = new Point(389, 193);
            this.txtSerial.Name = StringTable.Current.Get(187141105 ^ 619649569 ^ 803093118);
            this.validator.SetRequired(this.txtSerial, true);
            this.txtSerial.Size = new Size(165, 21);
            this.txtSerial.TabIndex = 15;
            this.txtSerial.TextAlign = HorizontalAlignment.Right;
            this.txtPcNo.AcceptsReturn = true;
            this.txtPcNo.AccessibleName = StringTable.Current.Get(-948475466 ^ -948677652);
            this.txtPcNo.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.txtPcNo.Location = new Point(389, 166);
            this.txtPcNo.Name = StringTable.Current.Get(2141036344 ^ 2141060636);
            this.validator.SetRequired(this.txtPcNo, true);
            this.txtPcNo.Size = new Size(165, 21);
            this.txtPcNo.TabIndex = 13;
            this.txtPcNo.TextAlign = HorizontalAlignment.Right;
            this.txtID.AccessibleName = StringTable.Current.Get(1462897363 ^ 1462841503);
            this.txtID.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.txtID.Location = new Point(389, 139);
            this.txtID.Name = StringTable.Current.Get(unchecked(-(1596581626)) ^ -1597983822);
            this.validator.SetRequired(this.txtID, true);
            this.txtID.Size = new Size(165, 21);
            this.txtID.TabIndex = 11;
            this.label10.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label10.AutoSize = true;
            this.label10.Location = new Point(561, 224);
            this.label10.Name = StringTable.Current.Get(unchecked(-1408756045 + -752578939) ^ 2134511956);
            this.label10.Size = new Size(51, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = StringTable.Current.Get(-948475466 ^ -948481956);
            this.label48.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label48.AutoSize = true;
            this.label48.Location = new Point(183, 60);
            this.label48.Name = StringTable.Current.Get(-2098359381 ^ -2099210763);
            this.label48.Size = new Size(66, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = StringTable.Current.Get(unchecked(-(1596581626)) ^ -1596276550);
            this.label42.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label42.AutoSize = true;
            this.label42.Location = new Point(560, 33);
            this.label42.Name = StringTable.Current.Get(unchecked(-1704178505 - 1243417761) ^ 1347357292);
            this.label42.Size = new Size(42, 13);
            this.label42.TabIndex = 10;
            this.label42.Text = StringTable.Current.Get(1462897363 ^ 1463735049);
            this.label51.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label51.AutoSize = true;
            this.label51.Location = new Point(560, 196);
            this.label51.Name = StringTable.Current.Get(-1217072273 ^ -1217069767);
            this.label51.Size = new Size(52, 13);
            this.label51.TabIndex = 11;
            this.label51.Text = StringTable.Current.Get(unchecked(-1239677399 + -1004297193) ^ 2049515254);
            this.txtBatch.AccessibleName = StringTable.Current.Get(948062718 ^ 948003358);
            this.txtBatch.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.txtBatch.Location = new Point(389, 84);
            this.txtBatch.Name = StringTable.Current.Get(unchecked(1161954368 + -1381905580) ^ -218267440);
            this.validator.SetRequired(this.txtBatch, true);
            this.txtBatch.Size = new Size(165, 21);
            this.txtBatch.TabIndex = 2;
            this.txtAsset.AccessibleName = StringTable.Current.Get(-1303784569 ^ -1302736625);
            this.txtAsset.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.txtAsset.Location = new Point(389, 57);
            this.txtAsset.Name = StringTable.Current.Get(-415259143 ^ -417207925);
            this.validator.SetRequired(this.txtAsset, true);
            this.txtAsset.Size = new Size(165, 21);
            this.txtAsset.TabIndex = 1;
            this.label3.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label3.AutoSize = true;
            this.label3.Location = new Point(560, 87);
            this.label3.Name = StringTable.Current.Get(-253919207 ^ -253917827);
            this.label3.Size = new Size(51, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = StringTable.Current.Get(1475742669 ^ 1474711249);
            this.label9.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label9.AutoSize = true;
            this.label9.Location = new Point(560, 169);
            this.label9.Name = StringTable.Current.Get(~-1070040343 ^ 1070059114);
            this.label9.Size = new Size(32, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = StringTable.Current.Get(~-1544833299 ^ 1543699956);
            this.label2.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label2.AutoSize = true;
            this.label2.Location = new Point(560, 60);
            this.label2.Name = StringTable.Current.Get(unchecked(-(-1899181560)) ^ 1899183048);
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = StringTable.Current.Get(unchecked(2108210135 - 993256913) ^ 1114281950);
            this.label38.Anchor =

                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            this.label38.AutoSize = true;
            this.label38.Location = new Point(560, 142);
            this.label38.Name = StringTable.Current.Get(-1444247061 << 5 ^ 1028733154);
            this.label38.Size = new Size(40, 13);
            this.label38.TabIndex = 11;
            this.label38.Text = StringTable.Current.Get(-1444247061 << 5 ^ 1028098454);
            this.validator.ValidatePro +=
                new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(
                this.ValidatePro);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(667, 345);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.grpEntry);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject(StringTable.Current.Get(unchecked(-(345825113)) ^ -345800135))));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.Current.Get(960989332 ^ 962198928);
            this.Text = StringTable.Current.Get(-1548764280 ^ -1548617320);
            this.Load += new EventHandler(this.OnLoad);
            this.KeyDown +=

                new KeyEventHandler(this.frmAssetEntryAdd_KeyDown);

            this.grpEntry.ResumeLayout(false);
            this.grpEntry.PerformLayout();
            this.ResumeLayout(false);
        }

        private Button cmdOk;

        private Button cmdCancel;

        private GroupBox grpEntry;

        private ValidatorExtender validator;

        private Button cmdRefreshPersianName;

        private Label lblUnitName;

        private CurrencyLabel ecclSupplierID;

        private NumericTextBox nmcPrice;

        private Label label14;

        private EasyDateTime pdBuyDate;

        private Label label7;

        private EasyDateTime pdExpireDate;

        private Label label4;

        private EasyDateTime pdDueDate;

        private Label label1;

        private NumericTextBox nmcWeight;

        private Label labelDCode;

        private ValdaLor.Controls.EasyCompletionComboBox cmbAssetEntryName;

        private Button cmdRefreshSerial;

        private Button cmdRefreshPONo;

        private Button cmdRefreshID;

        private NumericTextBox nmcCount;

        private TextBox txtDesc;

        private TextBox txtSerial;

        private TextBox txtPcNo;

        private TextBox txtID;

        private Label label10;

        private Label label48;

        private Label label42;

        private Label label51;

        private TextBox txtBatch;

        private TextBox txtAsset;

        private Label label3;

        private Label label9;

        private Label label2;

        private Label label38;

        private ToolTip toolTip1;
    }
}
