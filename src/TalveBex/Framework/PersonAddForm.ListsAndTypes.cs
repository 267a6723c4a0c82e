namespace TalveBex.Framework
{
    using ValdaLor.Forms;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class PersonAddForm : LocalForm
    {
        /// <summary>
        /// Matches a list entry to the selected name by exact, case-sensitive string equality;
        /// nothing is trimmed on either side.
        /// </summary>
        private bool IsSelectedItem(ListEntry item)
        {
            return item.Title == ((Control) this.cboUnit).Text;
        }

        // The units and the wards that the load lists in cboUnit and cboWard, in the same order.
        private List<ListEntry> unitEntries = new List<ListEntry>();
        private List<ListEntry> wardEntries = new List<ListEntry>();

        // The path of the photo picked or captured for the person; the save copies it beside the
        // other person photos.
        private string MyPicPath = "";
        // The person types of page1ComboBox1, the work place states of choice_work_place_states
        // and the number boxes with their values, in the order of their combo items.
        private List<PersonType> MyPersonTypeList = new List<PersonType>();
        private List<WorkPlaceState> StatesIDs = new List<WorkPlaceState>();
        private List<EmpNoValue> MyShowEmpNoList = new List<EmpNoValue>();

        private struct PersonType
        {
            public string Title;
            public int Selected;
        }

        private struct WorkPlaceState
        {
            public int ID;
            public string Title;
        }

        private struct EmpNoValue
        {
            public Control Obj;
            public int Value;
        }

        private struct ListEntry
        {
            public int Id;
            public string Title;
            public int Code;
            public override string ToString()
            {
                return this.Title;
            }
        }
    }
}
