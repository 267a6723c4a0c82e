/*
 * Describes one named query value and its DBDataType, and turns sentinel values into the Ignore
 * type. Whenever the value or the type changes, ChkDBValue runs again, so the pair is checked
 * after every update.
 */
using System;

namespace ValdaLor.Code
{
    public class DBQueryField
    {
        public string Name;
        private object _value;
        private DBDataType _type;

        public object Value
        {
            get { return _value; }
            set { _value = value; this.ChkDBValue(); }
        }

        public DBDataType DataType
        {
            get { return _type; }
            set { _type = value; this.ChkDBValue(); }
        }
        public DBQueryField(string name, object value, DBDataType dataType)
        {
            this.Name = name;
            // The fields are set directly, so the check runs once, only after both the value and
            // the type are in place.
            this._value = value;
            this._type = dataType;
            this.ChkDBValue();
        }

        /// <summary>
        /// Turning a field into Ignore is permanent: once the type is Ignore, no case below matches
        /// it, so later value changes leave it Ignore until DataType is set again.
        /// </summary>
        private void ChkDBValue()
        {
            // DBNull is left untouched for every type, so an explicit database null keeps its
            // declared type.
            if (this._value == DBNull.Value)
            {
                return;
            }
            switch (this._type)
            {
                case DBDataType.String:
                    if (this._value == null)
                    {
                        this._type = DBDataType.Ignore;
                    }
                    break;
                case DBDataType.StringTrim:
                    if (this._value == null)
                    {
                        this._type = DBDataType.Ignore;
                        return;
                    }
                    // A null value was handled above, but any other non-string value makes the
                    // cast throw InvalidCastException.
                    this._value = ((string)this._value).Trim() as string;
                    break;
                case DBDataType.Integer:
                    // Null or int.MinValue means Ignore; unboxing a value that is not a boxed int
                    // throws InvalidCastException.
                    if (this._value == null || (int)this._value == -2147483648)
                    {
                        this._type = DBDataType.Ignore;
                    }
                    break;
                case DBDataType.Double:
                    // A value within 1.0 of -double.MaxValue counts as Ignore: for example,
                    // -1.7976931348623157E+308 gives a difference of 0.
                    if (this._value == null || Math.Abs((double)this._value - -1.7976931348623157E+308) < 1.0)
                    {
                        this._type = DBDataType.Ignore;
                    }
                    break;
                case DBDataType.Date:
                case DBDataType.DateTime:
                case DBDataType.Now:
                    // Here null keeps its type, and only DateTime.MinValue becomes Ignore.
                    if (this._value != null && (DateTime)this._value == DateTime.MinValue)
                    {
                        this._type = DBDataType.Ignore;
                    }
                    break;
            }
        }
    }
}
