/*
 * Holds one dated amount plus the month, quarter and year keys that the Chart builders group and
 * sum by.
 */
using static ValdaLor.Code.Utils;
using System;

namespace ValdaLor.Classes
{
  public class ChartData
  {
    public DateTime date;
    public double amount;
    public int month;
    public int season;
    public int year;
    public string text;

    public ChartData()
    {
    }

    /// <summary>
    /// Keys are fixed at construction from DisplayData.DateLanguage: with 1, May 2023 gives 202305,
    /// 20232 and 2023. The parameterless constructor leaves every key at 0.
    /// </summary>
    public ChartData(DateTime d, double a)
    {
      this.date = d;
      this.amount = a;
      if (DisplayData.DateLanguage == 1)
      {
        this.month = this.date.Year * 100 + this.date.Month;
        this.season = this.date.Year * 10 + (this.date.Month - 1) / 3 + 1;
        this.year = this.date.Year;
      }
      else
      {
        this.month = this.date.ConvertToPersianMonth();
        this.season = this.date.ConvertToPersianSeason();
        this.year = this.date.ConvertToPersianYear();
      }
    }
  }
}
