/*
 * Holds one key's value from a section of an INI-style profile file, together with a Modified flag
 * that the Value setter sets and a successful Save clears. Save writes through the Windows
 * WritePrivateProfileString call and only then updates the value held in memory.
 */
using System;
using System.IO;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    public sealed class PrivateProfileValue
    {
        private string dataSourcePath;
        private string ownerSection;
        private string key;
        private string value;
        private Boolean modified;

        public string Key
        {
            get
            {
                return key;
            }
        }

        public string Value
        {
            get
            {
                return value;
            }

            set
            {
                this.value = value;
                // Every assignment marks the value as modified, even one that sets the value it
                // already had.
                modified = true;
            }
        }

        public Boolean Modified
        {
            get
            {
                return modified;
            }
        }

        public PrivateProfileValue(string dataSourcePath, string ownerSection, string key, string value)
            : this(dataSourcePath, ownerSection, key, value, false)
        {
        }

        /// <summary>
        /// Passing true creates a value that counts as unsaved from the start.
        /// </summary>
        public PrivateProfileValue(string dataSourcePath, string ownerSection, string key, string value, Boolean modified)
        {
            this.dataSourcePath  = dataSourcePath;
            this.ownerSection    = ownerSection;
            this.key             = key;
            this.value           = value;
            this.modified        = modified;
        }

                
        public override string ToString()
        {
            return value;
        }            


        /// <summary>
        /// Writes the given value, which need not be the current Value. A missing file raises
        /// FileNotFoundException before anything is written. If the write call throws, a warning is
        /// shown and both the value and Modified stay as they were.
        /// </summary>
        public void Save(string value)
        {
            if (!File.Exists(dataSourcePath))
            {
                throw new FileNotFoundException(String.Format("指定された設定ファイルは存在しません。{0,2}File={1}", Environment.NewLine, dataSourcePath));
            }

            try
            {
                Kernel32.WritePrivateProfileString(ownerSection, key, value, dataSourcePath);
                this.value = value;
                modified = false;
            }
            catch
            {
                PrimaryGears.ShowWarning("", "システムの状態ファイル（APPSTATUS.dat）への書込み時にエラーが発生したため、状態は保存されませんでした。");
            }
        }

        /// <summary>
        /// Writes the current Value and clears Modified.
        /// </summary>
        public void Save()
        {
            Save(value);
        }
    }
}
