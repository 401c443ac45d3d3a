using System.IO;
using BRARENIX.Common;
using Newtonsoft.Json;

namespace BRARENIX.DataParser
{
    /// <summary>
    /// Reads a report's definition from the parser files folder.
    /// </summary>
    public class ConfigParser
    {
        public JSONConfig ParseConfigFile(string reportName)
        {
            var file = Path.Combine(Folders.ParserFilesFolder, reportName + ".config");
            var config = JsonConvert.DeserializeObject<JSONConfig>(File.ReadAllText(file));
            Logger.Log("Parsed Config File: {0}", file);
            return config;
        }
    }
}
