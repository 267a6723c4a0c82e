/*
 * Works out a day-based amount for one record and checks the form's input fields. Day_Calc reads a
 * date for the record, counts whole years from that date to the start of the selected period, and
 * looks up a per-day rate for that year count. It multiplies the rate by a day count, adds a row
 * to EJBR4Po9GHB and adds the amount to BpAR4GxNuqe and/or yQER4eAjH3w as the flags in cFKR4ELUhaO
 * direct. ValidatorExtender_ValidatePro checks one control per event, and its day check uses the
 * same month length that Day_Calc uses.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Returns 0 with no list row and no totals changed when the option is off, when no date is
        /// later than the 1900-01-02 floor, when under a full year has passed, or when no rate row
        /// exists. Otherwise it returns rate times days.
        /// </summary>
        private double Day_Calc(int pcode)
        {
            if (jrURr4sKrn0.Checked == false) return 0;

            double Gunluk_Kesinti = 0;

            // A date at or before this floor counts as no date, so btest stays false and the
            // method returns 0.
            DateTime MyDateTimeT = new DateTime(1900, 1, 2);
            bool btest = false;
            DateTime dt1t = new DateTime(1900, 1, 2);
            // The pcode value is joined straight into the query text, so it is the only key that
            // selects which row is read.
            OleDbDataReader myReader = new OleDbCommand(LangCode.GeneralHelper.DecodeString(1448029553 ^ 1447114705) + pcode.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            myReader.Read();
            if (((DateTime)myReader[LangCode.GeneralHelper.DecodeString(1168003964 ^ 1167560452)]) > MyDateTimeT)
            {
                btest = true;
                dt1t = (DateTime)myReader[LangCode.GeneralHelper.DecodeString(1590776606 ^ 1591250790)];
            }
            myReader.Close();

            if (!btest)
                return 0;

            int Iyear = int.Parse(VpwRra16Qnk.SelectedItem.ToString());
            int Iay = OgqR4iURrtv.SelectedIndex;
            // dt1 is built from the year in VpwRra16Qnk and from OgqR4iURrtv's zero-based index
            // plus one, which gives the month number 1 to 12.
            DateTime dt1 = GlobalCode.GlobalCode.MyDayBegin(Iyear, Iay + 1);
            int iay = 0;
            // If the period start is on or before the stored date, iay stays 0 and the method
            // returns 0.
            if (dt1 > dt1t)
            {
                int dt1ta = GlobalCode.GlobalCode.MyMonth(dt1t);
                int dt1ty = GlobalCode.GlobalCode.MyYear(dt1t);
                int dt1a = GlobalCode.GlobalCode.MyMonth(dt1);
                int dt1y = GlobalCode.GlobalCode.MyYear(dt1);
                // Each date becomes year*12+month, and the difference is integer-divided by 12, so
                // only whole years count. For example, 2020 month 2 minus 2015 month 3 is 59
                // months, which gives 59/12 = 4.
                iay = (dt1y * 12 + dt1a - (dt1ty * 12 + dt1ta)) / 12;
            }

            if (iay == 0) return 0;

            double mgun = 0;
            // The rate is looked up by the period year and the whole-year count together.
            myReader = new OleDbCommand(LangCode.GeneralHelper.DecodeString(-1915102089 ^ -1915238627) + Iyear.ToString() + LangCode.GeneralHelper.DecodeString(2012715298 ^ 2012840662) + iay.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // When no row matches, mgun stays 0, so the amount below is 0. A row is still added to
            // the list in that case.
            if (myReader.Read())
                mgun = double.Parse(myReader[LangCode.GeneralHelper.DecodeString(170044174 ^ 170872952)].ToString());
            myReader.Close();

            // The day count defaults to the length of the selected month, read here from
            // VpwRra16Qnk.Text rather than from SelectedItem.
            int Cgun = GlobalCode.GlobalCode.MyDayCount(int.Parse(VpwRra16Qnk.Text), OgqR4iURrtv.SelectedIndex + 1);
            if (a2bRrDSce24.Checked)
            {
                // When a2bRrDSce24 is checked, the typed day count replaces the month length. The
                // validator's last branch keeps this value between 1 and the month length.
                Cgun = int.Parse(k8VRrLhIrq3.Text);
            }

            // For example, a rate of 12.5 over 30 days gives 375.
            Gunluk_Kesinti = mgun * Cgun;

            ListViewItem lst = new ListViewItem(new string[] { LangCode.GeneralHelper.DecodeString(-1548764280 ^ -1549686868), Gunluk_Kesinti.ToString(LangCode.GeneralHelper.DecodeString(-1800961704 >> 3 ^ -225159123)) });
            EJBR4Po9GHB.Items.Add(lst);

            // Character 0 of cFKR4ELUhaO decides whether the amount goes into BpAR4GxNuqe, and
            // character 1 decides whether it goes into yQER4eAjH3w. Each is added independently,
            // so the amount can go into both totals, one of them, or neither.
            if (cFKR4ELUhaO[0] == '1')
                BpAR4GxNuqe += Gunluk_Kesinti;

            if (cFKR4ELUhaO[1] == '1')
                yQER4eAjH3w += Gunluk_Kesinti;

            return Gunluk_Kesinti;
        }

        /// <summary>
        /// The else-if chain matches the control by name, so each event runs only the first branch
        /// whose name matches. A control that matches no branch keeps the default validation.
        /// </summary>
        private void ValidatorExtender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == LangCode.GeneralHelper.DecodeString(~1436077993 ^ -1435700848))
            {
                // Turning off the default check makes this branch the only validation for the
                // control. When the input passes, ValidateOK is left as it came in the event args.
                e.PerformDefault = false;
                if (oJWRrR5B2bk.SelectedIndex == -1)
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(~1037563468 ^ -1037842323);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(-1681968941 ^ -1682887521))
            {
                e.PerformDefault = false;
                // The empty check comes first, so an empty field gets its own message and
                // Zaman.ValidTimeH never sees an empty string.
                if (jbpRrsc037A.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(520529216 >> 2 ^ 130698208);
                    e.ValidateOK = false;
                    return;
                }
                else if (!Zaman.ValidTimeH(jbpRrsc037A.Text))
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(~-200805825 ^ 200802750);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(1345605820 >> 5 ^ 42974945))
            {
                e.PerformDefault = false;
                if (Gn2Rrfv9LKT.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-551650198 << 6 ^ -946538448);
                    e.ValidateOK = false;
                    return;
                }
                else if (!Zaman.ValidTimeH(Gn2Rrfv9LKT.Text))
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(2077970548 ^ -1550610043 ^ -666317425);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(1933921780 << 4 ^ 878263908))
            {
                e.PerformDefault = false;
                if (hGdRrwEwvdb.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-345825113 ^ -345456105);
                    e.ValidateOK = false;
                    return;
                }
                else if (!Zaman.ValidTimeH(hGdRrwEwvdb.Text))
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(~1494061677 ^ -1494064660);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(-1596581626 ^ -1596287746))
            {
                e.PerformDefault = false;
                if (mMrRr2t7jMl.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(1168003964 ^ 1167438284);
                    e.ValidateOK = false;
                    return;
                }
                else if (!Zaman.ValidTimeH(mMrRr2t7jMl.Text))
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-1150421054 ^ -1150420036);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(-1933739638 >> 3 ^ -241585331))
            {
                e.PerformDefault = false;
                if (cb9Rrh3wBHO.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(2057710072 ^ 2058210120);
                    e.ValidateOK = false;
                    return;
                }
                else if (!Zaman.ValidTimeH(cb9Rrh3wBHO.Text))
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-872298405 ^ -872299483);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(-632402834 ^ -633319200))
            {
                e.PerformDefault = false;
                // From here on, the text fields get only an empty check, with no format check.
                if (ONxRrFA9anw.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-1877390468 ^ -1877825076);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(1994744645 ^ 1995145191))
            {
                e.PerformDefault = false;
                if (EjVRri8slnH.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-1150421054 ^ -1150937742);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(1114953222 ^ 1115343546))
            {
                e.PerformDefault = false;
                if (h8eRrt0JQUF.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-1812476915 ^ -1812189507);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(~1037563468 ^ -1037702565))
            {
                e.PerformDefault = false;
                if (Gs0RrYoI4vr.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(483668412 ^ 484430604);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(-2065779766 ^ -2066526024))
            {
                e.PerformDefault = false;
                if (nyWRr88QKyK.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(1114953222 ^ 1115632822);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == LangCode.GeneralHelper.DecodeString(-219951212 ^ -219294906))
            {
                // The empty check must run before GetValue below, so that a blank field gets the
                // empty message rather than a range error.
                e.PerformDefault = false;
                if (k8VRrLhIrq3.Text == "")
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(-551650198 << 6 ^ -946538448);
                    e.ValidateOK = false;
                    return;
                }
                // The upper bound is the same month length that Day_Calc uses for Cgun. For
                // example, with a 28-day month, 29 is rejected. int.Parse on VpwRra16Qnk.Text
                // throws if that text is not a whole number.
                if (k8VRrLhIrq3.GetValue() < 1 || k8VRrLhIrq3.GetValue() > GlobalCode.GlobalCode.MyDayCount(int.Parse(VpwRra16Qnk.Text), OgqR4iURrtv.SelectedIndex + 1))
                {
                    e.ErrorString = LangCode.GeneralHelper.DecodeString(~634727282 ^ -634726157);
                    e.ValidateOK = false;
                    return;
                }
            }
        }
    }
}
