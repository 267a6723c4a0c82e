/*
 * Holds the state of one spreadsheet import: source settings, column definitions, preview samples,
 * parsed rows and the callback that stores those rows.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Forms
{
    public class ExcelData
    {
        public string FilePath;
        public bool UpdateExist;
        public bool ShamsiDate;
        public int SheetIndex;

        public List<ExcelField> Fields;
        public string[,] SampleData;
        /// <summary>
        /// Takes the parsed rows and a flag; the flag's meaning and the returned bool are set by
        /// whichever function is supplied.
        /// </summary>
        public Func<List<ExcelRow>, bool, bool> AddToDB;

        public List<string[]> RawData;
        public List<ExcelRow> FieldsData;

        /// <summary>
        /// RawData is not created here, so it stays null until something assigns it.
        /// </summary>
        public ExcelData(string[,] samples, Func<List<ExcelRow>, bool, bool> addToDBFunction)
		{
            this.Fields = new List<ExcelField>();
            this.FieldsData = new List<ExcelRow>();
            this.SampleData = samples;
            this.AddToDB = addToDBFunction;
        }
    }
}
