using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Controls;
using TalveBex.Properties;
using ValdaLor.Forms;
using TalveBex.Setting;

#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.


namespace TalveBex.Report
{
    public partial class AllFactorReportForm : LocalForm {
        /// <summary>
        /// Selection-list item for combo boxes. ToString returns Name because list controls show an
        /// item's ToString text, so Id stays hidden while Name is what the user sees.
        /// </summary>
        private class ComboItem {
            public int Id;
            public string Name;
            public override string ToString() {
                return Name;
            }
            public ComboItem() {
            }
        }
        /// <summary>
        /// This is a struct, so each assignment or list read makes a copy. Changing a field on a
        /// copy leaves the stored item unchanged.
        /// </summary>
        private struct ListItem {
            public int Id;
            public string Title;
            public int TypeId;
            public string Code;
            public override string ToString() {
                return Title;
            }
        }
        /// <summary>
        /// One invoice row. As a struct it is copied whenever it is passed or read from a
        /// collection, so edits must be written back.
        /// </summary>
        private struct FactorRow {
            public System.DateTime FromDate;
            public System.DateTime ToDate;
            public string FactorNumber;
            public string CustomerName;
            public string StationName;
            public string VehicleName;
            /// <summary>
            /// FactorDate and FactorDateText are set separately, and nothing here keeps them in
            /// step.
            /// </summary>
            public System.DateTime FactorDate;
            public string FactorDateText;
            public string DriverName;
            public string PlateNumber;
            public string ProductName;
            public string Origin;
            public string Destination;
            public string BillNumber;
            public string UserName;
            public string StatusText;
            public double Quantity;
            public double UnitPrice;
            public double TotalPrice;
            public string PaymentType;
            public double Discount;
            public double Tax;
            public double Toll;
            public double PaidAmount;
            public double RemainAmount;
            public string Description;
            public string ExtraInfo;
        }

        /// <summary>
        /// A bank of the bank combo: its id and the title shown.
        /// </summary>
        private class BankItem
        {
            public int Id;
            public string Title;
            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// An item of the person-type and keyword combos: its id, the caption shown, the short
        /// name that also makes a keyword entry, and its type (0 or above 0).
        /// </summary>
        private class PersonTypeClass
        {
            public int ID;
            public string Caption;
            public string Icon1 = "";
            public int Type;
            public override string ToString()
            {
                return Caption;
            }
        }

        /// <summary>
        /// An item of the group, sub-group and keyword combos: its id and the caption shown.
        /// </summary>
        private class KalaClass2
        {
            public int ID;
            public string Caption;
            public override string ToString()
            {
                return Caption;
            }
        }

        /// <summary>
        /// The person types that the keyword lists are built from when the view type changes.
        /// </summary>
        System.Collections.Generic.List<PersonTypeClass> person_types = new System.Collections.Generic.List<PersonTypeClass>();

        /// <summary>
        /// One row of the detail report, as ShowReport reads it from the database before it lays
        /// out the checked columns.
        /// </summary>
        private struct Il13majPrMU2AOhTVfS6
        {
            public string S0RjP3ak6Rq;
            public string CZujP09hEuE;
            public string nuRjPZSAKJk;
            public string AtqjP7rGsFI;
            public string JwsjPOv3rbZ;
            public string u3TjP9qX3jM;
            public string KGfjPNaB3GB;
            public string THSjPlKADNe;
            public string TjajP6A08lD;
            public double HVSjPP6NT00;
            public double MCXjPJ2Mwvm;
            public double Gv7jPTOAdlW;
            public double uqTjPzsGuR4;
            public double dU3jPomUiNj;
            public double jObjPHETENu;
            public double pEsjPc6TJuR;
            public double XsvjJU8ga1M;
            public DateTime UtPjPKnrBiS;
            public DateTime SjrjPQ9GFu4;
            public DateTime XPbjPWw1pR3;
            public string wwKjPufw2nb;
            public string UeAjPnHRs0b;
            public string VrLjPqpWRaZ;
            public string tVWjPmCZ8xP;
            public string FcOjPb82Je3;
            public string hphjJRyIi5Y;
            public string nQNjJFyZdv5;
        }

        /// <summary>
        /// The texts that the summary report compares its rows with.
        /// </summary>
        private static class Texts
        {
            public const string InitBalanceDoc = "سند افتتاحیه";
        }

        /// <summary>
        /// The columns of the summary report's rows, in the order of the column checklist (its
        /// first entry, the row number, has no column).
        /// </summary>
        private static readonly string[] SummaryColumns =
        {
            "", Dtn.FIRMENO, Dtn.TARIH, Dtn.FLYFIRMA, Dtn.CARIKOD, Dtn.CARIISIM, Dtn.STOKKODU, Dtn.STOKISIM, Dtn.SERVIS,
            Dtn.VADE, Dtn.TIME, Dtn.PLAKA, Dtn.KDV, Dtn.FIYATFARKI, Dtn.TEVKIFAT, Dtn.TAHSILAT, Dtn.ODEME, Dtn.TAHAKKUK,
            Dtn.FLVNAME, Dtn.FLVTAHAKKUK
        };

        /// <summary>
        /// The column that a sort combo's text names: the column at that text's place in the
        /// column checklist. A text that is no column gives "".
        /// </summary>
        private string GetFieldName(string caption)
        {
            int index = chlcbSources.Items.IndexOf(caption);
            if (index <= 0 || index >= SummaryColumns.Length)
                return "";
            return SummaryColumns[index];
        }

        /// <summary>
        /// The heading of a detail sort level: the column's caption, or "" when the text names no
        /// column of the detail checklist.
        /// </summary>
        private string GetTitle(string caption)
        {
            return chlcbServers.Items.IndexOf(caption) > 0 ? caption : "";
        }

        /// <summary>
        /// The opening of the summary report's title: the report's name, set by document type.
        /// </summary>
        private string GetOpenCloseHtml()
        {
            return this.Text;
        }

        /// <summary>
        /// The document type that the summary query selects.
        /// </summary>
        private string GetDocTypeQuery()
        {
            return ((int)docType).ToString();
        }

        /// <summary>
        /// The document type of the editions without commission columns.
        /// </summary>
        private string GetSimpleDocTypeQuery()
        {
            return ((int)docType).ToString();
        }

        /// <summary>
        /// The ordering of the summary query, from the two sort combos.
        /// </summary>
        private string GetViewQuery()
        {
            string order = GetOrderBy();
            return order == "" ? "" : " ORDER BY " + order;
        }

        /// <summary>
        /// The commission party shown on a row: its name, or its code when it has no name.
        /// </summary>
        private string GetFlaviyeName(string name, string code)
        {
            return name != "" ? name : code;
        }

        /// <summary>
        /// The column names of the summary report's rows, each under its own name.
        /// </summary>
        private static class Dtn
        {
            public const string CARIISIM = "CARIISIM";
            public const string CARIKOD = "CARIKOD";
            public const string DIKTIP = "DIKTIP";
            public const string FIRMENO = "FIRMENO";
            public const string FIYATFARKI = "FIYATFARKI";
            public const string FLVKDV = "FLVKDV";
            public const string FLVNAME = "FLVNAME";
            public const string FLVSTOK = "FLVSTOK";
            public const string FLVTAHAKKUK = "FLVTAHAKKUK";
            public const string FLVTOKMALIYET = "FLVTOKMALIYET";
            public const string FLVTYPE = "FLVTYPE";
            public const string FLYFIRMA = "FLYFIRMA";
            public const string FLYFIRMANO = "FLYFIRMANO";
            public const string KDV = "KDV";
            public const string ODEME = "ODEME";
            public const string PLAKA = "PLAKA";
            public const string SERVIS = "SERVIS";
            public const string STOKISIM = "STOKISIM";
            public const string STOKKODU = "STOKKODU";
            public const string TAHAKKUK = "TAHAKKUK";
            public const string TAHAKKUKIADE = "TAHAKKUKIADE";
            public const string TAHSILAT = "TAHSILAT";
            public const string TARIH = "TARIH";
            public const string TEVKIFAT = "TEVKIFAT";
            public const string TIME = "TIME";
            public const string VADE = "VADE";
        }
    }
}
