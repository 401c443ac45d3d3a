using System.Collections.Generic;
using System.Diagnostics;
using BRARENIX.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRARENIX.Tests
{
    public class CommonTests
    {
        [Fact]
        public void LoggerFormatsAndRoutesByType()
        {
            var logged = new List<string>();
            Logger.InitLogger((message, logType) => logged.Add(string.Format("{0}:{1}", logType, message)));

            Logger.Log("read {0}", "a");
            Logger.LogWarn("{0} of {1}", 1, 2);
            // A message with no arguments must keep its braces, so it cannot go through
            // string.Format.
            Logger.LogError("no {braces} formatted");
            Logger.LogSuccess("done");

            Assert.Equal(new[] { "Info:read a", "Warn:1 of 2", "Error:no {braces} formatted", "Success:done" }, logged);
        }

        [Fact]
        public void ParentOfAStartedProcessIsThisProcess()
        {
            // Relies on the sleep command being on the path. UseShellExecute is false so that this
            // process is the direct parent.
            using (var child = Process.Start(new ProcessStartInfo("sleep", "5") { UseShellExecute = false }))
            {
                Assert.Equal(Process.GetCurrentProcess().Id, child.Parent().Id);
                child.Kill();
            }
        }
    }
}
