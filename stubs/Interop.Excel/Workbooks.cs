// Stand-in for Excel's Workbooks (see ExcelObject.cs).
using System.Collections;
using System.Collections.Generic;

namespace Excel
{
    public class Workbooks : ExcelObject, IEnumerable
    {
        private readonly List<Workbook> workbooks = new List<Workbook>();

        internal Workbooks(Application application)
            : base(application)
        {
        }

        public int Count
        {
            get { return workbooks.Count; }
        }

        /// <summary>
        /// Every argument except Filename is ignored, unlike Excel's Open.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var workbook = new Workbook(Application, Filename);
            workbooks.Add(workbook);
            return workbook;
        }

        /// <summary>
        /// Enumerates a copy, so that a workbook may close inside the loop.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new List<Workbook>(workbooks).GetEnumerator();
        }

        internal void Remove(Workbook workbook)
        {
            workbooks.Remove(workbook);
        }
    }
}
