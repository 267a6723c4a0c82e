/*
 * Builds display strings for items and invoice titles, decides whether the current edition may
 * edit a document type, and fills item lists by edition. It also runs OleDb reads, updates and
 * deletes on the Amlak, FactorPas, Factors and related tables, and sends a templated SMS. Most
 * branches switch on Common.OnlineData.Software, so the same call can give different results in
 * different editions. The database methods share TalveBex.Common.SqlHelper.Connection in two ways.
 * HasNoCapacity, GetRwsDayValue and SendRwsSms call Utils.OpenConnection and close the connection
 * themselves, while DeleteDayData, UpdateRwsDayDates and GetDebtAmount run on it as they find it
 * and leave it open. SendRwsSms calls GetDebtAmount part way through, so it must close its own
 * reader before that call.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Management;
using AForge.Video;
using AForge.Video.DirectShow;
using ValdaLor.AnalogClock;
using ValdaLor.Classes;
using System.Resources;
using Ionic.Zip;
using ValdaLor.Code;
using ValdaLor.Controls;
using Softwares = ValdaLor.Classes.Constants.Softwares;

namespace TalveBex
{
    /// <summary>
    /// Holds only static members, so callers use it without an instance. Most methods take their
    /// settings from the shared Common.OnlineData and Common.lang state rather than from arguments.
    /// </summary>
    class ServerUtils : ServerBase
    {
        /// <summary>
        /// Set by HasNoCapacity from Amlak_Remain_Room of the matched row. It is public and static,
        /// so other code can read the last value after that call.
        /// </summary>
        public static double RemainRoom;
        /// <summary>
        /// Set by HasNoCapacity from Amlak_Room_Number of the same row. HasNoCapacity subtracts it
        /// from RemainRoom.
        /// </summary>
        public static double RoomNumber;

        /// <summary>
        /// Appends subName and then groupName, each after " - ", and only when its DisplayData
        /// setting equals 2 and the part is not empty. Example: name "Tea", subName "Green" and
        /// groupName "Drinks" with both settings at 2 give "Tea - Green - Drinks". With
        /// FactorSelectSub at 1 the result is "Tea - Drinks".
        /// </summary>
        public static string BuildItemName(string name, string subName, string groupName)
        {
            string _str = name;
            if (Utils.DisplayData.FactorSelectSub == 2 && subName != "")
                _str += " - " + subName;
            if (Utils.DisplayData.FactorSelectGroup == 2 && groupName != "")
                _str += " - " + groupName;
            return _str;
        }

        /// <summary>
        /// Builds the title in a fixed order: group part, subgroup part, number, serial part, table
        /// part. The number is always included, and each other part is added only when its
        /// DisplayData setting is 2 and its value is not empty. Example: number "105", serial "B"
        /// and only FactorSerial at 2 give "105 " + Series + " B" + InvoiceNo + " ", which ends in
        /// a space.
        /// </summary>
        public static string BuildFactorTitle(string number, string subGroup, string group, string serial, string tableNo)
        {
            string _str = "";
            if (Utils.DisplayData.FactorGroup == 2 && group != "")
            {
                _str += group + Common.lang.Invoice + " ";
            }
            if (Utils.DisplayData.FactorSubGroup == 2 && subGroup != "")
            {
                _str += subGroup + Common.lang.Number + " ";
            }
            _str += number;
            if (Utils.DisplayData.FactorSerial == 2 && serial != "")
            {
                _str += " " + Common.lang.Series + " " + serial + Common.lang.InvoiceNo + " ";
            }
            if (Utils.DisplayData.FactorTableNo == 2 && tableNo != "")
            {
                // Every occurrence of Common.lang.TableNoShow in the table text is replaced by
                // Common.lang.TableNo before the text is appended after a space.
                _str += " " + tableNo.Replace(Common.lang.TableNoShow, Common.lang.TableNo);
            }
            return _str;
        }

        /// <summary>
        /// Returns false at the first matching check, after showing that check's information box.
        /// Otherwise it returns true. The checks sit in groups keyed on the edition, and an edition
        /// can fall in more than one group: AccountingPlus and AS are in the first two. Each check
        /// passes a "|"-separated code string and docType to IsInList.
        /// </summary>
        public static bool CanEditDocType(int docType)
        {
            if (Common.OnlineData.Software == Softwares.Accounting || Common.OnlineData.Software == Softwares.AccountingPlus || Common.OnlineData.Software == Softwares.Factor || Common.OnlineData.Software == Softwares.Taxpayer || Common.OnlineData.Software == Softwares.AS)
            {
                if (IsInList("10", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeLock, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("11", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeEDD, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("12", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeEDR, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("14", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeEW, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // AccountingPlus and AS reach this second group only when none of the first group's
            // codes matched. Inventory is checked only here.
            if (Common.OnlineData.Software == Softwares.AccountingPlus || Common.OnlineData.Software == Softwares.Inventory || Common.OnlineData.Software == Softwares.AS)
            {
                if (IsInList("13", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeDrop, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("15", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeDropped, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("16", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeAS, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("17", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeEX, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("18", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeRL, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("19", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypePCF, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("20", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypePEX, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("21", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeMRL, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                // Codes 22 and 23 reuse the DocTypeLock message that code 10 uses in the first
                // group, so the user sees the same text for all three.
                if (IsInList("22", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeLock, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("23", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeLock, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // No other group lists Order, so this single code is the only type refused in that
            // edition.
            if (Common.OnlineData.Software == Softwares.Order && IsInList("24", "|", docType))
            {
                MessageBoxFa.Show(Common.lang.DocTypeOrder, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // Bourse and Coin pass strings with several codes, so one message covers several
            // types. For example, DocTypeCommit is shown for any code IsInList finds in "2|9|30".
            if (Common.OnlineData.Software == Softwares.Bourse)
            {
                if (IsInList("2|9|30", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeCommit, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("1|8|39", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeDEDS, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            if (Common.OnlineData.Software == Softwares.Coin)
            {
                if (IsInList("27|28", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeCommit, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("29|31", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypePreL, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("36", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeCounter, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsInList("32|33|34|35", "|", docType))
                {
                    MessageBoxFa.Show(Common.lang.DocTypeEoP, Common.ProductName, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Reached when no group applies to the edition or no listed code matched, so any type
            // not listed for the edition is editable.
            return true;
        }

        /// <summary>
        /// Adds four items for every edition. It then adds either four more items or Car117 alone,
        /// depending on whether the edition is Bourse or Coin. Last come the two Expert items for
        /// Taxpayer, Accounting, AccountingPlus and AS. Example: Accounting gets 4 + 4 + 2 = 10
        /// items and Coin gets 4 + 1 = 5. Items are added in the order of the AddItem calls.
        /// </summary>
        public static void AddServiceItems()
        {
            AddItem(Common.lang.CounterAD);
            AddItem(Common.lang.HelpPersonel);
            AddItem(Common.lang.Reception);
            AddItem(Common.lang.HRMAlerts);

            if (Common.OnlineData.Software != Softwares.Bourse && Common.OnlineData.Software != Softwares.Coin)
            {
                AddItem(Common.lang.CashierDepart);
                AddItem(Common.lang.CounterMonitoring);
                AddItem(Common.lang.FVoucher);
                AddItem(Common.lang.PassengerMonitoring);
            }
            else
            {
                AddItem(Common.lang.Car117);
            }

            if (Common.OnlineData.Software == Softwares.Taxpayer || Common.OnlineData.Software == Softwares.Accounting || Common.OnlineData.Software == Softwares.AccountingPlus || Common.OnlineData.Software == Softwares.AS)
            {
                AddItem(Common.lang.Expert);
                AddItem(Common.lang.ExpertEx);
            }
        }

        /// <summary>
        /// Picks one of three base sets by edition, then appends Contractor and the two petty items
        /// for Inventory, AccountingPlus and AS. Example: AS gets Adjustment, CounterAD,
        /// SaleInvoice, PosBorrow, Contractor, PettyEx and PettyGoods, seven in all.
        /// </summary>
        public static void AddInvoiceItems()
        {
            if (Common.OnlineData.Software == Softwares.Bourse || Common.OnlineData.Software == Softwares.Coin)
            {
                // Bourse labels its first item with Accounting and Coin labels it with
                // SaleInvoice. The other two items are the same for both.
                string _sec = Common.lang.Accounting;
                if (Common.OnlineData.Software == Softwares.Coin)
                    _sec = Common.lang.SaleInvoice;

                AddItem(_sec);
                AddItem(Common.lang.Settelment);
                AddItem(Common.lang.PosBorrow);
            }
            else if (Common.OnlineData.Software == Softwares.Order)
            {
                AddItem(Common.lang.OrderAD);
                AddItem(Common.lang.SaleInvoice);
                AddItem(Common.lang.PosBorrow);
                AddItem(Common.lang.Balance);
            }
            else
            {
                AddItem(Common.lang.Adjustment);
                AddItem(Common.lang.CounterAD);
                AddItem(Common.lang.SaleInvoice);
                AddItem(Common.lang.PosBorrow);
            }

            // The editions in this check are disjoint from Bourse, Coin and Order, so the appended
            // items always follow the third base set.
            if (Common.OnlineData.Software == Softwares.Inventory || Common.OnlineData.Software == Softwares.AccountingPlus || Common.OnlineData.Software == Softwares.AS)
            {
                AddItem(Common.lang.Contractor);
                AddItem(Common.lang.PettyEx);
                AddItem(Common.lang.PettyGoods);
            }
        }

        /// <summary>
        /// OweSadad is added for every edition. PettyEx and PettyGoods follow only for the same
        /// three editions that get them in AddInvoiceItems.
        /// </summary>
        public static void AddPettyItems()
        {
            AddItem(Common.lang.OweSadad);
            if (Common.OnlineData.Software == Softwares.Inventory || Common.OnlineData.Software == Softwares.AccountingPlus || Common.OnlineData.Software == Softwares.AS)
            {
                AddItem(Common.lang.PettyEx);
                AddItem(Common.lang.PettyGoods);
            }
        }

        /// <summary>
        /// Returns true when the room left after subtracting the row's room number is smaller than
        /// the requested count. It opens and closes the shared TalveBex.Common.SqlHelper.Connection connection itself.
        /// </summary>
        public static bool HasNoCapacity(int rowId, int groupId, double count)
        {
            string _gp = "";
            string _sgp = "";
            string _mgp = "";
            // With groupId 0 the filter strings stay empty, so the query matches on the row id and
            // the room-number join alone.
            if (groupId != 0)
            {
                _gp = " and Pas_Group=" + groupId.ToString();
                _sgp = " and Group_Hotel_ID=" + groupId.ToString();
                _mgp = " and Amlak.Hotel_ID=" + groupId.ToString();
            }
            //آیا ظرفیت وجود دارد یا خیر
            Utils.OpenConnection();
            // Joins Group_Hotels and Amlak on equal room numbers. Only the first returned row is
            // read.
            OleDbDataReader _rd = new OleDbCommand("select Amlak_Remain_Room, Amlak_Room_Number from Group_Hotels,Amlak where Amlak_Room_Number=Hotel_Room_Number" + _mgp + " and Amlak_RowId=" + rowId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (_rd.HasRows)
            {
                _rd.Read();
                RemainRoom = double.Parse(_rd["Amlak_Remain_Room"].ToString());
                RoomNumber = double.Parse(_rd["Amlak_Room_Number"].ToString());
            }
            _rd.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Example: RemainRoom 10 and RoomNumber 7 leave 3. A count of 4 gives true, and a
            // count of 3 gives false, because equality still counts as enough room.
            if (RemainRoom - RoomNumber < count)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns Amlak_RWS_DayDate parsed as a double, or 0 when no row matches or the field is
        /// empty. It calls Utils.OpenConnection and closes the shared connection before returning.
        /// </summary>
        public static double GetRwsDayValue(int rowId)
        {
            Utils.OpenConnection();
            double _total = 0;
            OleDbDataReader _rd = new OleDbCommand("select Amlak_RWS_DayDate from Amlak where Amlak_RowId=" + rowId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (_rd.HasRows)
            {
                _rd.Read();
                // A DBNull field gives an empty string from ToString, so this check keeps
                // double.Parse from throwing on a null column.
                if (_rd["Amlak_RWS_DayDate"].ToString() != "")
                    _total = double.Parse(_rd["Amlak_RWS_DayDate"].ToString());
            }
            _rd.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return _total;
        }

        /// <summary>
        /// Expects TalveBex.Common.SqlHelper.Connection to be open already. The runs are not wrapped in a transaction, so a failure
        /// part way leaves earlier deletes in place.
        /// </summary>
        public static void DeleteDayData(DateTime date)
        {
            // First removes the day's PSRemaind rows. It then uses PS_Delete as a staging table:
            // the table is emptied, filled with the FactorPas row ids for the date, and FactorPas
            // rows are deleted through it. Emptying it first keeps ids staged for an earlier day
            // out of this delete.
            OleDbCommand _cm0 = new OleDbCommand("Delete from PSRemaind where PSRemaind_Date=@date", TalveBex.Common.SqlHelper.Connection);
            _cm0.Parameters.AddWithValue("@date", date);
            _cm0.ExecuteNonQuery();

            (new OleDbCommand("Delete from PS_Delete", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
            OleDbCommand _cm1 = new OleDbCommand("Insert Into PS_Delete(PSD_Row) select PS_RowId from FactorPas where PS_Date=@date", TalveBex.Common.SqlHelper.Connection);
            _cm1.Parameters.AddWithValue("@date", date);
            _cm1.ExecuteNonQuery();
            (new OleDbCommand("Delete from FactorPas where PS_RowId IN (select PSD_Row from PS_Delete)", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();

            // For every edition except Bourse and Coin, the same stage-then-delete pattern runs
            // twice: for Factors through Temp_PS_Delete, and for Factors_Map through
            // Factors_PS_Temp.
            if (Common.OnlineData.Software != Softwares.Bourse && Common.OnlineData.Software != Softwares.Coin)
            {
                OleDbCommand _cm = new OleDbCommand("Insert Into Temp_PS_Delete(DocRow_Temp) select Doc_Row_Main from Factors where Doc_Date=@date", TalveBex.Common.SqlHelper.Connection);
                _cm.Parameters.AddWithValue("@date", date);
                _cm.ExecuteNonQuery();
                (new OleDbCommand("Delete from Factors where Doc_Row_Main IN (select DocRow_Temp from Temp_PS_Delete)", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();

                OleDbCommand _dpcm = new OleDbCommand("Insert Into Factors_PS_Temp(Doc_Map) select Doc_Row_Main from Factors_map where Doc_Date=@date", TalveBex.Common.SqlHelper.Connection);
                _dpcm.Parameters.AddWithValue("@date", date);
                _dpcm.ExecuteNonQuery();
                (new OleDbCommand("Delete from Factors_Map where Doc_Row_Main IN (select Doc_Map from Factors_PS_Temp)", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
            }

            // For Taxpayer, Accounting, AccountingPlus and AS this step only stages Doc_Main row
            // ids into Factor_DelTemp and the day's PSMRemaind dates into PSMRemaind_Delete. No
            // delete through these tables is issued in this method.
            if (Common.OnlineData.Software == Softwares.Taxpayer ||
                Common.OnlineData.Software == Softwares.Accounting ||
                Common.OnlineData.Software == Softwares.AccountingPlus ||
                Common.OnlineData.Software == Softwares.AS)
            {
                OleDbCommand _dcm = new OleDbCommand("Insert Into Factor_DelTemp(FactorTemp_RowDoc) select DRow from Doc_Main where date_sh=@date", TalveBex.Common.SqlHelper.Connection);
                _dcm.Parameters.AddWithValue("@date", date);
                _dcm.ExecuteNonQuery();

                OleDbCommand _cm3 = new OleDbCommand("Insert Into PSMRemaind_Delete(PSMRD_Date) select PSMRemaind_Date from PSMRemaind where PSMRemaind_Date=@date", TalveBex.Common.SqlHelper.Connection);
                _cm3.Parameters.AddWithValue("@date", date);
                _cm3.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads first and updates afterwards, because the reader holds TalveBex.Common.SqlHelper.Connection and an OleDb connection
        /// cannot run another command while a reader is open.
        /// </summary>
        public static void UpdateRwsDayDates(DateTime date)
        {
            // The list buffers every qualifying row so the reader can be closed before any update
            // runs.
            List<PS_D_Struct> _lstRow = new List<PS_D_Struct>();
            // Selects Amlak rows with a positive RWS day date and no negative Riali or Dolar
            // amount, where at least one of the two amounts is positive. Rows are limited to ids
            // whose PSRemaind row for the date has Remain_Remains of 0. Example: Riali 0 with
            // Dolar 50 qualifies, Riali 0 with Dolar 0 does not, and Riali -1 does not.
            OleDbCommand _cm1 = new OleDbCommand("Select Amlak_RowId,Amlak_RWS_DayDate from Amlak where Amlak_RWS_DayDate>0 and Amlak_RWS_RialiAmount >=0 and Amlak_RWS_DolarAmount >=0 and (Amlak_RWS_RialiAmount > 0 or Amlak_RWS_DolarAmount > 0) and Amlak_RowId in(select Remain_FactorID from PSRemaind where Remain_Date=@date and Remain_Remains=0)", TalveBex.Common.SqlHelper.Connection);
            _cm1.Parameters.AddWithValue("@date", date);
            OleDbDataReader _rd = _cm1.ExecuteReader();
            while (_rd.Read())
            {
                // Only RowId and RwsDayDate of the struct are filled here; the update below reads
                // just those two fields.
                PS_D_Struct _prt = new PS_D_Struct();
                _prt.RowId = int.Parse(_rd["Amlak_RowId"].ToString());
                _prt.RwsDayDate = double.Parse(_rd["Amlak_RWS_DayDate"].ToString());
                _lstRow.Add(_prt);
            }
            _rd.Close();

            foreach (PS_D_Struct _st in _lstRow)
            {
                // A new command is built for each row. OleDb binds parameters by position, not by
                // name, so @rrr must be added before @rrw to match their order in the SQL.
                OleDbCommand _cmup = new OleDbCommand("update Amlak set Amlak_RWS_DayDate=@rrr where Amlak_RowId=@rrw", TalveBex.Common.SqlHelper.Connection);
                _cmup.Parameters.AddWithValue("@rrr", _st.RwsDayDate);
                _cmup.Parameters.AddWithValue("@rrw", _st.RowId);
                _cmup.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the Proxy_Authority value of the factor row, or 0 when there is no row or the
        /// field is empty. The AS edition adds a join to DocPrx, so a factor without a DocPrx row
        /// also gives 0. It uses TalveBex.Common.SqlHelper.Connection and leaves it open for the caller.
        /// </summary>
        public static double GetDebtAmount(int factorRow)
        {
            double _bedehkari = 0;
            string _str = "Select Proxy_Authority As Bedehkari from FactorsTitle";
            // The join text begins and ends with a space, so it fits between the table name and
            // the where clause without other changes.
            if (Common.OnlineData.Software == Softwares.AS)
                _str += " Inner Join DocPrx ON DocPrx_Id=FactorsTitle.Factor_DocRow ";
            _str += " where Factor_Row=@aaa";

            OleDbCommand _cm1 = new OleDbCommand(_str, TalveBex.Common.SqlHelper.Connection);
            _cm1.Parameters.AddWithValue("@aaa", factorRow);
            OleDbDataReader _rd1 = _cm1.ExecuteReader();
            if (_rd1.HasRows)
            {
                _rd1.Read();
                // The empty-text check keeps a DBNull Proxy_Authority away from double.Parse. If
                // several rows match, only the first is used.
                if (_rd1["Bedehkari"].ToString() != "")
                    _bedehkari = double.Parse(_rd1["Bedehkari"].ToString());
            }
            _rd1.Close();

            return _bedehkari;
        }

        /// <summary>
        /// Fills the placeholders of the SMS section whose ID is 38 from one Amlak row and sends
        /// the result to that row's Amlak_Tel_Send number. It returns before touching the database
        /// when that section is missing or AutoSend is off.
        /// </summary>
        public static void SendRwsSms(int rowId)
        {
            // Array.Find returns null when no section has ID 38, and the next check handles that
            // case.
            SMSSection _section = Array.Find(Common.OnlineData.SMSSections, s => s.ID == 38);
            if (_section == null || !_section.AutoSend)
                return;

            string _text = _section.Text;
            string _mobile = "";

            Utils.OpenConnection();
            OleDbDataReader _rd = new OleDbCommand("Select * from Amlak where Amlak_RowId=" + rowId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // With no matching row, _mobile stays empty and _text is sent with its placeholders
            // unfilled.
            if (_rd.Read())
            {
                _mobile = _rd["Amlak_Tel_Send"].ToString();
                _text = _text.Replace("{PrxCode}", _rd["Amlak_Code"].ToString());
                _text = _text.Replace("{PrxName}", _rd["Amlak_DisplayName"].ToString());
                _text = _text.Replace("{PrxRmn}", _rd["Amlak_RWS_RemainDay"].ToString());
                // Amlak_RWS_DayDate is cast to DateTime here and formatted with
                // ShamsiDate.ToShamsi, as is today's date below. The balance goes through
                // Utils.ToNumberString, while the two RWS amounts are inserted as raw column text.
                _text = _text.Replace("{PrxDate}", ShamsiDate.ToShamsi((DateTime)_rd["Amlak_RWS_DayDate"]));
                _text = _text.Replace("{PrxBlnc}", Utils.ToNumberString(double.Parse(_rd["Amlak_RWS_BedehkarAmount"].ToString()), true));
                _text = _text.Replace("{PrxRWSAmount}", _rd["Amlak_RWS_RialiAmount"].ToString());
                _text = _text.Replace("{PrxRWSDolar}", _rd["Amlak_RWS_DolarAmount"].ToString());
                _text = _text.Replace("{Today}", ShamsiDate.ToShamsi(DateTime.Today));
                // {PrxDoc} is filled only in Accounting and AccountingPlus. In other editions that
                // placeholder stays in the text as written.
                if (Common.OnlineData.Software == Softwares.Accounting || Common.OnlineData.Software == Softwares.AccountingPlus)
                {
                    // Only a negative debt is shown, as a positive amount; zero or a positive
                    // value prints as 0. Example: -2500 gives 2500 and 300 gives 0. GetDebtAmount
                    // runs on TalveBex.Common.SqlHelper.Connection, so _rd is closed first.
                    int _authority = int.Parse(_rd["Amlak_Authority"].ToString());
                    _rd.Close();
                    // The row's Amlak_Authority value is passed to GetDebtAmount as the factor row
                    // to look up.
                    double _bd = GetDebtAmount(_authority);
                    if (_bd < 0)
                        _bd *= -1;
                    else
                        _bd = 0;
                    _text = _text.Replace("{PrxDoc}", Utils.ToNumberString(_bd, true));
                }
            }
            _rd.Close();
            // Closes the shared connection opened above, including after GetDebtAmount has used
            // it.
            TalveBex.Common.SqlHelper.Connection.Close();

            string _err = "";
            // The send runs after the connection is closed, so the database connection is not held
            // during it.
            SMS.SendSMS(_mobile, _text, out _err);
        }

        /// <summary>
        /// Carries one row that UpdateRwsDayDates reads, from the reader to its update loop.
        /// </summary>
        struct PS_D_Struct
        {
            public int pspasid;
            public int psroww;
            public int psstepid;
            public double psdata;

            public int RowId;
            public double RwsDayDate;

            public int cchCodddd;
            public double cchDateeee;

            public int totRow;
            public double totData;
        }
    }
}
