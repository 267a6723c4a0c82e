/*
 * Answers and carries out maintenance queries over the contract and work-group tables through a
 * shared OLE DB connection. IsHoliday and the two count queries open the connection with
 * Utils.OpenConnection and close it before returning. The parameterised delete methods use
 * Connection as they find it, so a caller must open it first; OleDbCommand.ExecuteNonQuery throws
 * on a closed connection. CanDeleteContract and CanDeleteWorkGroup run a chain of IsReferenced
 * checks, and the Clear methods empty whole tables; in both, the Softwares value in
 * Constants.vsgpPOodvh decides which tables are involved.
 */
using System;
using ValdaLor.Code;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;
using System.Data.OleDb;
using Constants = TalveBex.ProductInfo;

namespace TalveBex
{
    /// <summary>
    /// Holds only static members. Connection, ExecuteNonQuery and IsReferenced are used here
    /// without being declared in this class.
    /// </summary>
    class ContractWorkGroupData : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Returns true when the date's weekday is flagged in SalSetup.WorkDayHolidays or the date
        /// appears in SalOfficialHolidays. It opens and closes Connection itself, so it should not
        /// be called while a caller relies on the connection staying open.
        /// </summary>
        public static bool IsHoliday(DateTime date)
        {
            bool returnValue = false;
            Utils.OpenConnection();
            OleDbDataReader rWorkDayHolidays = new OleDbCommand("SELECT * FROM SalSetup", Connection).ExecuteReader();
            // Only the first row of SalSetup is read, and the result of Read is not checked.
            rWorkDayHolidays.Read();
            // The value is used as a weekly flag string, one character per day starting at
            // Saturday. For example, "0100001" marks Sunday and Friday as holidays. A string
            // shorter than seven characters throws for the days past its end.
            string workDayHolidays = rWorkDayHolidays["WorkDayHolidays"].ToString();
            rWorkDayHolidays.Close();

            // Only the character '1' counts as a holiday; any other character leaves returnValue
            // false.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    if (workDayHolidays[0] == '1')
                        returnValue = true;
                    break;
                case DayOfWeek.Sunday:
                    if (workDayHolidays[1] == '1')
                        returnValue = true;
                    break;
                case DayOfWeek.Monday:
                    if (workDayHolidays[2] == '1')
                        returnValue = true;
                    break;
                case DayOfWeek.Tuesday:
                    if (workDayHolidays[3] == '1')
                        returnValue = true;
                    break;
                case DayOfWeek.Wednesday:
                    if (workDayHolidays[4] == '1')
                        returnValue = true;
                    break;
                case DayOfWeek.Thursday:
                    if (workDayHolidays[5] == '1')
                        returnValue = true;
                    break;
                case DayOfWeek.Friday:
                    if (workDayHolidays[6] == '1')
                        returnValue = true;
                    break;
            }

            // The official-holiday lookup runs only when the weekday is not already a holiday,
            // which saves a query on weekly days off.
            if (returnValue == false)
            {
                // OLE DB matches "?" placeholders by position, so the parameter name passed below
                // does not take part in the match.
                OleDbCommand cmdIsHoliday = new OleDbCommand("SELECT * FROM SalOfficialHolidays WHERE HolidayDate = ?", Connection);
                // The full DateTime is passed, including any time part, so the row matches only if
                // its stored HolidayDate equals that value exactly.
                cmdIsHoliday.Parameters.AddWithValue("HolidayDate", date);
                OleDbDataReader rIsHoliday = cmdIsHoliday.ExecuteReader();
                // Any matching row is enough; the row's contents are not read.
                if (rIsHoliday.HasRows == true)
                    returnValue = true;
                rIsHoliday.Close();
            }

            Connection.Close();
            return returnValue;
        }

        /// <summary>
        /// Returns false after showing one information message for the first place the contract is
        /// still used, or true if no check finds it. The checks run in order and stop at the first
        /// hit.
        /// </summary>
        public static bool CanDeleteContract(int contractId)
        {
            // Contract id 1 can never be deleted, whatever product is running.
            if (contractId == 1)
            {
                MessageBoxFa.Show("قرارداد تعیین شده و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // Each check passes a table, a column and the id to IsReferenced, and a true result
            // blocks the deletion. The shift table is checked under every product.
            if (IsReferenced("Vardiyalar", "WIContractID", contractId))
            {
                MessageBoxFa.Show("قرارداد تعیین شده در قالب شیفت کاری و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
   
            // These two tables are checked only under Salary, SalaryPlus or AS. Under Rollcall
            // they are skipped, and the HasBasicManning check below runs instead.
            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS)
            {
                if (IsReferenced("SalMahasebat", "WIContractID", contractId))
                {
                    MessageBoxFa.Show("قرارداد تعیین شده در واحد پرسنلی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsReferenced("PersonnelChartList", "WIContractID", contractId))
                {
                    MessageBoxFa.Show("قرارداد تعیین شده در طرح پاداش سازمانی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            
            if (Constants.vsgpPOodvh == Softwares.Rollcall || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS)
            {
                if (IsReferenced("HasBasicManning", "WIContractID", contractId))
                {
                    MessageBoxFa.Show("قرارداد تعیین شده در نرم افزار تشخیص نیروی پایه و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            
            // Diskette joins the three salary products for these three checks.
            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS || Constants.vsgpPOodvh == Softwares.Diskette)
            {
                if (IsReferenced("SalFarmulasExtended", "WIContractID", contractId))
                {
                    MessageBoxFa.Show("قرارداد تعیین شده در فرمول های اختصاصی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsReferenced("SalClosingDate", "WIContractID", contractId))
                {
                    MessageBoxFa.Show("قرارداد تعیین شده در دوره حقوقی فرد کارمند و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsReferenced("SalContractExWorks", "WIContractID", contractId))
                {
                    MessageBoxFa.Show("قرارداد تعیین شده در آمار کار منتسب به قرارداد و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // The bank-card check runs only under Salary and SalaryPlus, not under AS.
            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus)
            {
                if (IsReferenced("BankCardMoneyBack", "WIContractID", contractId))
                {
                    MessageBoxFa.Show("قرارداد تعیین شده در گزارش استردادی کارت بانکی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // PersonnelUnionContract is checked under every product, as the last step before
            // allowing deletion.
            if (IsReferenced("PersonnelUnionContract", "WIContractID", contractId))
            {
                MessageBoxFa.Show("قرارداد تعیین شده در قالب تشکل و شرکت های خدماتی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works the same way as CanDeleteContract for a work group: the first table that still
        /// references it shows a message and returns false. There is no fixed id that is always
        /// protected. The column name varies by table: SalWorkGroupsID, WorkGroupsID or
        /// WIWorkGroupsID.
        /// </summary>
        public static bool CanDeleteWorkGroup(int workGroupId)
        {
            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS)
            {
                if (IsReferenced("SalMahasebat", "SalWorkGroupsID", workGroupId))
                {
                    MessageBoxFa.Show("گروه تعیین شده در واحد پرسنلی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsReferenced("NewGroupOperation", "SalWorkGroupsID", workGroupId))
                {
                    MessageBoxFa.Show("گروه تعیین شده در عملیات شناور و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            
            if (Constants.vsgpPOodvh == Softwares.Rollcall || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS)
            {
                if (IsReferenced("TransferingBetweenCenter", "WorkGroupsID", workGroupId))
                {
                    MessageBoxFa.Show("گروه تعیین شده در ابلاغ منتقلی بین مراکز خودی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS || Constants.vsgpPOodvh == Softwares.Diskette)
            {
                if (IsReferenced("SalClosingDate", "WIWorkGroupsID", workGroupId))
                {
                    MessageBoxFa.Show("گروه تعیین شده در دوره حقوقی فرد کارمند و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsReferenced("SalFarmulasExtended", "WIWorkGroupsID", workGroupId))
                {
                    MessageBoxFa.Show("گروه تعیین شده در فرمول های اختصاصی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsReferenced("VardiyaPersonnel", "WIWorkGroupsID", workGroupId))
                {
                    MessageBoxFa.Show("گروه تعیین شده در واحد شیفت کارمندان و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
           
            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus)
            {
                if (IsReferenced("BankCardMoneyBack", "WIWorkGroupsID", workGroupId))
                {
                    MessageBoxFa.Show("گروه تعیین شده در گزارش استردادی کارت بانکی و امکان حذف آن وجود ندارد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Counts SalClosingDate rows for the contract on a connection it opens and closes itself,
        /// and returns true when the count is above zero.
        /// </summary>
        public static bool ContractHasClosingDates(int contractId)
        {
            Utils.OpenConnection();
            OleDbCommand cmdCount = new OleDbCommand("SELECT count(WIWorkGroupsID) FROM SalClosingDate WHERE WIContractID = ?", Connection);
            cmdCount.Parameters.AddWithValue("WIContractID", contractId);
            // The scalar is unboxed with a direct int cast, so the provider must return the count
            // as a 32-bit integer.
            int affectedRow = (int)cmdCount.ExecuteScalar();
            Connection.Close();

            if (affectedRow > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true when at least one WorkGroups row has the given type. It manages the
        /// connection the same way as ContractHasClosingDates.
        /// </summary>
        public static bool WorkGroupTypeInUse(int workGroupType)
        {
            Utils.OpenConnection();
            OleDbCommand cmdCount = new OleDbCommand("SELECT count(WorkGroupsID) FROM WorkGroups WHERE WorkGroupType = ?", Connection);
            cmdCount.Parameters.AddWithValue("WorkGroupType", workGroupType);
            int affectedRow = (int)cmdCount.ExecuteScalar();
            Connection.Close();

            if (affectedRow > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Empties the whole table, with no filter.
        /// </summary>
        public static void ClearContractExWorks()
        {
            ExecuteNonQuery("DELETE * FROM SalContractExWorks");
        }

        /// <summary>
        /// WorkExchangeWorkGroupDetails is emptied before WorkExchangeWorkGroup. Keep this order if
        /// the database relates the two tables.
        /// </summary>
        public static void ClearWorkExchangeWorkGroups()
        {
            ExecuteNonQuery("DELETE * FROM WorkExchangeWorkGroupDetails");
            ExecuteNonQuery("DELETE * FROM WorkExchangeWorkGroup");
        }

        /// <summary>
        /// Empties every table tied to contracts. The first four tables are emptied only when the
        /// product is neither Diskette nor AS; the remaining six are emptied under every product.
        /// </summary>
        public static void ClearContracts()
        {
            if (Constants.vsgpPOodvh != Softwares.Diskette && Constants.vsgpPOodvh != Softwares.AS)
            {
                ExecuteNonQuery("DELETE * FROM HasInspection");
                ExecuteNonQuery("DELETE * FROM SalClosingDate");
                ExecuteNonQuery("DELETE * FROM SalContractExWorks");
                ExecuteNonQuery("DELETE * FROM BankCardMoneyBack");
            }
            ExecuteNonQuery("DELETE * FROM PersonnelUnionContract");
            // VardiyalarDetails is emptied before Vardiyalar, the same detail-then-header order
            // used in ClearWorkExchangeWorkGroups.
            ExecuteNonQuery("DELETE * FROM VardiyalarDetails");
            ExecuteNonQuery("DELETE * FROM Vardiyalar");
            ExecuteNonQuery("DELETE * FROM TransferingBetweenCenter");
            ExecuteNonQuery("DELETE * FROM HasBasicManning");
            ExecuteNonQuery("DELETE * FROM PersonnelChartList");
        }

        /// <summary>
        /// Empties the work-group tables in product-dependent groups. Under AS, for example, the
        /// parameter tables are kept, while WorkGroups, the report tables and the formula tables
        /// are all emptied.
        /// </summary>
        public static void ClearWorkGroups()
        {
            if (Constants.vsgpPOodvh != Softwares.AS)
            {
                // The parameter-type table is emptied before the parameter table.
                ExecuteNonQuery("DELETE * FROM SalWorkGroupsParameterType");
                ExecuteNonQuery("DELETE * FROM SalWorkGroupsParameter");
            }

            if (Constants.vsgpPOodvh == Softwares.Rollcall || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS)
                ExecuteNonQuery("DELETE * FROM WorkGroups");

            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS)
            {
                ExecuteNonQuery("DELETE * FROM ReportsSecondAllSkipHourlyNumber");
                ExecuteNonQuery("DELETE * FROM ReportsSecondAllSkipHourly");
                ExecuteNonQuery("DELETE * FROM ReportsSecondAllSkipExtendedTime");
                ExecuteNonQuery("DELETE * FROM NewGroupOperation");
            }

            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS || Constants.vsgpPOodvh == Softwares.Diskette)
            {
                ExecuteNonQuery("DELETE * FROM PostOperationEffect");
                ExecuteNonQuery("DELETE * FROM PostExtendedTimeEffect");
                ExecuteNonQuery("DELETE * FROM SalFarmulasExtended");
            }

            // The last three tables are emptied under every product, with SalWorkGroups last.
            ExecuteNonQuery("DELETE * FROM VardiyaPersonnel");
            ExecuteNonQuery("DELETE * FROM SalMahasebat");
            ExecuteNonQuery("DELETE * FROM SalWorkGroups");
        }

        /// <summary>
        /// Deletes exchanges dated on or before the given date; the &lt;= comparison makes the
        /// bound inclusive. This method does not open Connection.
        /// </summary>
        public static void DeleteWorkExchangesUntil(DateTime date)
        {
            OleDbCommand cmd1 = new OleDbCommand("DELETE * FROM WorkExchange WHERE DateIns <= ?", Connection);
            cmd1.Parameters.AddWithValue("DateIns", date);
            cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the rows tied to one work group from SalFarmulasExtended (only under the three
        /// salary products), PostOperationEffect and SalWorkGroupsParameter. Along the way it
        /// empties PostExtendedTimeEffect, ReportsSecondAllSkipHourly and
        /// ReportsSecondAllSkipExtendedTime completely, whatever the id.
        /// </summary>
        public static void DeleteWorkGroupDetails(int workGroupId)
        {
            if (Constants.vsgpPOodvh == Softwares.Salary || Constants.vsgpPOodvh == Softwares.SalaryPlus || Constants.vsgpPOodvh == Softwares.AS)
            {
                OleDbCommand cmd2 = new OleDbCommand("DELETE * FROM SalFarmulasExtended WHERE SalWorkGroupsID = ?", Connection);
                cmd2.Parameters.AddWithValue("SalWorkGroupsID", workGroupId);
                cmd2.ExecuteNonQuery();

                // This delete has no WHERE clause, so it clears the table for every work group.
                new OleDbCommand("DELETE * FROM PostExtendedTimeEffect", Connection).ExecuteNonQuery();
            }

            OleDbCommand cmd1 = new OleDbCommand("DELETE * FROM PostOperationEffect WHERE SalWorkGroupsID = ?", Connection);
            cmd1.Parameters.AddWithValue("SalWorkGroupsID", workGroupId);
            cmd1.ExecuteNonQuery();

            // This delete also has no filter and runs under every product.
            new OleDbCommand("DELETE * FROM ReportsSecondAllSkipHourly", Connection).ExecuteNonQuery();
            
            OleDbCommand cmd = new OleDbCommand("DELETE * FROM SalWorkGroupsParameter WHERE SalWorkGroupsID = ?", Connection);
            cmd.Parameters.AddWithValue("SalWorkGroupsID", workGroupId);
            cmd.ExecuteNonQuery();

            new OleDbCommand("DELETE * FROM ReportsSecondAllSkipExtendedTime", Connection).ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes one parameter-type row by its id. Nothing happens if no row matches.
        /// </summary>
        public static void DeleteParameterType(int parameterTypeId)
        {
            OleDbCommand cmd = new OleDbCommand("DELETE * FROM SalWorkGroupsParameterType WHERE SalWorkGroupsParameterTypeID = ?", Connection);
            cmd.Parameters.AddWithValue("SalWorkGroupsParameterTypeID", parameterTypeId);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes parameter types with UnitingOperationDate on or before the date. It then empties
        /// ReportsSecondAllSkipHourlyNumber entirely, not just the rows up to that date.
        /// </summary>
        public static void DeleteParameterTypesUntil(DateTime date)
        {
            OleDbCommand cmd = new OleDbCommand("DELETE * FROM SalWorkGroupsParameterType WHERE UnitingOperationDate <= ?", Connection);
            cmd.Parameters.AddWithValue("UnitingOperationDate", date);
            cmd.ExecuteNonQuery();

            new OleDbCommand("DELETE * FROM ReportsSecondAllSkipHourlyNumber", Connection).ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes only the ReportsSecondAllSkipHourlyNumber rows dated on or before the given
        /// date, the bound being inclusive. It needs Connection to be open already.
        /// </summary>
        public static void DeleteSkipHourlyNumbersUntil(DateTime date)
        {
            OleDbCommand cmd = new OleDbCommand("DELETE * FROM ReportsSecondAllSkipHourlyNumber WHERE Date <= ?", Connection);
            cmd.Parameters.AddWithValue("Date", date);
            cmd.ExecuteNonQuery();
        }
    }
}
