using System.Windows.Forms;
using ValdaLor.Forms;

namespace TalveBex.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        class AllActiveStaffName
        {
            public int UserId;
            public string UserName;
            public string UserCode;
            #region ToString
            /// <summary>
            /// The list shows items by calling ToString, so each employee appears by full name; a
            /// null UserName shows as an empty entry.
            /// </summary>
            public override string ToString()
            {
                return UserName;
            }
            #endregion
        }

        /// <summary>
        /// One extra pay item of OtherItems (SalaryPlus and AS only), as LoadStaff reads it.
        /// </summary>
        class OtherItem
        {
            public string Name;
            public int Count;
            public int ID;
            public int AccountID;
        }

        class EmplyeeAttentList
        {
            public int EmployeeId;
            public string EmployeeCodeAndName;
            /// <summary>
            /// Attendance totals are held in whole seconds.
            /// </summary>
            public int RequiredSecond;
            public int OvertimeSecond;
        }
    }
}
