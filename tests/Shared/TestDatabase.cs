using System;
using System.IO;
using System.Linq;
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace Tests
{
    /// <summary>
    /// The setup the database tests share: the connection to the SQL Server stand-in (SYVORIA_DB_SERVER /
    /// SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD, by default this machine), the code tables of
    /// Settings/FixedConfiguration.xml, and raw statements run through the client like the program's own queries.
    /// </summary>
    internal static class TestDatabase
    {
        private sealed class Raw : QueryEvaluator<NoParameters>
        {
            private readonly string statement;
            public Raw(string statement) { this.statement = statement; }
            protected override string Statement { get { return statement; } }
        }

        private sealed class Text : QueryEvaluator<NoParameters, Text.Row>
        {
            public sealed class Row { public string V { get; set; } }
            private readonly string statement;
            public Text(string statement) { this.statement = statement; }
            protected override string Statement { get { return statement; } }
        }

        public static void Connect()
        {
            DataAccessClient.BreakIn(
                Environment.GetEnvironmentVariable("SYVORIA_DB_SERVER") ?? "(local)",
                Environment.GetEnvironmentVariable("SYVORIA_DB_NAME") ?? "SYVORIA",
                Environment.GetEnvironmentVariable("SYVORIA_DB_USER") ?? "sa",
                Environment.GetEnvironmentVariable("SYVORIA_DB_PASSWORD") ?? "sa");
        }

        /// <summary>The CodeDefinitions node of Settings/FixedConfiguration.xml, found upwards of the test binaries.</summary>
        private static XmlNode CodeDefinitions()
        {
            string settings = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(settings, "Settings", "FixedConfiguration.xml")))
            {
                settings = Path.GetDirectoryName(settings.TrimEnd(Path.DirectorySeparatorChar));
            }
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(settings, "Settings", "FixedConfiguration.xml"));
            return document.SelectSingleNode("/FixedConfiguration/CodeDefinitions");
        }

        /// <summary>The code tables the program reads at start.</summary>
        public static void ImportCodeMaps()
        {
            GenericCodeMap.Import(CodeDefinitions());
        }

        public static void Run(params string[] statements)
        {
            foreach (string s in statements) DataAccessClient.Evaluate(new Raw(s));
        }

        /// <summary>The one string column V of every row.</summary>
        public static string[] Texts(string statement)
        {
            var t = new Text(statement);
            DataAccessClient.Evaluate(t);
            return t.Items.Select(r => r.V).ToArray();
        }
    }
}
