using System.Windows.Forms;
using ValdaLor.Forms;

namespace TalveBex.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        class EmployeeComboItem
        {
            public int EmplyeeID;
            public string FullName;
            public string EmplyeeCode;
            #region ToString
            /// <summary>
            /// The list shows items by calling ToString, so each employee appears by full name; a
            /// null FullName shows as an empty entry.
            /// </summary>
            public override string ToString()
            {
                return FullName;
            }
            #endregion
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
