/*
 * Computes one employee's pay for a selected year and month, filling an earnings list, a
 * deductions list and gross, deduction and net totals on the form. The parameterless Hesaplama
 * reads form inputs and calls the overload twice, first for earnings (goturu true) and then for
 * deductions (false). It then adds tax amounts by the selected mode, an optional bracket-rate
 * deduction and stored deductions from the database. The overload resets and fills the accumulator
 * fields BpAR4GxNuqe, yQER4eAjH3w and deqR4kVderG, which the caller reads afterwards, so the calls
 * must run in this order.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Forms;


namespace TalveBex.Salary 
{
  public partial class SalaryAddForm : LocalSoftForm
  {
    void Hesaplama()
    {
      int yil = int.Parse(VpwRra16Qnk.SelectedItem.ToString());
      // SelectedIndex is zero-based, so every date or month lookup below passes ay + 1.
      int ay = OgqR4iURrtv.SelectedIndex;
      OleDbDataReader DR;
      int calisan_id = ((EmployeeClass)oJWRrR5B2bk.SelectedItem)._UID;
      ValdaLor.Code.Utils.OpenConnection();
      // When the box is unchecked, nqDR4fsVvJA stays 0, which zeroes the Ariziye amount in the
      // earnings call.
      if (HfnRrxa3W57.Checked)
      {
        nqDR4fsVvJA = ValdaLor.Classes.Zaman.SetTimeH(cb9Rrh3wBHO.Text);
      }
      else
      {
        nqDR4fsVvJA = 0;
      }
      IyoR4scZhGp = ValdaLor.Classes.Zaman.SetTimeH(jbpRrsc037A.Text);
      ekER4D7S2ME = ValdaLor.Classes.Zaman.SetTimeH(Gn2Rrfv9LKT.Text);
      yrIR4LGb3KO = ValdaLor.Classes.Zaman.SetTimeH(mMrRr2t7jMl.Text);
      A6uR4A7BMNW = ValdaLor.Classes.Zaman.SetTimeH(hGdRrwEwvdb.Text);
      rMUR41439gW = double.Parse(Gs0RrYoI4vr.Text);
      apUR4d3gPlD = double.Parse(nyWRr88QKyK.Text);
      // The earnings call must come first: it sets BpAR4GxNuqe and yQER4eAjH3w, which tax mode 1
      // and the rate deduction below use.
      jEKR4X0xUOv = Hesaplama(true, calisan_id, IyoR4scZhGp, yrIR4LGb3KO, rMUR41439gW, nqDR4fsVvJA);
      // The deductions call clears qBOR4J6AB8Z and deqR4kVderG. Every deduction row added after
      // this line survives because it is added later. It passes 0 for ik and o because that branch
      // never reads them.
      J19R45vkx1y = Hesaplama(false, calisan_id, ekER4D7S2ME, 0, apUR4d3gPlD, 0);
      jEKR4X0xUOv += SalaryYes(calisan_id);
      int ay_gun = KursAyar.GetAyGun(int.Parse(VpwRra16Qnk.Text), (OgqR4iURrtv.SelectedIndex + 1));
      double gider_vergisi_matrah = 0;
      double gider_vergisi_kesinti = 0;
      double damga_kesinti = 0;

      DateTime TimeStart, TimeEnd;
      int kesinti_index = tYKRrXdJNiD.SelectedIndex;
      // Index 0 computes amounts through helper methods and can scale them by day count. Index 1
      // takes fixed fractions of BpAR4GxNuqe. Index 2 keeps whatever the user typed. Any other
      // index leaves all three at 0.
      switch (kesinti_index)
      {
        case 0:
          gider_vergisi_matrah = Income_Tax();
          gider_vergisi_kesinti = Messages();
          damga_kesinti = Stamp_Tax();
          if (a2bRrDSce24.Checked)
          {
            double toplu_sayi = double.Parse(k8VRrLhIrq3.Text);
            // Prorates to the entered day count. For example, 3100 with ay_gun 31 and toplu_sayi
            // 10 gives 3100 / 31 * 10 = 1000.
            gider_vergisi_matrah = gider_vergisi_matrah / ay_gun * toplu_sayi;
            gider_vergisi_kesinti = gider_vergisi_kesinti / ay_gun * toplu_sayi;
            damga_kesinti = damga_kesinti / ay_gun * toplu_sayi;
          }
          ONxRrFA9anw.Text = gider_vergisi_matrah.ToString();
          EjVRri8slnH.Text = gider_vergisi_kesinti.ToString();
          h8eRrt0JQUF.Text = damga_kesinti.ToString();
          break;
        case 1:
          // Each result is rounded to a whole number. For example, BpAR4GxNuqe 10000 gives 700,
          // 2000 and 300.
          gider_vergisi_matrah = Math.Round(BpAR4GxNuqe * 0.07);
          gider_vergisi_kesinti = Math.Round(BpAR4GxNuqe * 0.2);
          damga_kesinti = Math.Round(BpAR4GxNuqe * 0.03);
          ONxRrFA9anw.Text = gider_vergisi_matrah.ToString();
          EjVRri8slnH.Text = gider_vergisi_kesinti.ToString();
          h8eRrt0JQUF.Text = damga_kesinti.ToString();
          break;
        case 2:
          gider_vergisi_matrah = double.Parse(ONxRrFA9anw.Text);
          gider_vergisi_kesinti = double.Parse(EjVRri8slnH.Text);
          damga_kesinti = double.Parse(h8eRrt0JQUF.Text);
          break;
      }
      J19R45vkx1y += gider_vergisi_matrah;
      if (gider_vergisi_matrah != 0)
      {
        ListViewItem lvi_gvm = new ListViewItem(new string[] { Kelimeler.YapilanKesintiler, gider_vergisi_matrah.ToString("N2") });
        qBOR4J6AB8Z.Items.Add(lvi_gvm);
        // Added to deqR4kVderG so that the rate deduction below is taken from yQER4eAjH3w minus
        // this amount.
        deqR4kVderG += gider_vergisi_matrah;
      }
      if (!b5MRrUtfFrx.Checked)
      {
        // Builds parallel lists of thresholds (Deger) and rates (Oran as a fraction, so 14 becomes
        // 0.14) for the year. Both lists are passed index by index to Net_Car.
        Y14R4Y2ibQM = new List<double>();
        tKtR4ISLYiE = new List<double>();
        OleDbCommand rateCommand = new OleDbCommand("select * from UcretOran where Yil = ?", TalveBex.Common.SqlHelper.Connection);
        rateCommand.Parameters.AddWithValue("@Yil", int.Parse(VpwRra16Qnk.Text));
        OleDbDataReader rateReader = rateCommand.ExecuteReader();
        // A leading 0 in both lists gives the first bracket a lower bound of zero.
        tKtR4ISLYiE.Add(0);
        Y14R4Y2ibQM.Add(0);
        while (rateReader.Read())
        {
          tKtR4ISLYiE.Add(double.Parse(rateReader["Oran"].ToString()) / 100);
          Y14R4Y2ibQM.Add(double.Parse(rateReader["Deger"].ToString()));
        }
        // Appends a final bracket that repeats the last rate with an upper bound of
        // double.MaxValue, so any amount above the last stored threshold still falls in a bracket.
        // With no rows for the year, both lists end up as [0, 0].
        tKtR4ISLYiE.Add(tKtR4ISLYiE[tKtR4ISLYiE.Count - 1]);
        Y14R4Y2ibQM.Add(double.MaxValue);
        rateReader.Close();
        double sosyal_guvenlik = Net_Car(yQER4eAjH3w - deqR4kVderG, tKtR4ISLYiE.ToArray(), Y14R4Y2ibQM.ToArray());
        if (sosyal_guvenlik != 0)
        {
          J19R45vkx1y += sosyal_guvenlik;
          ListViewItem lvi_7 = new ListViewItem(new string[] { Kelimeler.YapilanKesintiler, sosyal_guvenlik.ToString("N2") });
          qBOR4J6AB8Z.Items.Add(lvi_7);
        }
      }
      // In the Salary operation group, stored deductions come from CalismaSakliTutulacak, keyed by
      // employee, year and 1-based month. Otherwise they come from SelectWhereMonth, which
      // receives the month's end date.
      if (ValdaLor.Classes.Constants.SoftwareGroups.Salary == ValdaLor.Forms.MainForm.OperationGroup)
      {
        string SQLString = "SELECT * FROM CalismaSakliTutulacak WHERE CalisanID=? and Yil=? and Ay=?";
        OleDbCommand savedCommand = new OleDbCommand(SQLString, TalveBex.Common.SqlHelper.Connection);
        savedCommand.Parameters.AddWithValue("@CalisanID", calisan_id);
        savedCommand.Parameters.AddWithValue("@Yil", int.Parse(VpwRra16Qnk.Text));
        savedCommand.Parameters.AddWithValue("@Ay", OgqR4iURrtv.SelectedIndex + 1);
        // Each reader is closed before the next command runs on the same connection.
        DR = savedCommand.ExecuteReader();
        while (DR.Read())
        {
          J19R45vkx1y += double.Parse(DR["Deger"].ToString());
          ListViewItem saved_lvi = new ListViewItem(new string[] { Kelimeler.Kesinti + DR["Isim"].ToString(),
              double.Parse(DR["Deger"].ToString()).ToString("N2") });
          qBOR4J6AB8Z.Items.Add(saved_lvi);
        }
        DR.Close();
      }
      else
      {
        DateTime TimeMonth = KursAyar.GetTimeEndMonth(yil, ay + 1);
        OleDbCommand Command = new OleDbCommand(SqlQueries.SelectWhereMonth, TalveBex.Common.SqlHelper.Connection);
        Command.Parameters.AddWithValue("@CalisanID", calisan_id);
        Command.Parameters.AddWithValue("@Ay", TimeMonth);
        DR = Command.ExecuteReader();
        while (DR.Read())
        {
          J19R45vkx1y += double.Parse(DR["Deger"].ToString());
          ListViewItem lvi_2 = new ListViewItem(new string[] { Kelimeler.Kesinti + DR["Aciklama"].ToString(),
              double.Parse(DR["Deger"].ToString()).ToString("N2") });
          qBOR4J6AB8Z.Items.Add(lvi_2);
        }
        DR.Close();
      }
      // The start and end of the month bound the SalaryKindKesinti query. Each returned row adds
      // its Guncel value and a row labelled with its Baslangic date.
      TimeStart = KursAyar.GetTimeStartMonth(yil, ay + 1);
      TimeEnd = KursAyar.GetTimeEndMonth(yil, ay + 1);
      DR = ValdaLor.Code.Utils.GetDateCmd(
        SqlQueries.SetRegion("SalaryKindKesinti") + calisan_id +
        SqlQueries.SetRegionCuruta("SalaryKindKesinti"), Kelimeler.TimeStart, new DateTime?(TimeStart), new DateTime?(TimeEnd)).
        ExecuteReader();
      while (DR.Read())
      {
        J19R45vkx1y += double.Parse(DR["Guncel"].ToString());
        ListViewItem lvi_3 = new ListViewItem(new string[] { Kelimeler.SakliTutulan +
          KursAyar.GetDateString(DateTime.Parse(DR["Baslangic"].ToString())) +"  ", double.Parse(DR["Guncel"].ToString()).ToString("N2") });
        qBOR4J6AB8Z.Items.Add(lvi_3);
      }
      DR.Close();
      NdPR4WbwjfD.Text = jEKR4X0xUOv.ToString("N2");
      ailR46dGEUm.Text = J19R45vkx1y.ToString("N2");
      // Net is gross minus deductions. For example, 5000 - 1200 shows 3800.00.
      TkLR4uV1rDp.Text = (jEKR4X0xUOv - J19R45vkx1y).ToString("N2");
      TalveBex.Common.SqlHelper.Connection.Close();
    }

    /// <summary>
    /// Builds either the earnings list (goturu true, EJBR4Po9GHB) or the deductions list (false,
    /// qBOR4J6AB8Z) from the employee's pay-kind rows and payment-period row, and returns their
    /// sum. The fm, ik, fo and o arguments multiply the Ikramiye, YemekYardimi, YolYardimi and
    /// Ariziye amounts in turn. Earnings also feed BpAR4GxNuqe and yQER4eAjH3w. Deductions whose
    /// SalaryKindID text contains "*" feed deqR4kVderG. Only nonzero amounts are listed and summed.
    /// </summary>
    double Hesaplama(bool goturu, int calisan_id, double fm, double ik, double fo, double o)
    {
      if (goturu)
      {
        EJBR4Po9GHB.Items.Clear();
        BpAR4GxNuqe = 0;
        yQER4eAjH3w = 0;
      }
      else
      {
        qBOR4J6AB8Z.Items.Clear();
        deqR4kVderG = 0;
      }
      int ay_gun = KursAyar.GetAyGun(int.Parse(VpwRra16Qnk.Text), OgqR4iURrtv.SelectedIndex + 1);
      double brutmaas = 0;
      // The employee id and goturu's text ("True" or "False") are joined into the SQL string.
      OleDbDataReader ODR = new OleDbCommand(SqlQueries.SelectIdYear + calisan_id + SqlQueries.SetRegionCuruta("P_hesaplama") + goturu.ToString(),
        TalveBex.Common.SqlHelper.Connection).ExecuteReader();
      while (ODR.Read())
      {
        string[] a_subitem = new string[2];
        a_subitem[0] = ODR["SalaryKindID"].ToString();
        double PayVal = 0;
        // An empty Deger means the row has no fixed amount, so the amount comes from the
        // Hesaplanan column instead of Deger2.
        if (ODR["Deger"].ToString() != "")
        {
          a_subitem[1] = double.Parse(ODR["Deger"].ToString()).ToString("N2");
          PayVal = double.Parse(ODR["Deger2"].ToString());
        }
        else
        {
          a_subitem[1] = double.Parse(ODR["FormulDegeri"].ToString()).ToString("N2");
          PayVal = double.Parse(ODR["Hesaplanan"].ToString());
        }
        if (goturu)
        {
          // Rows with Tip "1" are prorated to the month's length. For example, 3000 in a 31-day
          // month becomes 3000 * 31 / 30 = 3100.
          if (ay_gun != 30)
          {
            if (ODR["Tip"].ToString() == "1")
            {
              PayVal = (PayVal * ay_gun) / 30;
            }
          }
        }
        if (goturu)
        {
          if (a2bRrDSce24.Checked)
          {
            double toplu_sayi = double.Parse(k8VRrLhIrq3.Text);
            // This runs after the proration above. For a Tip "1" row in a 31-day month, the net
            // effect is PayVal / 30 * toplu_sayi, so 3000 with 10 days gives 1000.
            PayVal = (PayVal / ay_gun) * toplu_sayi;
          }
        }
        a_subitem[1] = PayVal.ToString("N2");
        if (PayVal != 0)
        {
          brutmaas += PayVal;
          ListViewItem a_lvi = new ListViewItem(a_subitem);
          if (goturu)
          {
            EJBR4Po9GHB.Items.Add(a_lvi);
            if (bool.Parse(ODR["Ortalama"].ToString()))
            {
              BpAR4GxNuqe += PayVal;
            }
            if (bool.Parse(ODR["Ortalama2"].ToString()))
            {
              yQER4eAjH3w += PayVal;
            }
          }
          else
          {
            if (a_subitem[0].Contains("*"))
            {
              deqR4kVderG += PayVal;
            }
            qBOR4J6AB8Z.Items.Add(a_lvi);
          }
        }
      }
      ODR.Close();
      // Only the first payment-period row is read. The code below assumes that row exists.
      ODR = new OleDbCommand(SqlQueries.SelectPaymentPeriod + calisan_id, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
      ODR.Read();
      if (goturu)
      {
        int primay;
        // If Primay is not a valid integer, OfxR4B1hO1R keeps its previous value.
        if (int.TryParse(ODR["Primay"].ToString(), out primay))
        {
          OfxR4B1hO1R = int.Parse(ODR["Primay"].ToString());
        }
        TGgR4wHRM8D = ODR["PrimayBelirle"].ToString();
        double degerler = double.Parse(ODR["Ikramiye"].ToString());
        degerler *= fm;
        brutmaas += degerler;
        if (degerler != 0)
        {
          ListViewItem a_lvi = new ListViewItem(new string[] { Kelimeler.Ikramiye, degerler.ToString("N2") });
          EJBR4Po9GHB.Items.Add(a_lvi);
          // EFHR4gKb5l0 holds one flag pair per extra amount: positions 0–1 for Ikramiye, 2–3 for
          // YolYardimi, 4–5 for YemekYardimi and 6–7 for Ariziye. The first flag of each pair adds
          // the amount to BpAR4GxNuqe and the second to yQER4eAjH3w. Those positions must exist
          // whenever the matching amount is nonzero.
          if (EFHR4gKb5l0[0] == '1')
          {
            BpAR4GxNuqe += degerler;
          }
          if (EFHR4gKb5l0[1] == '1')
          {
            yQER4eAjH3w += degerler;
          }
        }
        degerler = double.Parse(ODR["YemekYardimi"].ToString());
        degerler *= ik;
        brutmaas += degerler;
        if (degerler != 0)
        {
          ListViewItem a_lvi2 = new ListViewItem(new string[] { Kelimeler.YemekYardimi, degerler.ToString("N2") });
          EJBR4Po9GHB.Items.Add(a_lvi2);
          if (EFHR4gKb5l0[4] == '1')
          {
            BpAR4GxNuqe += degerler;
          }
          if (EFHR4gKb5l0[5] == '1')
          {
            yQER4eAjH3w += degerler;
          }
        }
        // A YolYardimi value that is missing or fails to parse counts as 0 instead of stopping the
        // calculation.
        try
        {
          degerler = double.Parse(ODR["YolYardimi"].ToString());
        }
        catch
        {
          degerler = 0;
        }
        degerler *= fo;
        brutmaas += degerler;
        if (degerler != 0)
        {
          ListViewItem a_lvi = new ListViewItem(new string[] { Kelimeler.YolYardimi, degerler.ToString("N2") });
          EJBR4Po9GHB.Items.Add(a_lvi);
          if (EFHR4gKb5l0[2] == '1')
          {
            BpAR4GxNuqe += degerler;
          }
          if (EFHR4gKb5l0[3] == '1')
          {
            yQER4eAjH3w += degerler;
          }
        }
        // Ariziye is read only when the same checkbox that made the caller set o is checked.
        // Otherwise the column is ignored.
        if (HfnRrxa3W57.Checked)
        {
          degerler = double.Parse(ODR["Ariziye"].ToString());
          degerler *= o;
          brutmaas += degerler;
          if (degerler != 0)
          {
            ListViewItem za_lvi = new ListViewItem(new string[] { Kelimeler.IbraArizye, degerler.ToString("N2") });
            EJBR4Po9GHB.Items.Add(za_lvi);
            if (EFHR4gKb5l0[6] == '1')
            {
              BpAR4GxNuqe += degerler;
            }
            if (EFHR4gKb5l0[7] == '1')
            {
              yQER4eAjH3w += degerler;
            }
          }
        }
      }
      else
      {
        double degerler;
        degerler = double.Parse(ODR["Ikramiye"].ToString());
        degerler *= fm;
        brutmaas += degerler;
        if (degerler != 0)
        {
          ListViewItem a_lvi1 = new ListViewItem(new string[] { Kelimeler.Ikramiye, degerler.ToString("N2") });
          qBOR4J6AB8Z.Items.Add(a_lvi1);
        }
        try
        {
          degerler = double.Parse(ODR["YolYardimi"].ToString());
        }
        catch
        {
          degerler = 0;
        }
        degerler *= fo;
        brutmaas += degerler;
        if (degerler != 0)
        {
          ListViewItem za_lvi2 = new ListViewItem(new string[] { Kelimeler.YemekYardimi, degerler.ToString("N2") });
          qBOR4J6AB8Z.Items.Add(za_lvi2);
        }
      }
      ODR.Close();
      return brutmaas;
    }
  }
}
