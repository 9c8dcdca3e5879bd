// Stand-in for Enterprise Library's Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
// (not served by any registry). Only what 017 LogSender calls: LoggingSettings.GetLoggingSettings,
// TraceListeners.Get and MsmqTraceListenerData.QueuePath, plus the text-file listener Logger.Write uses.
//
// The section in the program's .config (declared with System.Configuration.IgnoreSection so that
// ConfigurationManager leaves it alone):
//   <loggingConfiguration>
//     <listeners>
//       <add name="ToLogFile" fileName="Logs\SYVORIA.log" />          text log (path relative to the program)
//       <add name="ToMessageQueue" queuePath=".\Private$\SYVORIA" />  message-queue settings
//     </listeners>
//     <categorySources>
//       <add name="AppGeneric" listeners="ToLogFile" />                 category -> listeners (comma separated)
//     </categorySources>
//   </loggingConfiguration>
using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    /// <summary>One listener of the configuration.</summary>
    public class TraceListenerData
    {
        public string Name { get; set; }
    }

    /// <summary>A listener that appends entries to a text file.</summary>
    public class FlatFileTraceListenerData : TraceListenerData
    {
        public string FileName { get; set; }
    }

    /// <summary>A listener that sends entries to a message queue.</summary>
    public class MsmqTraceListenerData : TraceListenerData
    {
        public string QueuePath { get; set; }
    }

    public class TraceListenerDataCollection
    {
        private readonly Dictionary<string, TraceListenerData> items = new Dictionary<string, TraceListenerData>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The listener of that name, or null.</summary>
        public TraceListenerData Get(string name)
        {
            TraceListenerData data;
            return items.TryGetValue(name, out data) ? data : null;
        }

        internal void Add(TraceListenerData data)
        {
            items[data.Name] = data;
        }
    }

    public class LoggingSettings
    {
        public const string SectionName = "loggingConfiguration";

        private readonly TraceListenerDataCollection traceListeners = new TraceListenerDataCollection();
        private readonly Dictionary<string, string[]> categorySources = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public TraceListenerDataCollection TraceListeners
        {
            get { return traceListeners; }
        }

        /// <summary>The listener names of a category; an empty array when the configuration lacks it.</summary>
        public string[] GetListenerNames(string category)
        {
            string[] names;
            return categorySources.TryGetValue(category, out names) ? names : new string[0];
        }

        /// <summary>Reads the section; null when the source has no logging section.</summary>
        public static LoggingSettings GetLoggingSettings(IConfigurationSource configurationSource)
        {
            XmlElement section = configurationSource.GetSection(SectionName);
            if (section == null)
            {
                return null;
            }

            LoggingSettings settings = new LoggingSettings();
            foreach (XmlElement add in section.SelectNodes("listeners/add"))
            {
                if (add.HasAttribute("queuePath"))
                {
                    settings.traceListeners.Add(new MsmqTraceListenerData { Name = add.GetAttribute("name"), QueuePath = add.GetAttribute("queuePath") });
                }
                else
                {
                    settings.traceListeners.Add(new FlatFileTraceListenerData { Name = add.GetAttribute("name"), FileName = add.GetAttribute("fileName") });
                }
            }
            foreach (XmlElement add in section.SelectNodes("categorySources/add"))
            {
                settings.categorySources[add.GetAttribute("name")] =
                    add.GetAttribute("listeners").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            return settings;
        }
    }
}
