/*
 * Saves one salary record from the form when the OK button is clicked, then adds its detail rows
 * from two list views. It checks the form and the selection first and runs a duplicate lookup,
 * then asks for confirmation in two cases before any database work starts. The field ayuR4VbVoMB
 * decides whether the header row is inserted (value 0) or updated. Ids for the header and detail
 * rows come from scalar queries plus one. The connection is closed before the dialog result is
 * set, and UpdateSalary runs only after a new record is inserted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Data.OleDb;

namespace TalveBex.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (!a7oR4CdpJ7E.Validate())
                return;
            // A negative SelectedIndex means nothing is chosen, so the cast of SelectedItem on the
            // next line runs only when an item is selected.
            if (oJWRrR5B2bk.SelectedIndex < 0)
            {
                MessageBoxFa.Show("ممخ اهخذف(ؤيم شةتؿ)ثفمهرلك", "جشااذا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }           
            int nID = ((KH2XtrjlHf8kvXOaVyFl)oJWRrR5B2bk.SelectedItem).wA2jlT8YF8x;
            // The formatted value from OgqR4iURrtv is built the same way here and at the insert
            // and update, so the lookup compares against the form the record is stored in. A true
            // result stops the save with a message before any write.
            if (TalveBex.Common.SqlHelper.Exists("دي ولمو سمهؼكل", "سث لحذ", nID.ToString(), "شةال(لمم متنو لحذ", VpwRra16Qnk.SelectedItem.ToString(), "سمؽ سفهف(لمم متنو", jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.zlgtFjJvgM(OgqR4iURrtv.Text).ToString("0,00"), "تاريذ", ayuR4VbVoMB))
            {
                MessageBoxFa.Show("دي ول سمهؼكل شةال(لمم متنو ضا ؤشةال تةهي(اينؿاهمرلك", "جشااذا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // int.Parse throws if the selected item text is not numeric. The same control's Text
            // is bound again at the year parameter and at the insert and update.
            int nEmployeeMonth = int.Parse(VpwRra16Qnk.SelectedItem.ToString());
            int nSalaryYear = OgqR4iURrtv.SelectedIndex;
            // The year argument is the combo SelectedIndex plus one, so index 0 is passed as 1.
            DateTime salaryMonthFromDate = Utilities.DateTools.GetPersianMonthStart(nEmployeeMonth, nSalaryYear + 1);

            CheckSalaryDateRange();

            bool contAlw = false;
            bool contDeduct = false;
            // The flags become true if any row's first column contains the marker text. Later rows
            // cannot reset them.
            for (int i = 0; i < EJBR4Po9GHB.Items.Count; i++)
            {
                if (EJBR4Po9GHB.Items[i].SubItems[0].Text.Contains("سفاهءد كةه به"))
                {
                    contAlw = true;
                }
                if ((EJBR4Po9GHB.Items[i].SubItems[0].Text.Contains("سنهي(شةال سمهؼكل سح") || EJBR4Po9GHB.Items[i].SubItems[0].Text.Contains("سنهي(ؤساع)سح")))
                {
                    contDeduct = true;
                }
            }
            // If the user answers No, the method returns before the connection is opened, so
            // nothing is written.
            if (OfxR4B1hO1R == 0 & contAlw)
            {
                if (MessageBoxFa.Show("اسف(لةل دي ول كةه به سؤتنو اهذه؟", "جشااذا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    return;
            }
            // & binds tighter than &&, so the Yes/No prompt appears only when both the string
            // match and contDeduct hold.
            if (TGgR4wHRM8D == "تمئى سمهؼكل" & contDeduct && MessageBoxFa.Show("سمهؼكل كةه به سؤساع تمئىا هدي ول سميناي ديں(اسف(لةل", "جشااذا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                return;

            ValdaLor.Code.Utils.OpenConnection();

            // With OleDb text commands, "?" placeholders are filled by the order in which
            // parameters are added, not by their names. Every AddWithValue sequence below must
            // keep its order.
            var cmd = new OleDbCommand("واؽباشف تثاممد تنو هدي ول = " + "?" + " - سنهي(لحذ = " + "?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@EmployeeID", nID);
            cmd.Parameters.AddWithValue("@Year", VpwRra16Qnk.Text);
            double daypsYear = 0;
            try
            {
                // Unboxing needs an exact double, so a null, DBNull or other type throws and the
                // empty catch leaves 0. For example, 12 from the query plus 3 in A6uR4A7BMNW gives
                // 15.
                daypsYear = (double)cmd.ExecuteScalar();
            }
            catch { }
            daypsYear = daypsYear + A6uR4A7BMNW;

            string allOtherPreviousMonthDays = "";
            if (a2bRrDSce24.Checked)
            {
                allOtherPreviousMonthDays = k8VRrLhIrq3.Text;
            }
            int allowOnTheWay = 0;

            if (b5MRrUtfFrx.Checked)
                allowOnTheWay = 1;

            bool isNew = false;
            // A value of 0 in ayuR4VbVoMB marks a record not yet saved and selects the insert
            // branch.
            if (ayuR4VbVoMB == 0)
            {
                isNew = true;
                cmd = new OleDbCommand("واؽباشف تزيااد سفتوذ سدي", TalveBex.Common.SqlHelper.Connection);
                int maxID = 1;
                try
                {
                    // If the query returns 41, the new id is 42. A failed cast, such as on an
                    // empty table, keeps the default of 1.
                    maxID = (int)cmd.ExecuteScalar() + 1;
                }
                catch { }
                cmd = new OleDbCommand("اخذال تتنةيم ثتان سمهؼكل سح - سنهي(لحذ -IDتاريذ دبنو -(دفهار سمهؼكل سمهر)تفعنل-(ؤيم شموؽلمول-سعاؼ سمهؼكل IDثرلاحال سؤا تزيااد سره تتح-IDثرلاحال سؤا ساعح سره تتح-(دفهار تمئى سمهؼكل)تنو سؤتنو سنهي(-عدد سايام-عدد سعمل دروو-عدد سساعال-(متصةرلال-مصرفال-يم ممو-ممح شةال هدي ول(ؤيم سشراز-(ؤيم سؤذب-سعاؼ سمعذص-تاريذ شداء سعمل-تنو سمدفهع لةمهضف-تاريذ سؤكةص-عدد سؤشةال سبضتح مدي سموعف-سعاؼ كص شةال ؤسذر شم لي سؤي لمهضف-ؤيم نمحذي عؿ-عدد سؤشةال سبضتح", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("سفتوذ", maxID);
                cmd.Parameters.AddWithValue("ؤيم", nID);
                cmd.Parameters.AddWithValue("حذسمهؼكل", int.Parse(VpwRra16Qnk.Text));
                cmd.Parameters.AddWithValue("شهزيزوعسمملحذ", jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.zlgtFjJvgM(OgqR4iURrtv.Text).ToString("0,00"));

                cmd.Parameters.AddWithValue("شةالدءسمملحذ", IyoR4scZhGp);
                cmd.Parameters.AddWithValue("ساعحسمملحذ", ekER4D7S2ME);
                cmd.Parameters.AddWithValue("ساعحساعح", yrIR4LGb3KO);
                cmd.Parameters.AddWithValue("مبفالسمملحذ", A6uR4A7BMNW);

                cmd.Parameters.AddWithValue("مبفإنهم", daypsYear);
                cmd.Parameters.AddWithValue("سمهالحذسمتص", ONxRrFA9anw.Text);

                cmd.Parameters.AddWithValue("the_net", ValdaLor.Classes.Numeral.ToNumberStringDouble(jEKR4X0xUOv, true));

                cmd.Parameters.AddWithValue("RP", ValdaLor.Classes.Numeral.ToNumberStringDouble(J19R45vkx1y, true));
                // The third value is the difference of the two before it. For example, 1000 and
                // 250 give 750, formatted the same way.
                cmd.Parameters.AddWithValue("PP", ValdaLor.Classes.Numeral.ToNumberStringDouble(jEKR4X0xUOv - J19R45vkx1y, true));

                cmd.Parameters.AddWithValue("مبتاروصهعيحوعسمؼمل", rMUR41439gW);
                cmd.Parameters.AddWithValue("مضايافهرلك", apUR4d3gPlD);

                cmd.Parameters.AddWithValue("اياماضافي", allOtherPreviousMonthDays);

                cmd.Parameters.AddWithValue("HolidayCountFromCard", FbnRr1HkgY6.Text);

                // The stored value is the SelectedIndex plus one, so the first entry is saved as
                // 1.
                cmd.Parameters.AddWithValue("رحلمبينايامحثور", tYKRrXdJNiD.SelectedIndex + 1);

                cmd.Parameters.AddWithValue("تاريخمبن", salaryMonthFromDate);

                cmd.Parameters.AddWithValue("مصدرتحصيل", allowOnTheWay);

                cmd.Parameters.AddWithValue("حد", EjVRri8slnH.Text);

                cmd.Parameters.AddWithValue("MUD", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("سعاسمرات", HfnRrxa3W57.Checked);

                cmd.Parameters.AddWithValue("حثور", nqDR4fsVvJA);

                cmd.Parameters.AddWithValue("حة", h8eRrt0JQUF.Text);

                cmd.ExecuteNonQuery();
                // The new id is stored in the field so the detail rows below point to this record.
                // A later save from the same form then takes the update branch.
                ayuR4VbVoMB = maxID;
            }
            else
            {
                // On update, UTER48ALS2f is subtracted from the total. For example, 12 + 3 − 2
                // gives 11.
                daypsYear = daypsYear - UTER48ALS2f;

                cmd = new OleDbCommand("اخذال تتنةيم ثتان سمهؼكل سح - سنهي(لحذ -ؤيم شموؽلمول -سعاؼ سمهؼكل حذسمهؼكل- شهزيزوعسمملحذ-شةالدءسمملحذ-ساعحسمملحذ-سعدسيامروسكيحض-مبتاروصهعيحوعسمؼمل-ساعحساعح-مبفالسمملحذ-مبفإنهم-سمهالحذسمتص-سمهالحذةيم-عدد سايام-ر1ةيم-ر2ةيم-سمحسبضتح-سمتروطساححتححذ-حة-سممعهدالموؽحح-سعدسيامسمعملسمفعةص-عدد سساعال-ةايانالؿساشهزيواحضور-سعاسمرات-مصدرتحصيل-IDسفتوذ سدي-حد-سؤساي-اياماضافي-رحلمبينايامحثور-HolidayCountFromCard-مؼدارسمعلاوةسمسنويةمنسفلحدقطع كود", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("حذسمهؼكل", int.Parse(VpwRra16Qnk.Text));
                cmd.Parameters.AddWithValue("شهزيزوعسمملحذ", jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.zlgtFjJvgM(OgqR4iURrtv.Text).ToString("0,00"));

                cmd.Parameters.AddWithValue("شةالدءسمملحذ", IyoR4scZhGp);
                cmd.Parameters.AddWithValue("ساعحسمملحذ", ekER4D7S2ME);
                cmd.Parameters.AddWithValue("ساعحساعح", yrIR4LGb3KO);
                cmd.Parameters.AddWithValue("مبفالسمملحذ", A6uR4A7BMNW);

                cmd.Parameters.AddWithValue("مبفإنهم", daypsYear);
                cmd.Parameters.AddWithValue("سمهالحذسمتص", ONxRrFA9anw.Text);

                cmd.Parameters.AddWithValue("the_net", ValdaLor.Classes.Numeral.ToNumberStringDouble(jEKR4X0xUOv, true));
                cmd.Parameters.AddWithValue("RP", ValdaLor.Classes.Numeral.ToNumberStringDouble(J19R45vkx1y, true));
                cmd.Parameters.AddWithValue("PP", ValdaLor.Classes.Numeral.ToNumberStringDouble(jEKR4X0xUOv - J19R45vkx1y, true));

                cmd.Parameters.AddWithValue("مبتاروصهعيحوعسمؼمل", rMUR41439gW);
                cmd.Parameters.AddWithValue("مضايافهرلك", apUR4d3gPlD);

                cmd.Parameters.AddWithValue("اياماضافي", allOtherPreviousMonthDays);

                cmd.Parameters.AddWithValue("HolidayCountFromCard", FbnRr1HkgY6.Text);

                cmd.Parameters.AddWithValue("رحلمبينايامحثور", tYKRrXdJNiD.SelectedIndex + 1);

                cmd.Parameters.AddWithValue("تاريخمبن", salaryMonthFromDate);

                cmd.Parameters.AddWithValue("مصدرتحصيل", allowOnTheWay);
                cmd.Parameters.AddWithValue("حد", EjVRri8slnH.Text);
                cmd.Parameters.AddWithValue("MUD", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("سعاسمرات", HfnRrxa3W57.Checked);

                cmd.Parameters.AddWithValue("حثور", nqDR4fsVvJA);
                cmd.Parameters.AddWithValue("حة", h8eRrt0JQUF.Text);
                // The record id is added last, matching its place as the final placeholder in the
                // update text.
                cmd.Parameters.AddWithValue("سفتوذ", ayuR4VbVoMB);

                cmd.ExecuteNonQuery();

                // The record id is appended to the command text rather than bound as a parameter,
                // and this command runs before the detail rows are written again.
                cmd = new OleDbCommand("intIDox,'1'=stdhltd,IDox=ؤيم-مملحذهب-ؤساسمهؼكل وؤيم ؤساسفصلاتسمموجودةحالو" + ayuR4VbVoMB.ToString(), TalveBex.Common.SqlHelper.Connection);
                cmd.ExecuteNonQuery();
            }

            cmd = new OleDbCommand("واؽباشف سفتوذ سمهؼكلسلى سفقةص تفاصةال سمهؼكل", TalveBex.Common.SqlHelper.Connection);
            int intLastId = 0;
            try
            {
                // A failed cast leaves 0, so detail ids then start at 1.
                intLastId = (int)cmd.ExecuteScalar();
            }
            catch { }

            // intLastId keeps counting across both loops. With a last id of 100, three rows here
            // take 101–103 and two rows in the next loop take 104–105.
            for (int i = 0; i < EJBR4Po9GHB.Items.Count; i++)
            {
                intLastId++;
                cmd = new OleDbCommand("اخذال تةثي تنو سؤتنو سنهي(شةال-حذ-سمحسب سدضتح", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("سعرف", intLastId);
                cmd.Parameters.AddWithValue("سفتوذ", ayuR4VbVoMB);
                cmd.Parameters.AddWithValue("شةال", EJBR4Po9GHB.Items[i].SubItems[0].Text);
                // The amount column must parse as a double under the current culture, or
                // double.Parse throws.
                cmd.Parameters.AddWithValue("مبةغ", double.Parse(EJBR4Po9GHB.Items[i].SubItems[1].Text));
                cmd.Parameters.AddWithValue("سمحسب", true);

                cmd.ExecuteNonQuery();
            }

            // Rows from this list are saved with the flag set to false, while rows from
            // EJBR4Po9GHB are saved with true.
            for (int i = 0; i < qBOR4J6AB8Z.Items.Count; i++)
            {
                intLastId++;
                cmd = new OleDbCommand("اخذال تةثي تنو سؤتنو سنهي(شةال-حذ-سمحسب سدضتح", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("سعرف", intLastId);
                cmd.Parameters.AddWithValue("سفتوذ", ayuR4VbVoMB);
                cmd.Parameters.AddWithValue("شةال", qBOR4J6AB8Z.Items[i].SubItems[0].Text);
                cmd.Parameters.AddWithValue("مبةغ", double.Parse(qBOR4J6AB8Z.Items[i].SubItems[1].Text));
                cmd.Parameters.AddWithValue("سمحسب", false);

                cmd.ExecuteNonQuery();
            }

            (TalveBex.Common.SqlHelper.Connection).Close();

            // The dialog result is set before Close, so the caller sees OK. For a new record,
            // UpdateSalary runs after the form is closed.
            DialogResult = DialogResult.OK;
            Close();

            if (isNew)
            {
                UpdateSalary();
            }
        }
    }
}
