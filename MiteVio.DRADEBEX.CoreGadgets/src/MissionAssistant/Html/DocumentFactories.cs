/*
 * Keeps a process-wide registry of DocumentFactory objects, each built from the text of a template
 * file read as Shift-JIS and stored with that file's path. LoadTemplate parses one file and
 * replaces the entry with the same TemplateId or appends a new one. LoadTemplates does this for
 * every .wtx file under a folder, including subfolders. Factories can be fetched by TemplateId or
 * by list position, and GetTemplateOf reads the source file's text again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html
{
    public static class DocumentFactories
    {
        /// <summary>
        /// The list is in load order, which is what GetFactoryOfIndex counts. Reloading an existing
        /// id replaces the entry in place, so its position does not change.
        /// </summary>
        private static List<Unit> factoryPrototypes = new List<Unit>();


        /// <summary>
        /// Returns the new factory's TemplateId, or null when reading or parsing fails. The failure
        /// is logged, not thrown.
        /// </summary>
        public static String LoadTemplate(String filePath)
        {
            String uniqueId = null;

            try
            {
                DocumentFactory factory = new DocumentFactory(ExtractFileData(filePath));

                // Ids are compared with String.Equals, which is case-sensitive. A different file
                // that declares an already loaded id takes over that entry, and the entry's path
                // then points to the new file.
                Int32 preLoadedFactoryIndex = factoryPrototypes.FindIndex(unit => unit.Factory.TemplateId.Equals(factory.TemplateId));
                if (preLoadedFactoryIndex != -1)
                {
                    ///// 再読込
                    factoryPrototypes[preLoadedFactoryIndex] = new Unit(filePath, factory);
                }
                else
                {
                    ///// 新規登録
                    factoryPrototypes.Add(new Unit(filePath, factory));
                }
                uniqueId = factory.TemplateId;
            }
            catch (Exception fault)
            {
                LogSender.SendTraceLog(TraceType.Error, fault);
            }

            return uniqueId;
        }


        public static void LoadTemplates(String folderPath)
        {
            // A folder that does not exist loads nothing and reports nothing.
            if (Directory.Exists(folderPath))
            {
                String[] templatePaths = Directory.GetFiles(folderPath, "*.wtx", SearchOption.AllDirectories);

                foreach (String filePath in templatePaths)
                {
                    LoadTemplate(filePath);
                }
            }
        }

        /// <summary>
        /// Throws when the id has not been loaded, whereas GetTemplateOf returns null for the same
        /// case.
        /// </summary>
        public static DocumentFactory GetFactoryOf(String templateId)
        {
            Unit unit = factoryPrototypes.Find(unit_ => unit_.Factory.TemplateId.Equals(templateId));

            if (unit == null)
            {
                throw new Exception(String.Format("HTMLテンプレート ID={0} は読み込まれていません。", templateId));
            }
            return unit.Factory;
        }

        public static DocumentFactory GetFactoryOfIndex(Int32 index)
        {
            if (index < 0 || index >= factoryPrototypes.Count)
            {
                throw new Exception("要求されたインデックスに対応する数のHTMLテンプレートは読み込まれていません。");
            }
            return factoryPrototypes[index].Factory;
        }


        /// <summary>
        /// Reads the file from disk on every call. Edits made after loading show up here, while the
        /// registered factory stays as it was parsed.
        /// </summary>
        internal static String GetTemplateOf(String templateId)
        {
            try
            {
                Unit unit = factoryPrototypes.Find(unit_ =>  unit_.Factory.TemplateId.Equals(templateId));
                if (unit != null)
                {
                    return ExtractFileData(unit.SourcePath);
                }
            }
            catch (Exception fault)
            {
                LogSender.SendTraceLog(TraceType.Error, fault);
            }
            return null;
        }

        private static String ExtractFileData(String filePath)
        {
            // FileShare.Read lets other readers open the file while it is being read, but not
            // writers.
            using (StreamReader reader = new StreamReader(File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                return reader.ReadToEnd();
            }
        }


        private sealed class Unit
        {
            private String sourcePath;
            private DocumentFactory factory;

            public String SourcePath
            {
                get
                {
                    return sourcePath;
                }
            }

            public DocumentFactory Factory
            {
                get
                {
                    return factory;
                }
            }

            public Unit(String sourcePath, DocumentFactory factory)
            {
                this.sourcePath = sourcePath;
                this.factory    = factory;
            }
        }
    }
}
