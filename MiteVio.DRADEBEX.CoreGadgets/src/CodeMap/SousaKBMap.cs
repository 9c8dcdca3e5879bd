/*
 * Typed view over the SousaKB group of GenericCodeMap: the group is fetched once, on first use of
 * the class, and every lookup casts its entries to SousaKBValue.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap {
    /// <summary>
    ///  操作区分コードの定義・初期化処理/参照処理を受け持ちます。
    /// </summary>
    public static class SousaKBMap {

        private static GenericCodeGroup m_group;

        /// <summary>操作区分コード値全体（操作区分コード値）</summary>
        public static IEnumerable<SousaKBValue> Values {
            get {
            	foreach (GenericCodeValue m_value in m_group)
            	{
            		// Entries that are not SousaKBValue come out as null.
            		yield return m_value as SousaKBValue;
            	}
            }
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        static SousaKBMap() {
            // Runs once; if GenericCodeMap has not imported SousaKB yet, GroupOf throws, the type
            // fails to initialise and stays unusable. A later Import does not refresh this cached
            // group.
            m_group = GenericCodeMap.GroupOf("SousaKB");
        }

        /// <summary>
        /// <paramref name="code"/> から操作区分を取得します。
        /// </summary>
        /// <param name="code">コード</param>
        /// <returns>操作区分（操作区分コード値）</returns>
        public static SousaKBValue GetValue(int code) {
            return m_group.GetValue(code) as SousaKBValue;
        }


        /// <summary>
        /// <paramref name="id"/>から操作区分を取得します。
        /// </summary>
        /// <param name="id">ＩＤ（文字列）</param>
        /// <returns>操作区分（操作区分コード値）</returns>
        public static SousaKBValue GetValue(string id) {
            return m_group.GetValue(id) as SousaKBValue;
        }

        /// <summary>
        /// 指定した表示フラグから、操作区分を取得します。
        /// </summary>
        /// <param name="strParamHyoujiFlag">表示フラグのID</param>
        /// <returns>操作区分のValueの配列</returns>
        public static SousaKBValue[] GetValuesOfHyoujiFlag(string strParamHyoujiFlag)
        {
            List<SousaKBValue> objReturnList = new List<SousaKBValue>();

            foreach (GenericCodeValue objValue in m_group)
            {
                SousaKBValue objTempValue = objValue as SousaKBValue;
                // Compares HyoujiFlag ids ignoring case, so "a" matches "A"; an empty array is
                // returned when nothing matches.
                if (string.Compare(objTempValue.HyoujiFlag.Id, strParamHyoujiFlag, true) == 0)
                {
                    objReturnList.Add(objTempValue);
                }
            }

            return objReturnList.ToArray();
        }
    }
}
