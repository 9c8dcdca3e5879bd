// Stand-in for Enterprise Library's Microsoft.Practices.EnterpriseLibrary.Common.Configuration
// (not served by any registry). Only what 017 LogSender calls: ConfigurationSourceFactory.Create().
// The source is the running program's own .config file.
using System;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>A place the logging settings are read from.</summary>
    public interface IConfigurationSource
    {
        /// <summary>The XML element of the named section, or null when the source has none.</summary>
        XmlElement GetSection(string sectionName);
    }

    /// <summary>The program's .config file (AppDomain configuration file).</summary>
    public class SystemConfigurationSource : IConfigurationSource
    {
        public XmlElement GetSection(string sectionName)
        {
            string path = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
            {
                return null;
            }
            XmlDocument document = new XmlDocument();
            document.Load(path);
            return document.DocumentElement == null ? null : document.DocumentElement[sectionName];
        }
    }

    public static class ConfigurationSourceFactory
    {
        public static IConfigurationSource Create()
        {
            return new SystemConfigurationSource();
        }
    }
}
