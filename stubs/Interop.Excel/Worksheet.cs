// Stand-in for Excel's Worksheet and Range (see ExcelObject.cs).
using System;
using System.Collections.Generic;

namespace Excel
{
    public class Worksheet : ExcelObject
    {
        /// <summary>
        /// The values of the non-empty cells by address, such as C4.
        /// </summary>
        private readonly Dictionary<string, object> cells = new Dictionary<string, object>();

        internal Worksheet(Application application, string name)
            : base(application)
        {
            Name = name;
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            object value;
            cells.TryGetValue(Cell1.ToString().ToUpper(), out value);
            return new Range(Application, value);
        }

        internal void SetValue(int row, int column, object value)
        {
            if (value == null)
            {
                return;
            }

            // Value2 gives a date as its serial number.
            cells[ColumnName(column) + row] = value is DateTime ? ((DateTime)value).ToOADate() : value;
        }

        private static string ColumnName(int column)
        {
            var name = string.Empty;
            for (column++; column > 0; column = (column - 1) / 26)
            {
                name = (char)('A' + (column - 1) % 26) + name;
            }
            return name;
        }
    }

    public class Range : ExcelObject
    {
        internal Range(Application application, object value)
            : base(application)
        {
            Value2 = value;
        }

        public object Value2 { get; private set; }
    }
}
