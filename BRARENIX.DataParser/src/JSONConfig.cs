using System.Collections.Generic;

namespace BRARENIX.DataParser
{
    /// <summary>
    /// A report's definition (jsonparsed/&lt;report&gt;.config): the cells to read and the rules
    /// that must hold.
    /// </summary>
    public class JSONConfig
    {
        public string ReportName { get; set; }

        public List<JSONSheetConfig> Sheets { get; set; }

        public List<string> Rules { get; set; }
    }

    /// <summary>
    /// The cells of one sheet, by item.
    /// </summary>
    public class JSONSheetConfig
    {
        public string SheetName { get; set; }

        public Dictionary<string, string> Cells { get; set; }
    }
}
