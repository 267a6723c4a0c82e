/*
 * Holds one imported row as converted values next to their raw strings, plus its validity,
 * database outcome and description.
 */
using System.Collections.Generic;

namespace ValdaLor.Forms
{
    public class ExcelRow
    {
        public List<object> Values;
        public List<string> RawValues;
        public bool IsValid;
        public AddDBResult AddResult;
        public string Desc;

        /// <summary>
        /// Each row starts valid, with a NotChecked outcome and an empty description.
        /// </summary>
        public ExcelRow()
        {
            this.Values = new List<object>();
            this.RawValues = new List<string>();
            this.IsValid = true;
            this.AddResult = AddDBResult.NotChecked;
            this.Desc = "";
		}
	}
}
