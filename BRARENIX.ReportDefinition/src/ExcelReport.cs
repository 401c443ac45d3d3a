using BRARENIX.DataParser;

namespace BRARENIX.ReportDefinition
{
    /// <summary>
    /// A loaded report: its definition and its data.
    /// </summary>
    public class ExcelReport
    {
        public JSONConfig Definition { get; set; }

        public JSONModel Data { get; set; }
    }
}
