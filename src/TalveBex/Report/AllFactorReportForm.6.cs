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
    }
}
