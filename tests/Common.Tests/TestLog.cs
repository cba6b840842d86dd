using System;
using System.IO;
using Xunit;

// The tests share the log file, the cached settings and the SMTP port: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Common.Tests
{
    public static class TestLog
    {
        public static string Read()
        {
            string LogPath = Path.Combine(AppContext.BaseDirectory, "Logs", "testhost.log");

            // FileShare.ReadWrite lets the log be read while the logger still holds it open for
            // writing.
            using (StreamReader Reader = new StreamReader(new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return Reader.ReadToEnd();
            }
        }
    }
}
