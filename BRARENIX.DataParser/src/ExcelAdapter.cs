using System;
using System.Data;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace BRARENIX.DataParser
{
    /// <summary>
    /// Reads the sheets of a workbook into a DataSet.
    /// </summary>
    public static class ExcelAdapter
    {
        /// <summary>
        /// One DataTable for each named sheet, named after it, with the sheet's rows and cells.
        /// </summary>
        public static DataSet GetExcelData(string fileName, string[] tables)
        {
            var dataSet = new DataSet();
            // FileShare.ReadWrite lets the file be read while another program still holds it open
            // for writing.
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                // A do-while loop is used because the reader already starts on the first sheet,
                // and NextResult moves on to the next one.
                do
                {
                    // Sheets whose names are not listed are skipped; names are matched exactly, so
                    // case matters.
                    if (!tables.Contains(reader.Name))
                    {
                        continue;
                    }

                    var table = dataSet.Tables.Add(reader.Name);
                    for (var column = 0; column < reader.FieldCount; column++)
                    {
                        // The columns are untyped, so cells of any type fit.
                        table.Columns.Add(null, typeof(object));
                    }
                    while (reader.Read())
                    {
                        var row = table.NewRow();
                        for (var column = 0; column < reader.FieldCount; column++)
                        {
                            // Empty cells are stored as DBNull.Value, which is how a DataRow holds
                            // "no value".
                            row[column] = reader.GetValue(column) ?? DBNull.Value;
                        }
                        table.Rows.Add(row);
                    }
                } while (reader.NextResult());
            }
            return dataSet;
        }
    }
}
