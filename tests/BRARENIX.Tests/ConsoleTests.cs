using System;
using System.IO;
using System.Reflection;
using BRARENIX.Common;
using Xunit;

namespace BRARENIX.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void MainReadsTheSampleConfig()
        {
            var output = new StringWriter();
            var console = System.Console.Out;
            // Output is redirected so Main's lines can be read, and the finally block restores it
            // even if Main throws.
            System.Console.SetOut(output);
            try
            {
                // Main is non-public, so it is reached through reflection and given an empty
                // argument array.
                typeof(BRARENIX.Console.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                System.Console.SetOut(console);
            }

            var lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.EndsWith(@"jsonparsed\G4B-3.OUT", lines[0]);
            Assert.Equal(string.Format("Parsed Config File: {0}", Path.Combine(Folders.ParserFilesFolder, "G4B-3.config")), lines[1]);
        }
    }
}
