using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BRARENIX.Common;

namespace BRARENIX.DataParser
{
    /// <summary>
    /// Reads the configured cells of the open workbook of an Excel application.
    /// </summary>
    public class ExcelParser
    {
        private readonly Excel.Application appExcel;

        public ExcelParser(Excel.Application appExcel)
        {
            this.appExcel = appExcel;
        }

        /// <summary>
        /// Reads each configured cell, keyed by item, and writes jsonparsed/&lt;report&gt;.data.
        /// </summary>
        public JSONModel GenerateParseData(JSONConfig config)
        {
            var model = new JSONModel { ReportName = config.ReportName, Values = new Dictionary<string, object>() };
            // Only the first open workbook is read; First throws if no workbook is open.
            var workbook = appExcel.Workbooks.Cast<Excel.Workbook>().First();

            foreach (var sheetConfig in config.Sheets)
            {
                var worksheet = (Excel.Worksheet)workbook.Sheets[sheetConfig.SheetName];
                foreach (var cell in sheetConfig.Cells)
                {
                    // Value2 gives the raw cell value. A key that repeats overwrites the earlier
                    // value, even across sheets.
                    model.Values[cell.Key] = worksheet.get_Range(cell.Value, Missing.Value).Value2;
                }
                Logger.Log("Parsed Sheet: {0}, {1} Cells", sheetConfig.SheetName, sheetConfig.Cells.Count);
            }

            var file = Path.Combine(Folders.ParserFilesFolder, config.ReportName + ".data");
            // A write failure is logged inside GenerateJSONDataFile; the model is returned either
            // way.
            if (JSONManager.GenerateJSONDataFile(model, file))
            {
                Logger.Log("Generated Data File: {0}", file);
            }
            return model;
        }
    }
}
