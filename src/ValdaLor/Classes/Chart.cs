/*
 * Turns a list of dated amounts into a chart series with one entry per day, month, quarter or year
 * across a date range, filling periods without data with zero. GetChartData picks the grouping
 * from a type code and uses DisplayData.DateLanguage to choose Gregorian keys or the keys from the
 * ConvertToPersian extensions. The month, season and year fields in the input must have been
 * filled under the same language setting, or the sums will not match. When a bound is null, each
 * builder uses the earliest or latest date in the data instead. GetTableRows formats a built
 * series as numbered text rows.
 */
using static ValdaLor.Code.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValdaLor.Classes
{
  public class Chart
  {
    /// <summary>
    /// Returns one entry for each day from dt1 to dt2: the input entry whose date equals that day
    /// exactly, or a zero-amount entry. For example, entries on the 1st and 3rd give the 1st, a
    /// zero entry for the 2nd, and the 3rd. Matching compares full DateTime values, so an entry
    /// whose time of day differs from the bounds' is never found. With duplicate dates, only the
    /// first entry is kept.
    /// </summary>
    public static List<ChartData> DailyChartData(
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      // An empty input returns an empty list here, which also keeps Min and Max below from
      // throwing on an empty sequence.
      if (data.Count == 0)
        return new List<ChartData>();
      if (!dt1.HasValue)
        dt1 = new DateTime?(data.Min((Func<ChartData, DateTime>) (x => x.date)));
      if (!dt2.HasValue)
        dt2 = new DateTime?(data.Max((Func<ChartData, DateTime>) (x => x.date)));
      List<ChartData> chartDataList = new List<ChartData>();
      DateTime date;
      // Each step searches the whole list, so the cost grows with days times entries. If dt1 is
      // after dt2, the loop doesn't run and the result is empty.
      for (date = dt1.Value; date <= dt2.Value; date = date.AddDays(1.0))
      {
        if (data.Exists((Predicate<ChartData>) (x => x.date == date)))
          chartDataList.Add(data.Find((Predicate<ChartData>) (x => x.date == date)));
        else
          chartDataList.Add(new ChartData()
          {
            date = date,
            amount = 0.0
          });
      }
      return chartDataList;
    }

    public static List<ChartData> MonthlyChartData(
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      if (data.Count == 0)
        return new List<ChartData>();
      if (!dt1.HasValue)
        dt1 = new DateTime?(data.Min((Func<ChartData, DateTime>) (x => x.date)));
      if (!dt2.HasValue)
        dt2 = new DateTime?(data.Max((Func<ChartData, DateTime>) (x => x.date)));
      List<ChartData> chartDataList = new List<ChartData>();
      int num1 = dt1.Value.ConvertToPersianMonth();
      int num2 = dt2.Value.ConvertToPersianMonth();
      // Keys are walked as plain integers, and only those whose last two digits are 1 to 12 are
      // kept, which reads each key as year times 100 plus month. Each kept month sums the amounts
      // whose month field equals it, giving 0 when none do.
      for (int period = num1; period <= num2; ++period)
      {
        if (period % 100 <= 12 && period % 100 != 0)
          chartDataList.Add(new ChartData()
          {
            month = period,
            amount = data.Where<ChartData>((Func<ChartData, bool>) (x => x.month == period)).Sum<ChartData>((Func<ChartData, double>) (x => x.amount))
          });
      }
      return chartDataList;
    }

    public static List<ChartData> SeasonalChartData(
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      if (data.Count == 0)
        return new List<ChartData>();
      if (!dt1.HasValue)
        dt1 = new DateTime?(data.Min((Func<ChartData, DateTime>) (x => x.date)));
      if (!dt2.HasValue)
        dt2 = new DateTime?(data.Max((Func<ChartData, DateTime>) (x => x.date)));
      List<ChartData> chartDataList = new List<ChartData>();
      int num1 = dt1.Value.ConvertToPersianSeason();
      int num2 = dt2.Value.ConvertToPersianSeason();
      // Quarters are walked the same way: a key is year times 10 plus a quarter from 1 to 4, and
      // keys ending in 0 or 5 to 9 are skipped.
      for (int period = num1; period <= num2; ++period)
      {
        if (period % 10 <= 4 && period % 10 != 0)
          chartDataList.Add(new ChartData()
          {
            season = period,
            amount = data.Where<ChartData>((Func<ChartData, bool>) (x => x.season == period)).Sum<ChartData>((Func<ChartData, double>) (x => x.amount))
          });
      }
      return chartDataList;
    }

    public static List<ChartData> YearlyChartData(
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      if (data.Count == 0)
        return new List<ChartData>();
      if (!dt1.HasValue)
        dt1 = new DateTime?(data.Min((Func<ChartData, DateTime>) (x => x.date)));
      if (!dt2.HasValue)
        dt2 = new DateTime?(data.Max((Func<ChartData, DateTime>) (x => x.date)));
      List<ChartData> chartDataList = new List<ChartData>();
      int num1 = dt1.Value.ConvertToPersianYear();
      int num2 = dt2.Value.ConvertToPersianYear();
      // Every year in the range gets an entry, with 0 when no data falls in it; no filter is
      // needed because year keys are consecutive.
      for (int period = num1; period <= num2; ++period)
        chartDataList.Add(new ChartData()
        {
          year = period,
          amount = data.Where<ChartData>((Func<ChartData, bool>) (x => x.year == period)).Sum<ChartData>((Func<ChartData, double>) (x => x.amount))
        });
      return chartDataList;
    }

    public static List<ChartData> MonthlyChartDataEn(
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      if (data.Count == 0)
        return new List<ChartData>();
      if (!dt1.HasValue)
        dt1 = new DateTime?(data.Min((Func<ChartData, DateTime>) (x => x.date)));
      if (!dt2.HasValue)
        dt2 = new DateTime?(data.Max((Func<ChartData, DateTime>) (x => x.date)));
      List<ChartData> chartDataList = new List<ChartData>();
      // For example, dt1 in November 2023 gives 202311 and dt2 in February 2024 gives 202402; the
      // loop keeps 202311, 202312, 202401 and 202402 and skips 202313 to 202400.
      int num1 = dt1.Value.Year * 100 + dt1.Value.Month;
      int num2 = dt2.Value.Year * 100 + dt2.Value.Month;
      for (int period = num1; period <= num2; ++period)
      {
        if (period % 100 <= 12 && period % 100 != 0)
          chartDataList.Add(new ChartData()
          {
            month = period,
            amount = data.Where<ChartData>((Func<ChartData, bool>) (x => x.month == period)).Sum<ChartData>((Func<ChartData, double>) (x => x.amount))
          });
      }
      return chartDataList;
    }

    public static List<ChartData> SeasonalChartDataEn(
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      if (data.Count == 0)
        return new List<ChartData>();
      if (!dt1.HasValue)
        dt1 = new DateTime?(data.Min((Func<ChartData, DateTime>) (x => x.date)));
      if (!dt2.HasValue)
        dt2 = new DateTime?(data.Max((Func<ChartData, DateTime>) (x => x.date)));
      List<ChartData> chartDataList = new List<ChartData>();
      // Integer division makes May give (5 - 1) / 3 + 1 = 2, so May 2023 becomes key 20232, the
      // same key the ChartData constructor builds in Gregorian mode.
      int num1 = dt1.Value.Year * 10 + (dt1.Value.Month - 1) / 3 + 1;
      int num2 = dt2.Value.Year * 10 + (dt2.Value.Month - 1) / 3 + 1;
      for (int period = num1; period <= num2; ++period)
      {
        if (period % 10 <= 4 && period % 10 != 0)
          chartDataList.Add(new ChartData()
          {
            season = period,
            amount = data.Where<ChartData>((Func<ChartData, bool>) (x => x.season == period)).Sum<ChartData>((Func<ChartData, double>) (x => x.amount))
          });
      }
      return chartDataList;
    }

    public static List<ChartData> YearlyChartDataEn(
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      if (data.Count == 0)
        return new List<ChartData>();
      if (!dt1.HasValue)
        dt1 = new DateTime?(data.Min((Func<ChartData, DateTime>) (x => x.date)));
      if (!dt2.HasValue)
        dt2 = new DateTime?(data.Max((Func<ChartData, DateTime>) (x => x.date)));
      List<ChartData> chartDataList = new List<ChartData>();
      int year1 = dt1.Value.Year;
      int year2 = dt2.Value.Year;
      for (int period = year1; period <= year2; ++period)
        chartDataList.Add(new ChartData()
        {
          year = period,
          amount = data.Where<ChartData>((Func<ChartData, bool>) (x => x.year == period)).Sum<ChartData>((Func<ChartData, double>) (x => x.amount))
        });
      return chartDataList;
    }

    public static List<ChartData> GetChartData(
      int chartType,
      List<ChartData> data,
      DateTime? dt1,
      DateTime? dt2)
    {
      // Type codes 2, 3 and 4 give monthly, quarterly and yearly series; any other value,
      // including 1, falls through to daily. DateLanguage 1 selects the Gregorian builders, and
      // any other value the Persian ones.
      switch (chartType)
      {
        case 2:
          return DisplayData.DateLanguage == 1 ? Chart.MonthlyChartDataEn(data, dt1, dt2) : Chart.MonthlyChartData(data, dt1, dt2);
        case 3:
          return DisplayData.DateLanguage == 1 ? Chart.SeasonalChartDataEn(data, dt1, dt2) : Chart.SeasonalChartData(data, dt1, dt2);
        case 4:
          return DisplayData.DateLanguage == 1 ? Chart.YearlyChartDataEn(data, dt1, dt2) : Chart.YearlyChartData(data, dt1, dt2);
        default:
          return Chart.DailyChartData(data, dt1, dt2);
      }
    }

    /// <summary>
    /// The table rows of a grouped series: number, period title (the grouping is the combo index,
    /// 0 daily to 3 yearly) and amount.
    /// </summary>
    public static List<string[]> GetTableRows(List<ChartData> dataGroup, int group)
    {
      List<string[]> rows = new List<string[]>();
      for (int i = 0; i < dataGroup.Count; i++)
      {
        string[] items = new string[3];
        items[0] = (i + 1).ToString();
        // Row numbers start at 1. Group 0 uses ToPersianDateString whatever DateLanguage is, and a
        // group outside 0 to 3 leaves the title null.
        if (group == 0)
          items[1] = Utilities.DateTools.ToPersianDateString(dataGroup[i].date);
        else if (group == 1)
          items[1] = DisplayData.DateLanguage == 1 ? Utilities.DateTools.GetGregorianMonthYearTitle(dataGroup[i].month) : Utilities.DateTools.GetPersianMonthYearTitle(dataGroup[i].month);
        else if (group == 2)
          items[1] = DisplayData.DateLanguage == 1 ? Utilities.DateTools.GetGregorianQuarterYearTitle(dataGroup[i].season) : Utilities.DateTools.GetPersianQuarterYearTitle(dataGroup[i].season);
        else if (group == 3)
          items[1] = dataGroup[i].year.ToString();
        items[2] = ToNumberString(dataGroup[i].amount, true);
        rows.Add(items);
      }
      return rows;
    }

    public enum ChartModel
    {
      Scatter,
      Line,
      Bar,
      Column,
      Area,
      Pie,
      Donut,
      Org,
      Map,
      Geo,
      Pie3D,
    }
  }
}
