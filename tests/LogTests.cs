/*
 * Checks that Program.Log appends each message as one timestamped line to a file named from the
 * given name and today's date.
 */
using System;
using System.IO;
using Xunit;

namespace DB更新ツール.Tests
{
    public class LogTests
    {
        [Fact]
        public void Appends_timestamped_line_to_dated_file()
        {
            // A new GUID keeps this file apart from other tests' logs and from earlier runs.
            var name = "LogTests" + Guid.NewGuid().ToString("N");
            var path = string.Format("{0}@{1:yyyy-MM-dd}.log", name, DateTime.Now);
            try
            {
                Program.Log(name, "一行目");
                Program.Log(name, "二行目");

                var lines = File.ReadAllLines(path);
                Assert.Equal(2, lines.Length);
                Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3} 一行目$", lines[0]);
                Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3} 二行目$", lines[1]);
            }
            finally
            {
                // Runs even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
