// Stand-in for Enterprise Library's Microsoft.Practices.EnterpriseLibrary.Logging (not served by any
// registry). Only what 017 LogSender and SystemLogData use: LogEntry and Logger.Write.
// Logger.Write routes the entry by its categories (loggingConfiguration/categorySources of the
// program's .config) and appends it to the text file of each file listener; a category the
// configuration lacks goes nowhere. Message-queue listeners are not written by this stand-in.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>One log entry.</summary>
    public class LogEntry
    {
        public DateTime TimeStamp { get; set; }
        public ICollection<string> Categories { get; set; } = new List<string>();
        public TraceEventType Severity { get; set; } = TraceEventType.Information;
        public string Message { get; set; }
        public int EventId { get; set; }
        public IDictionary<string, object> ExtendedProperties { get; set; } = new Dictionary<string, object>();

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.AppendFormat("{0:yyyy/MM/dd HH:mm:ss.fff} [{1}] {2} EventId={3}{4}",
                              TimeStamp, Severity, string.Join(",", Categories ?? new string[0]), EventId, Environment.NewLine);
            foreach (KeyValuePair<string, object> property in ExtendedProperties)
            {
                text.AppendFormat("{0}: {1}{2}", property.Key, property.Value, Environment.NewLine);
            }
            text.Append(Message).Append(Environment.NewLine);
            return text.ToString();
        }
    }

    public static class Logger
    {
        private static readonly object gate = new object();
        private static LoggingSettings settings;
        private static bool loaded;

        /// <summary>Writes the entry to every file listener of its categories.</summary>
        public static void Write(LogEntry log)
        {
            lock (gate)
            {
                if (!loaded)
                {
                    settings = LoggingSettings.GetLoggingSettings(ConfigurationSourceFactory.Create());
                    loaded = true;
                }
                if (settings == null || log.Categories == null)
                {
                    return;
                }

                HashSet<string> written = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (string category in log.Categories)
                {
                    foreach (string name in settings.GetListenerNames(category))
                    {
                        FlatFileTraceListenerData file = settings.TraceListeners.Get(name.Trim()) as FlatFileTraceListenerData;
                        if (file == null || string.IsNullOrEmpty(file.FileName) || !written.Add(file.Name))
                        {
                            continue;
                        }
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file.FileName.Replace('\\', Path.DirectorySeparatorChar));
                        string folder = Path.GetDirectoryName(path);
                        if (!string.IsNullOrEmpty(folder))
                        {
                            Directory.CreateDirectory(folder);
                        }
                        File.AppendAllText(path, log.ToString(), Encoding.UTF8);
                    }
                }
            }
        }
    }
}
