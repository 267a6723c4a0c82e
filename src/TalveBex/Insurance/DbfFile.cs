using System;
using System.Data;
using System.IO;
using System.Text;

namespace TalveBex.Insurance
{
    /// <summary>
    /// Writes the two tables of the insurance disk (the workshop table and the workers table) as
    /// dBase III files: every column a character field as wide as its MaxLength, the text in the
    /// given code page, short values padded with spaces.
    /// </summary>
    internal static class DbfFile
    {
        public static void WriteKar(string fileName, DataTable table, Encoding encoding)
        {
            Write(fileName, table, encoding);
        }

        public static void WriteWor(string fileName, DataTable table, Encoding encoding)
        {
            Write(fileName, table, encoding);
        }

        private static void Write(string fileName, DataTable table, Encoding encoding)
        {
            int[] widths = new int[table.Columns.Count];
            int recordLength = 1;
            for (int i = 0; i < widths.Length; i++)
            {
                widths[i] = Math.Min(table.Columns[i].MaxLength > 0 ? table.Columns[i].MaxLength : 254, 254);
                recordLength += widths[i];
            }
            using (BinaryWriter w = new BinaryWriter(File.Create(fileName)))
            {
                DateTime today = DateTime.Today;
                w.Write((byte)0x03);
                w.Write((byte)(today.Year - 1900));
                w.Write((byte)today.Month);
                w.Write((byte)today.Day);
                w.Write(table.Rows.Count);
                w.Write((short)(32 + 32 * widths.Length + 1));
                w.Write((short)recordLength);
                w.Write(new byte[20]);
                for (int i = 0; i < widths.Length; i++)
                {
                    byte[] name = new byte[11];
                    byte[] text = Encoding.ASCII.GetBytes(table.Columns[i].ColumnName);
                    Array.Copy(text, name, Math.Min(text.Length, 10));
                    w.Write(name);
                    w.Write((byte)'C');
                    w.Write(new byte[4]);
                    w.Write((byte)widths[i]);
                    w.Write((byte)0);
                    w.Write(new byte[14]);
                }
                w.Write((byte)0x0D);
                foreach (DataRow row in table.Rows)
                {
                    w.Write((byte)' ');
                    for (int i = 0; i < widths.Length; i++)
                    {
                        byte[] field = new byte[widths[i]];
                        for (int j = 0; j < field.Length; j++)
                            field[j] = (byte)' ';
                        byte[] value = encoding.GetBytes(row[i].ToString());
                        Array.Copy(value, field, Math.Min(value.Length, field.Length));
                        w.Write(field);
                    }
                }
                w.Write((byte)0x1A);
            }
        }
    }
}
