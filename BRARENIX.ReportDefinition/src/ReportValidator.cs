using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using BRARENIX.Common;
using BRARENIX.DataParser;
using Newtonsoft.Json;

namespace BRARENIX.ReportDefinition
{
    /// <summary>
    /// Checks the reports' data against the rules of their definitions.
    /// </summary>
    public static class ReportValidator
    {
        /// <summary>
        /// An item name in a rule, such as [1.1].
        /// </summary>
        private static readonly Regex ItemPattern = new Regex(@"\[([^\]]+)\]");

        /// <summary>
        /// This list is shared and only ever appended to, so loading the same report twice lists it
        /// twice.
        /// </summary>
        public static readonly List<ExcelReport> Reports = new List<ExcelReport>();

        #region Public Methods
        /// <summary>
        /// Loads a report's definition and the data file beside it with the same base name.
        /// </summary>
        public static bool InitializeExcelReports(string defineFile)
        {
            // For example, "x/G4B-3.config" gives "x/G4B-3.data".
            var dataFile = Path.ChangeExtension(defineFile, ".data");
            try
            {
                // Both files must load; if either throws, nothing is added.
                var report = new ExcelReport
                {
                    Definition = JsonConvert.DeserializeObject<JSONConfig>(File.ReadAllText(defineFile)),
                    Data = JSONManager.ParseJSONDataFile(dataFile)
                };
                Reports.Add(report);
                Logger.Log("Loaded Report: {0}", defineFile);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("Report NOT Loaded: {0}, {1}", defineFile, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads every report in the parser files folder, each data file with its definition.
        /// </summary>
        public static bool InitializeExcelReports()
        {
            var result = true;
            // Loading is driven by the data files: a .config with no .data is never tried, and a
            // .data with no .config fails and is logged.
            foreach (var file in Directory.GetFiles(Folders.ParserFilesFolder, "*.data"))
            {
                // The &= operator, unlike &&, means every report is still tried after one fails.
                result &= InitializeExcelReports(Path.ChangeExtension(file, ".config"));
            }
            return result;
        }

        public static void ValidateAllReports()
        {
            foreach (var report in Reports)
            {
                var valid = true;
                foreach (var rule in report.Definition.Rules)
                {
                    // The & operator keeps checking, so every broken rule gets logged, not just
                    // the first.
                    valid &= ValidateRule(report, rule);
                }

                // Only success is logged here, because each broken rule has already logged its own
                // error.
                if (valid)
                {
                    Logger.LogSuccess("Report {0}: all {1} rules hold", report.Definition.ReportName, report.Definition.Rules.Count);
                }
            }
        }
        #endregion

        #region Private Methods
        private static bool ValidateRule(ExcelReport report, string rule)
        {
            var reportName = report.Definition.ReportName;
            string missingItem = null;
            // Each [item] is replaced by its value in invariant culture, so decimals always use a
            // point. For example, "[2] = [2.1] + [2.2]" becomes "75 = 25 + 49.5".
            var expression = ItemPattern.Replace(rule, match =>
            {
                object value;
                if (!report.Data.Values.TryGetValue(match.Groups[1].Value, out value))
                {
                    // Only the last missing item is kept. Replacement still goes on, and
                    // Convert.ToString of null gives an empty string.
                    missingItem = match.Groups[1].Value;
                }
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            });

            if (missingItem != null)
            {
                Logger.LogError("Report {0}: rule {1} names item [{2}], which the data lacks", reportName, rule, missingItem);
                return false;
            }

            try
            {
                // DataTable.Compute evaluates the text as a column expression; any result other
                // than boolean true counts as broken. The tests expect "0.3 = 0.1 + 0.2" to hold.
                if (true.Equals(new DataTable().Compute(expression, null)))
                {
                    return true;
                }
                Logger.LogError("Report {0}: rule broken: {1}, values: {2}", reportName, rule, expression);
            }
            catch (Exception ex)
            {
                // A rule that fails to parse or evaluate is logged with its substituted text and
                // counts as broken.
                Logger.LogError("Report {0}: rule {1} NOT evaluated ({2}): {3}", reportName, rule, expression, ex.Message);
            }
            return false;
        }
        #endregion
    }
}
