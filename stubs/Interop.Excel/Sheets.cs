// Stand-in for Excel's Sheets (see ExcelObject.cs).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Excel
{
    public class Sheets : ExcelObject, IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(Application application)
            : base(application)
        {
        }

        /// <summary>
        /// A sheet by its name.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                // Matches names only; Excel's Sheets also takes a 1-based index.
                var sheet = sheets.Find(s => s.Name == Index.ToString());
                if (sheet == null)
                {
                    throw new ArgumentException(string.Format("No sheet named {0}", Index));
                }
                return sheet;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        internal void Add(Worksheet worksheet)
        {
            sheets.Add(worksheet);
        }
    }
}
