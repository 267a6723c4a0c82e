/*
 * Holds the settings and data for one spreadsheet import: file path, sheet index, sample cells,
 * field list, raw and parsed rows, and a callback that takes the rows plus a Bools flag set and
 * returns a bool. The constructor fills only the samples, the callback and two empty lists.
 */
using ValdaLor;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    public class Bools
    {
        public bool UpdateExist   = false;
        public bool IncTimeWizard1 = false;
        public bool IncTimeWizard2 = false;
        public bool DecTimeWizard1 = false;
        public bool DecTimeWizard2 = false;
    }

    public class ExcelData2
    {
        public string FilePath;
        public bool UpdateExist;
        public bool ShamsiDate;
        public int SheetIndex;
        public string[,] SampleData;
        public List<ExcelField> Fields;
        public Func<List<ExcelRow>, Bools, bool> AddToDB2;
        /// <summary>
        /// Created at construction with every flag false, so it is never null when passed to
        /// AddToDB2.
        /// </summary>
        public Bools test = new Bools();
        public List<string[]> RawData;
        public List<ExcelRow> FieldsData; 

        public ExcelData2(string[,] samples, Func<List<ExcelRow>, Bools, bool> AddToDBFunction2)
        {
            Fields = new List<ExcelField>();
            FieldsData = new List<ExcelRow> ();
            // The array reference is stored as given, so later edits by the caller show up here.
            SampleData = samples;
            AddToDB2 = AddToDBFunction2;
        }
    }

}
