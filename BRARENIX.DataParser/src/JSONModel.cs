using System.Collections.Generic;

namespace BRARENIX.DataParser
{
    /// <summary>
    /// A report's data (jsonparsed/&lt;report&gt;.data): its values by item.
    /// </summary>
    public class JSONModel
    {
        public string ReportName { get; set; }

        public Dictionary<string, object> Values { get; set; }
    }
}
