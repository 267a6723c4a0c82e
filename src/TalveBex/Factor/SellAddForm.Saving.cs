/*
 * Saves a sell factor from the form and closes it. btnOK_Click first runs a set of checks that can
 * end the save: an empty item list, failed validation, a duplicate number or a future date the
 * user rejects. It then opens the shared connection and either inserts a new factor header or
 * updates the existing one and clears its lines. Next it rewrites every row of itemsListView as a
 * line, calls InsertSellToStore, closes the connection and closes the form with OK. For a new
 * factor it also updates the sell pattern number and hands the number to AddFinance, which sends
 * the automatic SMS messages.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace TalveBex.Factor
{
    /// <summary>
    /// فرم افزودن فاکتور فروش
    /// </summary>
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// رویداد کلید ذخیره  برای ذخیره کردن
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region بررسی نهایی
            // An empty list ends the save before any connection is opened, so nothing has to be
            // undone.
            if (itemsListView.Items.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("فاکتور خالی می باشد. موردی برای ذخیره وجود ندارد"
                    , "ذخیره اطلاعات"
                    , ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // A failed validation returns without a message and leaves the form open.
            if (!validatorExtender1.Validate())
            {
                return;
            }

            //صورت وجود شماره با همان شماره فاکتور درون بانک
            if (TalveBex.Common.SqlHelper.Exists(AppStrings.TBFactors, AppStrings.TBFactorsFieldpid, textBox1.Text.Trim(), AppStrings.TbFactorsFieldID, recordId))
            {
                // A matching number does not stop the save. Answering No ends it, while Yes goes
                // on and stores a second factor with the same number.
                if (ValdaLor.Controls.MessageBoxFa.Show("فاکتوری با این شماره در سیستم ثبت شده،در صورت ذخیره این فاکتور با همین شماره، ثبت خواهد شد. آیا ادامه میدهید؟", "ذخیره اطلاعات", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
                {
                    return;
                }
            }

            // A date later than today only asks for confirmation, and No ends the save.
            if (easyDateTime1.Value > DateTime.Today)
            {
                if (ValdaLor.Controls.MessageBoxFa.Show("تاریخ شما بزرگتر از امروز تنظیم شده. آیا مطمئنید؟", "ذخیره اطلاعات", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
                {
                    return;
                }
            }
            #endregion

            #region 
            // ذخیره سازی
            ValdaLor.Code.Utils.OpenConnection();

            //متغیر مربوط به شماره فاکتور
            int number = 0;

            //متغیر انبار
            int storeCode = 0;
            // SelectedIndex 0 or -1 leaves storeCode at 0, and higher indexes map one step up:
            // index 1 gives 2 and index 2 gives 3.
            if (paymentTypeComboBox.SelectedIndex > 0)
            {
                storeCode = paymentTypeComboBox.SelectedIndex + 1;
            }

            // اطلاعات مودی و شعبه
            int odeCode = -1;
            string Branch_Code = "";

            // Only in editions other than Factor and Taxpayer, and only when the second store
            // entry is selected, is the selected item of cashDeskComboBox read as a ComboEntry; its Code
            // and Tag then fill odeCode and Branch_Code.
            if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer &&  paymentTypeComboBox.SelectedIndex == 1)
            {
                // The cast expects the selected item to be a ComboEntry.
                ComboEntry temp = (ComboEntry)cashDeskComboBox.SelectedItem;
                odeCode =temp.ID;
                Branch_Code =  temp.Name;
                // In this branch storeCode is already 2 (index 1 plus 1), so an entry with ID 0
                // lowers it to 1.
                if (temp.ID == 0)
                {
                    storeCode = 1;
                }              
            }


            // Both flags turn true only for a new factor. They are read after the connection is
            // closed to decide the pattern update and the AddFinance call.
            bool writeTekTolid = false;
            bool addFinance = false;

            // A recordId of 0 marks a factor that has not been stored yet, and any other value is
            // taken as the existing record to update.
            if (recordId == 0)
            {
                writeTekTolid = true;

                addFinance = true;

                //پیدا کردن بزرگترین شماره
                try
                {
                    // Taking 1 off the next id and adding it back at the increment leaves number
                    // equal to what GetNextId returns, for example 15 gives 14 and then 15. If
                    // GetNextId throws, number stays 0 and becomes 1.
                    number = TalveBex.Common.SqlHelper.GetNextId(AppStrings.TBFactors, AppStrings.TBFactorsFieldNumber) - 1;
                }
                catch
                {

                }

                number++;

                // BillType is raised by one, so setting 0 is stored as 1.
                int billType = ValdaLor.Code.Utils.DisplayData.BillType + 1;

                int billPattern = 1;
                // Pattern settings 0, 1, 2 and 3 map to 1, 4, 5 and 6. Any other value keeps the
                // default of 1.
                switch (ValdaLor.Code.Utils.DisplayData.BillPattern)
                {
                    case 0:
                        billPattern = 1;
                        break;
                    case 1:
                        billPattern = 4;
                        break;
                    case 2:
                        billPattern = 5;
                        break;
                    case 3:
                        billPattern = 6;
                        break;
                }

                double cashValue = 0;
                double creditValue = 0;
                // When payment splitting is on, the whole amount in grandTotal goes either to
                // cash (BillPay 0) or to credit, and the other side stays 0. When it is off, both
                // stay 0.
                if (ValdaLor.Code.Utils.DisplayData.BillPayEnable)
                {
                    if (ValdaLor.Code.Utils.DisplayData.BillPay == 0)
                    {
                        cashValue = grandTotal;
                    }
                    else
                    {
                        creditValue = grandTotal;
                    }
                }


                string insert = "INSERT INTO " + SaleTable.Factors + "(Number, Name,KolPayable,Discount,Date,Tax,Cash,Cridit,Pattern) VALUES (@Number, @Name,@KolPayable,@Discount,@Date,@Tax,@Cash,@Credit,@Pattern);";
                // Editions other than Factor and Taxpayer use a statement that also lists Store,
                // OdeNom, OdeId and BranchId.
                if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer)
                {
                    insert = "INSERT INTO " + SaleTable.Devices + " INSERT INTO " + AppStrings.TBFactors + "(Number, Name,KolPayable,Discount,Date,Tax,Cash,Cridit,Pattern,Store,OdeNom,OdeId,BranchId) VALUES (@Number, @Name,@KolPayable,@Discount,@Date,@Tax,@Cash,@Credit,@Pattern,@Store,@OdeNom,@OdeId,@BranchId);";
                }
                // The command runs on the connection opened by OpenConnection above.
                OleDbCommand com = new OleDbCommand(insert, TalveBex.Common.SqlHelper.Connection);
                // OleDb binds text-command parameters in the order they are added, so the order of
                // these AddWithValue calls decides which placeholder each value fills. The names
                // do not.
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldNumber, number);
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldname, textBox1.Text);
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldKolPayable, persons[personComboBox.SelectedIndex].Code);
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldPattern, persons[personComboBox.SelectedIndex].Name);
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldDate, easyDateTime1.Value);
                com.Parameters.AddWithValue(AppStrings.TBFactorsFielddiscount, double.Parse(discountAmountTextBox.Text));
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldtax, double.Parse(taxAmountTextBox.Text));
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldCash, grandTotal);
                com.Parameters.AddWithValue(AppStrings.TBFactorsFieldcridit, textBox3.Text);
                 // The store, ode and branch values are added only for the editions whose
                 // statement names those columns.
                 if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer)
                {
                 com.Parameters.AddWithValue(AppStrings.TBFactorsFieldStore, storeCode);
                 com.Parameters.AddWithValue(AppStrings.TBFactorsFieldOdeNom, odeCode);
                 com.Parameters.AddWithValue(AppStrings.TBFactorsFieldOdeId, Branch_Code);
                }
                com.Parameters.AddWithValue(AppStrings.TbFactorsFieldUserID, ValdaLor.Classes.User.CurrentUser.ID);
                com.Parameters.AddWithValue(AppStrings.TbFactorsFieldFactorType, billType);
                com.Parameters.AddWithValue(AppStrings.TbFactorsFieldCashValue, cashValue);
                com.Parameters.AddWithValue(AppStrings.TbFactorsFieldCreditValue, creditValue);
                com.Parameters.AddWithValue(AppStrings.TbFactorsFieldBillpattern, billPattern);
                com.ExecuteNonQuery();

                // recordId takes the new number, so the line inserts below use it as FactorId.
                recordId = number;

                Gotofirst();
            }
            else
            {

                // An existing factor is updated in place. Its number comes from textBox1 and the
                // row is matched through @FactorNumber.
                string up = "UPDATE " + SaleTable.Factors + " INSERT INTO " + AppStrings.TBFactors + " SET Number=@Number "
                    + ",Name=@Name,KolPayable=@kolpayable,Date=@Date,Discount=@Discount ,Tax=@Tax ,Cash=@Cash ,Cridit=@Credit ,Pattern=@Pattern "
                    + "WHERE " + AppStrings.TbFactorsFieldNumber + "=@FactorNumber";

                // As with the insert, the longer statement that also sets Store, OdeNom and OdeId
                // is used outside the Factor and Taxpayer editions.
                if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer)
                {
                    up = "UPDATE " + SaleTable.Devices + " INSERT INTO " + AppStrings.TBFactors + " SET Number=@Number "
                     + ",Name=@Name,KolPayable=@kolpayable,Date=@Date,Discount=@Discount ,Tax=@Tax ,Cash=@Cash ,Cridit=@Credit ,Pattern=@Pattern "
                     + ",Store=@Store, OdeNom=@OdeNom, OdeId=@OdeId "
                     + "WHERE " + AppStrings.TbFactorsFieldNumber + "=@FactorNumber";
                }

                OleDbCommand comm = new OleDbCommand(up, TalveBex.Common.SqlHelper.Connection);

                comm.Parameters.AddWithValue(AppStrings.TBFactorsFieldNumber, textBox1.Text);
                comm.Parameters.AddWithValue(AppStrings.TBFactorsFieldname, persons[personComboBox.SelectedIndex].Code);
                comm.Parameters.AddWithValue(AppStrings.TBFactorsFieldKolPayable, persons[personComboBox.SelectedIndex].Name);
                comm.Parameters.AddWithValue(AppStrings.TBFactorsFieldPattern, easyDateTime1.Value);
                comm.Parameters.AddWithValue(AppStrings.TBFactorsFieldDate, double.Parse(discountAmountTextBox.Text));
                comm.Parameters.AddWithValue(AppStrings.TbFactorsFielddiscount, double.Parse(taxAmountTextBox.Text));
                comm.Parameters.AddWithValue(AppStrings.TBFactorsFieldtax, grandTotal);
                comm.Parameters.AddWithValue(AppStrings.TBFactorsFieldCash, textBox3.Text);
                if (AppConstants.Software != Constants.Softwares.Factor && AppConstants.Software != Constants.Softwares.Taxpayer)
                {
                comm.Parameters.AddWithValue( AppStrings.TBFactorsFieldStore, storeCode);
                comm.Parameters.AddWithValue( AppStrings.TBFactorsFieldOdeNom, odeCode);
                comm.Parameters.AddWithValue( AppStrings.TBFactorsFieldOdeId,Branch_Code);
                }
                comm.Parameters.AddWithValue(AppStrings.TbFactorsFieldUserID, ValdaLor.Classes.User.CurrentUser.ID);
                // recordId is added last, after the user ID.
                comm.Parameters.AddWithValue(AppStrings.TbFactorsFieldID, recordId);

                comm.ExecuteNonQuery();


                //پاک سازی تمام اجزای فاکتور برای ثبت مجدد خطوط فاکتور
                Log.Insert(new Log { Name = "دستور حذف روی دیتابیس رن شد " + this.recordId.ToString() });
                // The current lines are removed here so that the loop below can write the whole
                // list again without leaving old rows behind.
                DeleteFactorItems();
            }


            //دستور درج خطوط هزینه ها
            string insert2 = "INSERT INTO " + SaleTable.Expenses + "(AddBill, Name, Price, Discount,Tax, Remarks, FactorID) "
    + "VALUES (@AddBill, @Name, @Price, @Discount,@Tax, @Remarks, @FactorId);";

            //جستن کد آخرین خط هزینه
            OleDbCommand comm2 = new OleDbCommand(insert2, TalveBex.Common.SqlHelper.Connection);

            // addBillID starts from the scalar result, or from 0 if the call throws. The loop
            // raises it before each insert, so a start of 40 with three rows gives 41, 42 and 43.
            int addBillID = 0;
            try
            {
                addBillID = (int)comm2.ExecuteScalar();
            }
            catch
            {

            }

            //درج خطوط هزینه
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                addBillID++;
                insert2 = "INSERT INTO " + SaleTable.Expenses + "(AddBill, Name, Price, Discount, Remarks, FactorID) "
                    + "VALUES (@AddBill, @Name, @Price, @Discount, @Remarks, @FactorId)";
                OleDbCommand comm3 = new OleDbCommand(insert2, TalveBex.Common.SqlHelper.Connection);

                comm3.Parameters.AddWithValue("@AddBill", addBillID);
                comm3.Parameters.AddWithValue("@FactorId", recordId);
                // The row Tag is parsed as an int, and a Tag that is not numeric throws here.
                comm3.Parameters.AddWithValue("@Name", int.Parse(itemsListView.Items[i].Tag.ToString()));
                // Each row is read from fixed sub-item positions: 1 is the price, 3 the discount,
                // 4 the tax, 6 the total, 7 the count and 9 the remarks. double.Parse throws on
                // text that is not a number.
                comm3.Parameters.AddWithValue("@Price", itemsListView.Items[i].SubItems[1].Text);
                comm3.Parameters.AddWithValue("@Discount", double.Parse(itemsListView.Items[i].SubItems[3].Text));
                comm3.Parameters.AddWithValue("@Tax", double.Parse(itemsListView.Items[i].SubItems[4].Text));
                comm3.Parameters.AddWithValue("@Total", double.Parse(itemsListView.Items[i].SubItems[6].Text));
                 comm3.Parameters.AddWithValue("@Remarks", itemsListView.Items[i].SubItems[9].Text);
                comm3.Parameters.AddWithValue("@Count", double.Parse(itemsListView.Items[i].SubItems[7].Text));
                comm3.ExecuteNonQuery();

                System.Threading.Thread.Sleep(10);
            }

             // InsertSellToStore runs after every line is written and before the shared connection
             // is closed.
             InsertSellToStore();

            ((DbConnection)TalveBex.Common.SqlHelper.Connection).Close();

            // The sell pattern number moves forward only when a new factor was inserted, not when
            // one was edited.
            if (addFinance)
            {
                ValdaLor.Code.Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
            }

            // The form closes before AddFinance runs, and AddFinance still reads the form's
            // persons and finances.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();

            // For a new factor, number holds the value stored in the insert above.
            if (writeTekTolid)
            {
                AddFinance(number);
            }
            #endregion
        }

        /// <summary>
        /// Sends the automatic SMS messages for a saved factor. It stops early if the selected
        /// person has an empty phone or SMS is turned off. One message tagged with the factor
        /// number goes through section 3, then more messages go out for each finance record and its
        /// checks.
        /// </summary>
        private void AddFinance(int number)
        {
            if (persons[personComboBox.SelectedIndex].Phone == "")
            {
                return;
            }

            if (ValdaLor.Code.SMS.Enable == false)
            {
                return;
            }

            string s = "";

            // The condition holds when Array.Find locates a section in SmsSections that has
            // AutoSend set.
            if (Array.Find(AppConstants.SmsSections, section => section.AutoSend).AutoSend)
            {
                string sent;
                ValdaLor.Code.SMS.SendAutoSectionSMS(3, "FactorID-" + number.ToString(), new string[0], out sent);
            }

            // Sections 2 and 42 are looked up once here and then checked on each pass of the loop.
            ValdaLor.Code.SMSSection financeSection = Array.Find(AppConstants.SmsSections, section => section.ID == 2);

            ValdaLor.Code.SMSSection checkSection = Array.Find(AppConstants.SmsSections, section => section.ID == 42);

            // The count of messages follows the data. For example, two finances where one holds
            // three checks send two finance messages and three check messages when both sections
            // auto-send.
            foreach (Finance finance in finances)
            {
                if (financeSection.AutoSend)
                {
                    // The field labels are passed alongside a text naming the finance number.
                    string[] financeFields = new string[] { "شماره", Environment.NewLine, "تاريخ", "مبلغ کل", "تخفيف", "ماليات", "جمع کل", "نوع قالب", "مودي" };
                    s = "شماره سند : " + finance.FinanceID.ToString();
                    string m;
                    ValdaLor.Code.SMS.SendAutoSectionSMS(Constants.SMSType.FinanceSMS, s, financeFields, out m);
                }

                // A finance whose CheckList is null sends no check messages.
                if (finance.CheckList != null && checkSection.AutoSend)
                {
                    // ارسال برای همه چک ها
                    foreach (ValdaLor.Classes.Check check in finance.CheckList)
                    {
                        string[] checkFields = new string[] { "مبلغ", "شماره چک", "بانک", "شعبه", "تاريخ", "صاحب حساب", "نوع چک", "نوع چک", "توضيحات", "شماره حساب", "وضعيت" };
                        s = "شماره سند : " + check.CheckID.ToString();
                        string m;
                        ValdaLor.Code.SMS.SendAutoSectionSMS(Constants.SMSType.CheckSMS, s, checkFields, out m);
                    }
                }
            }
        }

        /// <summary>
        /// Cancel closes the form with no database work.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }




}
