/*
 * Holds one named list of code values and finds entries either by integer code or by string ID.
 * Both lookups walk the list in order and take the first match, so when there are duplicates the
 * earliest entry wins. GetValue and the indexers throw when nothing matches, while IsDefined
 * answers the same question with a bool, so callers can test first. Only code in the same assembly
 * can create a group.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace MiteVio.DRADEBEX.CoreGadgets.CodeMap
{
    /// <summary>
    /// コード値群
    /// </summary>
    public sealed class GenericCodeGroup : IEnumerable<GenericCodeValue>
    {
        #region Implements IEnumerable<GenericCodeValue>
        /// <summary>
        /// コード値定義を反復子で返却
        /// </summary>
        /// <returns></returns>
        IEnumerator<GenericCodeValue> IEnumerable<GenericCodeValue>.GetEnumerator()
        {
            // Iterates the group's own list, so values come out in the order they were supplied to
            // the constructor.
            foreach (var value in values) yield return value;
        }

        /// <summary>
        /// IEnumerable反復子を返却
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<GenericCodeValue>).GetEnumerator();
        }
        #endregion

        #region Private Field
        /// <summary>
        /// コード値定義が格納されたコンテナ
        /// </summary>
        private List<GenericCodeValue> values;

        /// <summary>
        /// カテゴリー名
        /// </summary>
        private string name;

        /// <summary>
        /// タイトル
        /// </summary>
        private string title;
        #endregion


        #region Public Property
        /// <summary>
        /// コード値
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public GenericCodeValue this[int code]
        {
            // Both indexers simply forward to GetValue, so a missing code or ID throws here as
            // well rather than returning null.
            get { return this.GetValue(code); }
        }

        /// <summary>
        /// コードID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public GenericCodeValue this[string id]
        {
            get { return this.GetValue(id); }
        }

        /// <summary>
        /// カテゴリー名
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title
        {
            get { return title; }
        }
        #endregion


        #region Internal Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カテゴリー名</param>
        /// <param name="title">タイトル</param>
        /// <param name="values">コード値群</param>
        internal GenericCodeGroup(string name, string title, IEnumerable<GenericCodeValue> values)
        {
            this.name = name;
            this.title = title;

            // Copies the supplied sequence into a private list, so later changes to the caller's
            // collection do not alter the group. A null sequence makes this constructor throw.
            this.values = new List<GenericCodeValue>(values);
        }
        #endregion


        #region Public Method
        #region GetValue
        /// <summary>
        /// コード値定義取得
        /// </summary>
        /// <param name="code">コード値</param>
        /// <returns>指定したコード値定義</returns>
        public GenericCodeValue GetValue(int code)
        {
            // Linear search on Code: for a group holding codes 1, 2, 2, a request for 2 returns
            // the first of the two entries with that code.
            GenericCodeValue gcValue = values.Find((value) => value.Code == code);

            // The message names the group, adds the title in full-width parentheses when one
            // exists, and then gives the requested code under the label ID.
            if (gcValue == null)
            {
                // 定義なし
                throw new Exception(
                    string.Format(
                        "コード値の定義が読み込まれていません。" + Environment.NewLine
                        + "Category={0}{1}" + Environment.NewLine
                        + "ID={2}",
                        name,
                        string.IsNullOrEmpty(title) ? string.Empty : "（" + title + "）",
                        code
                    )
                );
            }

            return gcValue;
        }


        /// <summary>
        /// コードID定義取得
        /// </summary>
        /// <param name="id">コードID</param>
        /// <returns>指定したコードID定義</returns>
        public GenericCodeValue GetValue(string id)
        {
            // IDs match without regard to case, so "opened" finds an entry whose Id is "Opened".
            GenericCodeValue gcValue = values.Find((value) => string.Compare(value.Id, id, true) == 0);

            if (gcValue == null)
            {
                // 定義なし
                throw new Exception(
                    string.Format(
                        "コード値の定義が読み込まれていません。" + Environment.NewLine
                        + "Category={0}{1}" + Environment.NewLine
                        + "ID={2}",
                        name,
                        string.IsNullOrEmpty(title) ? string.Empty : "（" + title + "）",
                        id
                    )
                );
            }

            return gcValue;
        }
        #endregion


        #region IsDefined
        /// <summary>
        /// コード値の定義確認
        /// </summary>
        /// <param name="code">コード値</param>
        /// <returns>指定したコード値の定義が存在する場合はtrue、それ以外false</returns>
        public bool IsDefined(int code)
        {
            // Uses the same matching rule as GetValue(int) but without the exception, so a true
            // result means GetValue will succeed for that code.
            return values.Find((value) => value.Code == code) != null;
        }


        /// <summary>
        /// コードIDの定義確認
        /// </summary>
        /// <param name="id">コードID</param>
        /// <returns>指定したコードIDの定義が存在する場合はtrue、それ以外false</returns>
        public bool IsDefined(string id)
        {
            // Uses the same case-insensitive comparison as GetValue(string).
            return values.Find((value) => string.Compare(value.Id, id, true) == 0) != null;
        }
        #endregion
        #endregion
    }
}
