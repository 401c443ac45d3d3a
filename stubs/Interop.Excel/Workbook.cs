// Stand-in for Excel's Workbook (see ExcelObject.cs).
using System.IO;
using ExcelDataReader;

namespace Excel
{
    public class Workbook : ExcelObject
    {
        private readonly Sheets sheets;

        internal Workbook(Application application, string fileName)
            : base(application)
        {
            Name = Path.GetFileName(fileName);
            sheets = new Sheets(application);
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var worksheet = new Worksheet(application, reader.Name);
                    for (var row = 1; reader.Read(); row++)
                    {
                        for (var column = 0; column < reader.FieldCount; column++)
                        {
                            worksheet.SetValue(row, column, reader.GetValue(column));
                        }
                    }
                    sheets.Add(worksheet);
                } while (reader.NextResult());
            }
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        /// <summary>
        /// All three arguments are ignored; Excel's Close can save or prompt.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            Application.Workbooks.Remove(this);
        }
    }
}
