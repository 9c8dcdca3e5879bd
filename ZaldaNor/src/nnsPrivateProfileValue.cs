/*
 * Holds one key and value from a private-profile settings file, together with that file's path and
 * the key's section. It tracks whether the value was changed in memory. Assigning Value marks the
 * entry modified, and a completed Save or SaveWithDelete writes it through
 * WritePrivateProfileString and clears the flag. SaveWithDelete treats the string "-1" as a
 * request to remove the key from the file.
 */
using System;
using System.IO;

namespace ZaldaNor
{
    /// <summary>
    /// 共通コンポーネント「PrivateProfile値クラス」
    /// </summary>
    public sealed class nnsPrivateProfileValue
    {
        /// <summary>
        /// The path and section are set only by the constructors and are read only by the save
        /// methods.
        /// </summary>
        private string m_dataSourcePath;  // 読込んだPrivateProfieファイルのパス
        private string m_ownerSection;    // セクション
        private string m_Key;             // キー
        private string m_Value;           // 値
        /// <summary>
        /// Only the constructor that takes an index sets this field; the other constructors leave
        /// it at 0.
        /// </summary>
        private int m_Index;              // Index
        private bool m_IsModified;        // 入力値が更新されたかどうか

        /// <summary>
        /// キー
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public string Key
        {
            get
            {
                return m_Key;
            }
        }

        /// <summary>
        /// 値
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Every assignment sets the flag, even one that writes the same string.
                m_Value = value;
                m_IsModified = true;
            }
        }

        /// <summary>
        /// Index
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public int Index
        {
            get
            {
                return m_Index;
            }
        }

        /// <summary>
        /// 更新フラグ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public bool Modified
        {
            get
            {
                return m_IsModified;
            }
        }

        /// <summary>
        /// ToString（オーバーライド）
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return m_Value;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public nnsPrivateProfileValue(string strParamDataSourcePath, string strParamOwnerSection, string strParamKey, string strParamValue) : this(strParamDataSourcePath, strParamOwnerSection, strParamKey, strParamValue, false)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strParamDataSourcePath">ファイルパス</param>
        /// <param name="strParamOwnerSection">設定セクション</param>
        /// <param name="strParamKey">キー</param>
        /// <param name="strParamValue">値</param>
        /// <param name="blnParamIsModified">更新しているかどうか</param>
        public nnsPrivateProfileValue(string strParamDataSourcePath, string strParamOwnerSection, string strParamKey, string strParamValue, bool blnParamIsModified)
        {
            this.m_dataSourcePath = strParamDataSourcePath;
            this.m_ownerSection = strParamOwnerSection;
            this.m_Key = strParamKey;
            this.m_Value = strParamValue;
            this.m_IsModified = blnParamIsModified;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="intParamIndex">Index</param>
        /// <param name="strParamDataSourcePath">ファイルパス</param>
        /// <param name="strParamOwnerSection">設定セクション</param>
        /// <param name="strParamKey">キー</param>
        /// <param name="strParamValue">値</param>
        /// <param name="blnParamIsModified">更新しているかどうか</param>
        public nnsPrivateProfileValue(int intParamIndex, string strParamDataSourcePath, string strParamOwnerSection, string strParamKey, string strParamValue, bool blnParamIsModified)
        {
            this.m_dataSourcePath = strParamDataSourcePath;
            this.m_ownerSection = strParamOwnerSection;
            this.m_Key = strParamKey;
            this.m_Value = strParamValue;
            this.m_IsModified = blnParamIsModified;
            this.m_Index = intParamIndex;
        }

        /// <summary>
        /// 指定の値をファイルへ保存する。
        /// </summary>
        /// <param name="strParamValue">値</param>
        /// <exception cref="FileNotFoundException"></exception>
        /// <exception cref="Exception"></exception>
        public void Save(string strParamValue)
        {
            // 指定された設定ファイルがない場合は、失敗
            if (!File.Exists(m_dataSourcePath))
            {
                throw new FileNotFoundException(string.Format("指定された設定ファイルは存在しません。{0,2}File={1}", Environment.NewLine, m_dataSourcePath));
            }

            try
            {
                // WritePrivateProfileString returns zero on failure, which becomes false here and
                // leads to the IOException.
                if (!Convert.ToBoolean(nnsKernel32.WritePrivateProfileString(m_ownerSection, m_Key, strParamValue, m_dataSourcePath)))
                {
                    throw new IOException();
                }
                // The in-memory value and flag change only after the write succeeds, so on failure
                // the entry stays marked modified.
                m_Value = strParamValue;
                this.m_IsModified = false;
            }
            catch
            {
                // Any failure inside the try, including the IOException above, is replaced by this
                // single Exception carrying its own message.
                throw new Exception("システムの状態ファイル（APPSTATUS.dat）への書込み時にエラーが発生したため、状態は保存されませんでした。");
            }
        }

        /// <summary>
        /// 指定の値をファイルへ保存する。
        /// </summary>
        /// <param name="strParamValue">値</param>
        /// <exception cref="FileNotFoundException"></exception>
        /// <exception cref="Exception"></exception>
        public void SaveWithDelete(string strParamValue)
        {
            // 指定された設定ファイルがない場合は、失敗
            if (!File.Exists(m_dataSourcePath))
            {
                throw new FileNotFoundException(string.Format("指定された設定ファイルは存在しません。{0,2}File={1}", Environment.NewLine, m_dataSourcePath));
            }

            try
            {
                // 値が"-1"の場合は設定値を削除
                if (strParamValue.Equals("-1"))
                {
                    // 設定値を削除
                    nnsKernel32.WritePrivateProfileString(m_ownerSection, m_Key, null, m_dataSourcePath);
                }
                else
                {
                    // 設定値を更新
                    nnsKernel32.WritePrivateProfileString(m_ownerSection, m_Key, strParamValue, m_dataSourcePath);
                }
                // 変数を更新して正常終了
                m_Value = strParamValue;
                // After a deletion the in-memory value stays "-1", so a later SaveWithDelete()
                // deletes again rather than writing.
                this.m_IsModified = false;
            }
            catch
            {
                throw new Exception("システムの状態ファイル（APPSTATUS.dat）への書込み時にエラーが発生したため、状態は保存されませんでした。");
            }
        }

        /// <summary>
        /// プロパティで指定された値をファイルへ保存する。
        /// </summary>
        public void Save()
        {
            // Writes the current in-memory value, for example one assigned through Value, and
            // clears Modified on success.
            Save(this.m_Value);
        }

        /// <summary>
        /// プロパティで指定された値をファイルへ保存する。
        /// 設定値が"-1"の場合は設定値を削除する。
        /// </summary>
        public void SaveWithDelete()
        {
            // If the current value is "-1", the key is removed from the file instead of written.
            SaveWithDelete(this.m_Value);
        }
    }
}
