/*
 * Rebuilds the card rows stored in CardTable for several forms, each keyed by a control name such
 * as ctrVoucherList or ctrDeferred. Each batch method follows the same order: run the
 * DeleteFormCards command for its key, open the connection, execute fixed SQL statements, then
 * close Connection in a finally block. A failing statement ends that batch early and its exception
 * is discarded, so rows written before it stay in place. FindUserAccessIndex is a separate lookup
 * into the current user's access list.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using System.Data.SqlClient;

namespace AccessFormSync
{
    internal partial class DatabaseMaintenance : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Returns the position of the first entry in the current user's AccessList whose
        /// FunctionName equals a. The string comparison is ordinal and case-sensitive.
        /// List.FindIndex gives -1 when no entry matches, so callers must check for that before
        /// indexing.
        /// </summary>
        private static int FindUserAccessIndex(string a)
        {
            return ValdaLor.Classes.User.CurrentUser.AccessList.FindIndex(delegate(UserAccess U) { return U.FunctionName == a; });
        }

        private static void ResetDisplaySettings()
        {
            try
            {
                // DeleteFormCards runs for the form key before OpenConnection. If it throws, none
                // of the inserts run, but the finally block still closes Connection.
                RunCommand(AppHelpers.DatabaseHelper.CommandCode.DeleteFormCards, "ctrReducedVoucher", true);
                ValdaLor.Code.Utils.OpenConnection();
                // Each statement supplies values by position with no column list, so their order
                // must match CardTable's column layout: form key, section, color, the 'Show' flag,
                // position within the section, label, an empty string, then three integers.
                // Positions restart at 1 for each section, for example Left 1 to 3, Right 1 to 3,
                // Center 1 to 3 and Second 1 to 3.
                string[] strArray = new string[] { "Insert Into CardTable Values('ctrReducedVoucher','Left','Blue','Show',1,'صرف مستخدم','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Left','Yellow','Show',2,'صرف مندوب','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Left','Red','Show',3,'صرف عميل','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Right','Blue','Show',1,'قبض مستخدم','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Right','Yellow','Show',2,'قبض مندوب','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Right','Red','Show',3,'قبض عميل','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Center','Orange','Show',1,'المبيعات','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Center','Blue','Show',2,'جرد اجمالي','',1,2,1)", "Insert Into CardTable Values('ctrReducedVoucher','Center','Yellow','Show',3,'جرد الفروع','',1,2,1)", "Insert Into CardTable Values('ctrReducedVoucher','Second','Orange','Show',1,'العمولات','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Second','Red','Show',2,'الجوائز','',1,1,1)", "Insert Into CardTable Values('ctrReducedVoucher','Second','Purple','Show',3,'الإجماليات','',1,2,1)" };
                foreach (string str in strArray)
                {
                    // Statements run one by one, so an exception here skips the rest of the array
                    // and leaves a partial set of cards.
                    ExecuteNonQuery(str);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Connection.Close();
            }
            // These three calls sit after the finally block, so they run whether or not the
            // inserts succeeded. Read is called right after Save, once PreDebtor has been set to
            // 1.
            ValdaLor.Code.Utils.DisplayData.PreDebtor = 1;
            ValdaLor.Code.Utils.DisplayData.Save();
            ValdaLor.Code.Utils.DisplayData.Read();
        }

        private static void RunPrimaryBatch()
        {
            try
            {
                // Same delete-then-insert order as the other batches, for the ctrVoucherList key.
                // All seventeen rows go into the single Main section, with positions 1 through 17.
                RunCommand(AppHelpers.DatabaseHelper.CommandCode.DeleteFormCards, "ctrVoucherList", true);
                ValdaLor.Code.Utils.OpenConnection();
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Gray','Show',1,'صرف مستخدم','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Blue','Show',2,'صرف مندوب','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Yellow','Show',3,'صرف عميل','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Orange','Show',4,'قبض مستخدم','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Violet','Show',5,'قبض مندوب','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Pink','Show',6,'قبض عميل','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Green','Show',7,'مبيعات','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','Cyan','Show',8,'حركات خزينة مستخدم','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','CornflowerBlue','Show',9,'حركات خزينة وردية مستخدم','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','MediumSeaGreen','Show',10,'حركات رصيد صندوق الفرع','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','NavajoWhite','Show',11,'كشف حساب مستخدم','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','OrangeRed','Show',12,'كشف حساب مندوب','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','MediumSpringGreen','Show',13,'كشف حساب عميل','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','khaki','Show',14,'عرض طلبات الشراء','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','DodgerBlue','Show',15,'عرض طلبات البيع','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','LightGoldenrodYellow','Show',16,'عرض أسعارطلبات الشراء','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrVoucherList','Main','PowderBlue','Show',17,'عرض أسعار طلبات المبيعات','',1,1,1)");
                // RefreshCards sits inside the try after the last insert, so it runs only when
                // every statement succeeded and while the connection is still open.
                RefreshCards();
            }
            catch (Exception)
            {
            }
            finally
            {
                Connection.Close();
            }
        }

        private static void RunShortBatch()
        {
            try
            {
                RunCommand(AppHelpers.DatabaseHelper.CommandCode.DeleteFormCards, "ctrStockFile", true);
                ValdaLor.Code.Utils.OpenConnection();
                // Unlike the other batches, this method inserts nothing for ctrStockFile after the
                // command. The update has no form filter, so it changes the matching ButtonName in
                // every CardTable row for any form. The N prefix makes both literals Unicode
                // strings, for the comparison and for the new value.
                ExecuteNonQuery("Update CardTable Set ButtonName = N'دفتر أستاذ ويومية الصنف' Where ButtonName = N'دفتر أستاذ الصنف'");
            }
            catch (Exception)
            {
            }
            finally
            {
                Connection.Close();
            }
        }

        private static void RunMediumBatch()
        {
            try
            {
                RunCommand(AppHelpers.DatabaseHelper.CommandCode.DeleteFormCards, "ctrDeferred", true);
                ValdaLor.Code.Utils.OpenConnection();
                // Right and Left each get three rows numbered 1 to 3 with the same three colors,
                // so the two sides mirror each other.
                ExecuteNonQuery("Insert Into CardTable Values('ctrDeferred','Right','Orange','Show',1,'عرض مستحقات مؤجلة الصرف','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrDeferred','Right','Magenta','Show',2,'تنفيذ مؤجلة الصرف','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrDeferred','Right','Purple','Show',3,'مراجعة مؤجلة الصرف','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrDeferred','Left','Orange','Show',1,'عرض مستحقات مؤجلة القبض','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrDeferred','Left','Magenta','Show',2,'تنفيذ مؤجلة القبض','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrDeferred','Left','Purple','Show',3,'مراجعة مؤجلة القبض','',1,1,1)");
            }
            catch (Exception)
            {
            }
            finally
            {
                Connection.Close();
            }
        }

        private static void RunLongBatch()
        {
            try
            {
                RunCommand(AppHelpers.DatabaseHelper.CommandCode.DeleteFormCards, "ctrAgentDrivers", true);
                ValdaLor.Code.Utils.OpenConnection();
                // The ninth value is not fixed in this batch: it runs 1, 2 for Left, 3, 4 for
                // Right and 1 to 4 for Second.
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Left','Blue','Show',1,'الفئات','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Left','Green','Show',2,'السائقين','',1,2,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Right','Blue','Show',1,'متابعة المبيعات المندوبين','',1,3,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Right','Green','Show',2,'متابعة مبيعات السائقين','',1,4,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Second','Blue','Show',1,'التقادم المندوب','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Second','Green','Show',2,'التقادم السائق','',1,2,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Second','Orange','Show',3,'تقادم المبيعات','',1,3,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrAgentDrivers','Second','Purple','Show',4,'تقادم مبيعات السائقون','',1,4,1)");
            }
            catch (Exception)
            {
            }
            finally
            {
                Connection.Close();
            }
        }

        private static void RunSmallBatch()
        {
            try
            {
                RunCommand(AppHelpers.DatabaseHelper.CommandCode.DeleteFormCards, "ctrCardName", true);
                ValdaLor.Code.Utils.OpenConnection();
                // Three sections are filled: Left and Center with positions 1 to 4, and Right with
                // a single row. In Left the ninth value follows the position, while in Center it
                // stays 1.
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Left','Orange','Show',1,'الدولار','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Left','Purple','Show',2,'اليورو','',1,2,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Left','YellowGreen','Show',3,'اليورو','',1,3,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Left','LightSalmon','Show',4,'مؤجلات 30 يوم','',1,4,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Center','Orange','Show',1,'رصيد العملاء المدين','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Center','Purple','Show',2,'رصيد حسابات العملاء النقدية','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Center','YellowGreen','Show',3,'رصيد حسابات العميل الآجلة','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Center','LightSalmon','Show',4,'رصيد المديونيات النقدية','',1,1,1)");
                ExecuteNonQuery("Insert Into CardTable Values('ctrCardName','Right','Gold','Show',1,'المبيعات النقدية','',1,1,1)");
            }
            catch (Exception)
            {
            }
            finally
            {
                Connection.Close();
            }
        }
    }
}
