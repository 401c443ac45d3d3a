using System;
using System.IO;
using BRARENIX.Common;
using Newtonsoft.Json;

namespace BRARENIX.DataParser
{
    /// <summary>
    /// Reads and writes the JSON data files.
    /// </summary>
    public static class JSONManager
    {
        /// <summary>
        /// Throws if the file is missing or is not valid JSON, so callers must catch.
        /// </summary>
        public static JSONModel ParseJSONDataFile(string file)
        {
            return JsonConvert.DeserializeObject<JSONModel>(File.ReadAllText(file));
        }

        public static bool GenerateJSONDataFile(JSONModel model, string file)
        {
            // Any write error is logged and reported as false, never thrown.
            try
            {
                File.WriteAllText(file, JsonConvert.SerializeObject(model, Formatting.Indented));
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("Data File NOT Generated: {0}, {1}", file, ex.Message);
                return false;
            }
        }
    }
}
