/*
 * Pairs a DBField id and name so that converting the object to a string yields only the name.
 */
using System.Data.OleDb;
using ValdaLor.Code;

namespace Shifts
{
    class ShiftItem:DBField
    {
        public ShiftItem() { }
        public ShiftItem(int id, string name)
        {
            this.SubID =id;
            this.SubName = name;
        }
        public override string ToString()
        {
            return SubName;
        }
    }
}
