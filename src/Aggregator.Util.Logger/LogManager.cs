/*
 * Records exceptions for the program. Each one is timestamped, kept in a list in memory, written
 * to the trace output and appended to a log file. LogManager holds the one shared logger and fixes
 * its file path under the user's application data folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Aggregator.Util.Logger
{
    /// <summary>The program's error log: kept in memory for the logs window and appended to a file.</summary>
    public class ErrorLogger
    {
        private readonly List<string> errors = new List<string>();

        public string FilePath { get; set; }

        public IEnumerable<string> Errors
        {
            // Gives a copy taken under the lock, so callers can enumerate it while other threads
            // keep logging.
            get { lock (errors) return errors.ToArray(); }
        }

        public void LogException(Exception ex)
        {
            string line = string.Format("{0}: {1}", DateTime.Now, ex);
            lock (errors)
            {
                errors.Add(line);
                Trace.TraceError(line);
                try
                {
                    // Only IO errors are caught here; any other failure of the file write leaves
                    // this method after the entry is already in memory.
                    Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                    File.AppendAllText(FilePath, line + Environment.NewLine);
                }
                catch (IOException)
                {
                    // The in-memory log still has the entry.
                }
            }
        }
    }

    public static class LogManager
    {
        private static readonly ErrorLogger logger = new ErrorLogger
            {
                FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                        "FBReader", "errors.log")
            };

        public static ErrorLogger Logger
        {
            get { return logger; }
        }
    }
}
