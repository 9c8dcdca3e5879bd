/*
 * Holds one section of key=value settings text as a dictionary from trimmed key to value object,
 * each numbered in the order its line was accepted. Lookups by key fall back to a few built-in
 * defaults, which are added to the map on first use, and throw for any other missing key; lookups
 * by number scan the entries linearly. Value objects are shared, so a change made through one
 * returned object is seen by every later lookup of that key.
 */
using System;
using System.Collections.Generic;
 
namespace ZaldaNor
{
    /// <summary>
    /// セクション単位でのキーと値を保存するクラス
    /// </summary>
    public sealed class nnsPrivateProfileValueMap
    {
        #region プロパティ

        /// <summary>
        /// データ保存先パスを取得します。
        /// </summary>
        /// <value>データ保存先パスを取得します。</value>
        public string DataSourcePath
        {
            get { return dataSourcePath; }
        }
        /// <summary>
        /// セクション名を取得します。
        /// </summary>
        /// <value>セクション名。</value>
        public string SectionName
        {
            get { return sectionName; }
        }
        /// <summary>
        /// セクションインデックスを取得します。
        /// </summary>
        /// <value>セクションインデックス</value>
        public int SectionIndex
        {
            // Set only by the constructor that takes an index; the other constructors leave it at
            // 0.
            get { return sectionIndex; }
        }

        /// <summary>
        /// Goes through GetValue(string), so defaults apply and unknown keys throw just as they do
        /// there.
        /// </summary>
        public nnsPrivateProfileValue this[string key]
        {
            get { return GetValue(key); }
        }
        public IEnumerable<nnsPrivateProfileValue> Values
        {
            // Returns the dictionary's live value collection, which also holds defaults and
            // entries added by SetValue after loading.
            get { return valueMap.Values; }
        }
        #endregion

        #region メンバ

        /// <summary>
        /// データ保存先パスを格納します。
        /// </summary>
        private string dataSourcePath;
        /// <summary>
        /// セクション名。
        /// </summary>
        private string sectionName;
        /// <summary>
        /// セクションインデックス
        /// </summary>
        private int sectionIndex;

        /// <summary>
        /// 値マップです。
        /// </summary>
        private Dictionary<string, nnsPrivateProfileValue> valueMap = new Dictionary<string, nnsPrivateProfileValue>();


        #endregion

        #region コンストラクタ

        /// <summary>
        /// nnsPrivateProfileValueMapクラスのインスタンスを作成します。
        /// </summary>
        /// <param name="dataSourcePath">データ保存先パス。</param>
        /// <param name="sectionName">セクション名。</param>
        /// <param name="sources">ソース。</param>
        /// <overloads>nnsPrivateProfileValueMapクラスのインスタンスを作成します。</overloads>
        /// <remarks>
        /// このメソッドは変更されたインスタンスを作成しません。
        /// </remarks>
        public nnsPrivateProfileValueMap(string dataSourcePath, string sectionName, IEnumerable<string> sources)
            : this(dataSourcePath, sectionName, sources, false) { }

        /// <summary>
        /// nnsPrivateProfileValueMapクラスのインスタンスを作成します。
        /// </summary>
        /// <param name="dataSourcePath">データ保存先パス。</param>
        /// <param name="sectionName">セクション名。</param>
        /// <param name="sources">ソース。</param>
        /// <param name="modified">変更されたインスタンスかどうか</param>
        /// <remarks>
        /// このメソッドはmodifiedがtrueの場合、変更されたインスタンスを作成します。
        /// </remarks>
        public nnsPrivateProfileValueMap(string dataSourcePath, string sectionName, IEnumerable<string> sources, bool modified)
        {
            // Counts only accepted lines, so a line with no '=' splits into one part, is skipped
            // and takes no number; lines "a=1", "comment", "b=2" give a index 0 and b index 1.
            int i = 0;
            foreach (string source in sources)
            {
                string[] keyValueData = source.Split('=');

                if (keyValueData.Length >= 2)
                {
                    if (keyValueData.Length > 2)
                        keyValueData[1] = "=" + keyValueData[2];
                    // Keys and values are trimmed of spaces and tabs only; a repeated key makes
                    // Dictionary.Add throw ArgumentException, which ends the load.
                    valueMap.Add(keyValueData[0].Trim(' ', '\t'),
                        new nnsPrivateProfileValue(i, dataSourcePath, sectionName, keyValueData[0].Trim(' ', '\t'), keyValueData[1].Trim(' ', '\t'), modified));

                    i++;
                }
            }
            // The path and section are stored after the loop, but each value has already received
            // them as arguments.
            this.dataSourcePath = dataSourcePath;
            this.sectionName = sectionName;
        }

        /// <summary>
        /// nnsPrivateProfileValueMapクラスのインスタンスを作成します。
        /// </summary>
        /// <param name="index">セクションインデックス</param>
        /// <param name="dataSourcePath">データ保存先パス。</param>
        /// <param name="sectionName">セクション名。</param>
        /// <param name="sources">ソース。</param>
        public nnsPrivateProfileValueMap(int index, string dataSourcePath, string sectionName, IEnumerable<string> sources)
            : this(dataSourcePath, sectionName, sources, false)
        {
            // Runs after the chained constructor has loaded the entries, always with modified set
            // to false.
            sectionIndex = index;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// キーが存在するかどうかを判定します。
        /// </summary>
        /// <param name="key">キー</param>
        /// <returns>true:キーあり false:キーなし</returns>
        public bool ContainsKey(string key)
        {
            return valueMap.ContainsKey(key);
        }
        /// <summary>
        /// キーを指定して、値を保存したキー値情報を取得します。
        /// </summary>
        /// <param name="key">キー。</param>
        /// <returns>値を保存したキー値情報。</returns>
        public nnsPrivateProfileValue GetValue(string key)
        {
            nnsPrivateProfileValue resultPrivateProfileValue;
            // A missing key is filled only for PosX, PosY, Width, Height and Syumoku, each with
            // fixed text; a first GetValue("Width") on a section without it adds and returns
            // "392", and later calls find that same entry.
            if (!this.valueMap.TryGetValue(key, out resultPrivateProfileValue))
            {
                // 設定ファイルにキー項目がないケースは下記のデフォルト値を使用する。
                switch (key)
                {
                    case "PosX":
                        {
                            // Defaults are created with this map's path and section and are added
                            // to the map, so later lookups and Values include them as if read from
                            // the file.
                            resultPrivateProfileValue = new nnsPrivateProfileValue(this.dataSourcePath, this.sectionName, key, "60");
                            this.valueMap.Add(key, resultPrivateProfileValue);
                        }
                        break;
                    case "PosY":
                        {
                            resultPrivateProfileValue = new nnsPrivateProfileValue(this.dataSourcePath, this.sectionName, key, "15");
                            this.valueMap.Add(key, resultPrivateProfileValue);
                        }
                        break;
                    case "Width":
                        {
                            resultPrivateProfileValue = new nnsPrivateProfileValue(this.dataSourcePath, this.sectionName, key, "392");
                            this.valueMap.Add(key, resultPrivateProfileValue);
                        }
                        break;
                    case "Height":
                        {
                            resultPrivateProfileValue = new nnsPrivateProfileValue(this.dataSourcePath, this.sectionName, key, "100");
                            this.valueMap.Add(key, resultPrivateProfileValue);
                        }
                        break;
                    case "Syumoku":
                        {
                            // "Syumoku"の設定がない場合は0(排他選択）とする
                            resultPrivateProfileValue = new nnsPrivateProfileValue(this.dataSourcePath, this.sectionName, key, "0");
                            this.valueMap.Add(key, resultPrivateProfileValue);
                        }
                        break;
                    default:
                        // Any other missing key throws a plain Exception naming the section and
                        // key; matching is case-sensitive because the dictionary uses the default
                        // string comparer.
                        throw new Exception(string.Format("設定ファイル内のセクションにキーが存在しません。{0,2}Section={1}{0,1}Key={2}", Environment.NewLine, this.sectionName, key));
                }
            }
            // Both paths read back from the dictionary, so the object returned is the stored one.
            return this.valueMap[key];
        }

        /// <summary>
        /// インデックスを指定して、値を保存したキー値情報を取得します。
        /// </summary>
        /// <param name="index">インデックス。</param>
        /// <returns>値を保存したキー値情報。</returns>
        public string GetValue(int index)
        {
            // Returns an empty string when no entry has the index, which cannot be told apart from
            // an entry whose value is empty.
            string resultValue = string.Empty;

            // Linear scan that stops at the first match; entries loaded from text have indexes 0
            // to n-1 in line order.
            foreach (string key in this.valueMap.Keys)
            {
                if (this.valueMap[key].Index.Equals(index))
                {
                    resultValue = this.valueMap[key].Value;
                    break;
                }
            }

            return resultValue;
        }

        /// <summary>
        /// インデックスを指定して、キー項目を返す
        /// </summary>
        /// <param name="index">インデックス。</param>
        /// <returns>値を保存したキー値情報。</returns>
        public string GetKey(int index)
        {
            // Same scan as GetValue(int) but returns the key; an empty string means no entry has
            // that index.
            string resultKey = string.Empty;

            foreach (string key in this.valueMap.Keys)
            {
                if (this.valueMap[key].Index.Equals(index))
                {
                    resultKey = this.valueMap[key].Key;
                    break;
                }
            }

            return resultKey;
        }

        public int ValueCount
        {
            // Counts defaults and SetValue additions as well as loaded lines.
            get { return valueMap.Keys.Count; }
        }


        /// <summary>
        /// キーを指定して、キー値情報に保存した値を設定します。
        /// </summary>
        /// <param name="key">キー。</param>
        /// <param name="value">保存する値。</param>
        public void SetValue(string key, string value)
        {
            nnsPrivateProfileValue privateProfileValue;
            // An existing entry is changed in place, so objects already handed out see the new
            // value; a missing key is added, unlike GetValue, which throws for keys without a
            // default.
            if (this.valueMap.TryGetValue(key, out privateProfileValue))
            {
                privateProfileValue.Value = value;
            }
            else
            {
                this.valueMap.Add(key, new nnsPrivateProfileValue(this.dataSourcePath, this.sectionName, key, value));
            }
        }
        #endregion
    }
}
