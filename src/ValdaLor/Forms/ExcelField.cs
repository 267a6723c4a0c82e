/*
 * Describes one import column: its display name, whether an empty value is allowed, a converter
 * from cell text to a value, a data type and a fallback value.
 */
using System;

namespace ValdaLor.Forms
{
    public class ExcelField
    {
        public string NameFa;
        public bool Nullable;
		public string ValueDesc;
		public Func<string, object> Converter;
        public ExcelDataType DataType;
        /// <summary>
        /// A value of -1 marks the column as ignored, which is how Ignored is computed.
        /// </summary>
        public int Index;
		public bool Ignored { get { return this.Index == -1; } }

        public object DefaultValue;

        /// <summary>
        /// Index is not set here, so it starts at 0, which does not count as ignored.
        /// </summary>
        public ExcelField(string faName, bool canNull, string valuesDescribe, Func<string, object> valueConvert, ExcelDataType type, object @default)
        {
            this.NameFa = faName;
            this.Nullable = canNull;
            this.ValueDesc = valuesDescribe;
            this.Converter = valueConvert;
            this.DataType = type;
            this.DefaultValue = @default;
		}
    }
}
