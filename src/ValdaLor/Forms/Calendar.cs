/*
 * Declares int-backed enums for Excel data types and add results, both numbered from zero.
 */
namespace ValdaLor.Forms
{
    public enum ExcelDataType : int
    {
        String,
        Integer,
        Double,
        Date,
        Time
    }
    public enum AddDBResult : int
    {
        Fail,
        Insert,
        Update,
        Ignored,
        NotChecked
    }
}
