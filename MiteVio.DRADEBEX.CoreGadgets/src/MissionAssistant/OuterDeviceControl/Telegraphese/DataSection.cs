using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese
{
    /// <summary>
    /// 外部デバイスへ転送するデータのセクションを表現する抽象クラスです。
    /// <para>
    ///     Telegrapheseフォーマットファイル中のデータ抽出パートで定義されているヘッダー、ボディー、
    ///     フッター等のセクションを構成するデータ項目を管理するクラスの、共通部分を集めたものです。
    /// </para>
    /// </summary>
    public abstract class DataSection : IEnumerable<IElement>
    {
        /// <summary>
        /// 値要素の追加・削除に関する属性値を参照、設定します。
        /// </summary>
        internal bool AllowUserEdit
        {
            get { return allowUserEdit; }
            set { allowUserEdit = value; }
        }

        /// <summary>
        /// 子要素を格納するリストを参照、設定します。
        /// </summary>
        protected List<IElement> Elements
        {
            get { return elements; }
            set { elements = value; }
        }

        /// <summary>
        /// 指定したインデックスに格納されている子要素を取得します。
        /// </summary>
        /// <param name="index">子要素のインデックスを表す 0 から始まる整数。</param>
        /// <returns>アクセス対象の子要素。</returns>
        public IElement this[int index]
        {
            get { return GetElement(index); }
        }

        /// <summary>
        /// 指定した ID を持っている子要素を取得します。
        /// </summary>
        /// <param name="id">子要素の ID を表す文字列。</param>
        /// <returns>アクセス対象の子要素。</returns>
        public IElement this[string id]
        {
            get { return GetElement(id); }
        }

        /// <summary>
        /// このセクションが保持している子要素の数を取得します。
        /// </summary>
        public int Count
        {
            get { return elements.Count; }
        }

        /// <summary>
        /// このセクションに値要素を追加します。
        /// <para>
        /// <para>例外：なし</para>
        /// </para>
        /// </summary>
        /// <param name="value">値要素。</param>
        public void AddElement(IElement value)
        {
            // Elements are added only when AllowUserEdit is true. Otherwise the call is silently
            // ignored. When adding is allowed, a duplicate ID still throws from Add.
            if (allowUserEdit)
            {
                Add(value);
            }
        }

        /// <summary>
        /// このセクション中に格納されているすべての値要素を削除します。
        /// <para>
        /// <para>例外：なし</para>
        /// </para>
        /// </summary>
        public void ClearElements()
        {
            if (allowUserEdit)
            {
                Clear();
            }
        }

        /// <summary>
        /// このセクション中に格納されている指定したインデックスの値要素を参照します。
        /// <para>
        /// <para>指定された index が要素数以上の場合は null を返します。</para>
        /// <para>例外：ArgumentOutOfRangeException</para>
        /// </para>
        /// </summary>
        /// <param name="index">値要素のインデックス</param>
        public IElement GetElement(int index)
        {
            // Only the upper bound is checked, so an index at or past Count returns null. A
            // negative index reaches the list indexer, which throws ArgumentOutOfRangeException.
            if (index >= elements.Count)
            {
                return null;
            }
            return elements[index];
        }

        /// <summary>
        /// このセクションに含まれる指定した ID を持つ値要素を参照します。
        /// <para>
        /// <para>同一 ID の値要素が複数存在する場合、最初に見つかった要素を返します。。</para>
        /// <para>指定された ID の値要素が存在しない場合は null を返します。</para>
        /// <para>例外：ArgumentNullException</para>
        /// </para>
        /// </summary>
        /// <param name="id">値要素の ID</param>
        public IElement GetElement(string id)
        {
            // The ID comparison ignores case, and the first match wins. For example, "abc" finds
            // an element with ID "ABC". Returns null when nothing matches.
            return elements.Find(element => { return string.Compare(element.Id, id, true) == 0; });
        }

        /// <summary>
        /// このセクションに含まれる指定した ID を持つ値要素を参照します。
        /// <para>
        /// <para>指定された要素列の先頭のインデックスは 1 です。</para>
        /// <para>指定された ID の値要素が存在しない場合、もしくは指定された index が要素列の範囲外の場合は null を返します。</para>
        /// <para>例外：なし。</para>
        /// </para>
        /// </summary>
        /// <param name="id">値要素の ID</param>
        /// <param name="index">ID 値が合致する要素列の中から参照する要素のインデックス</param>
        public IElement GetElement(string id, int index)
        {
            // This overload matches by prefix with a case-sensitive StartsWith, so copies named
            // "Id@key" by DuplicateShadow are found under their base ID. For example, with IDs
            // "A@1" and "A@2", id "A" and index 1 returns "A@1".
            List<IElement> elems = elements.FindAll(element => { return element.Id.StartsWith(id); });
            if (index < 1 || index > elems.Count)
            {
                return null;
            }
            return elems[index - 1];
        }

        /// <summary>
        /// このセクションに含まれる指定したタイトルを持つ値要素を参照します。
        /// <para>
        /// <para>指定されたタイトルの値要素が存在しない場合は、空のリストを返します。</para>
        /// <para>例外：ArgumentNullException</para>
        /// </para>
        /// </summary>
        /// <param name="title">値要素のタイトル</param>
        public IElement[] GetElementsOfTitle(string title)
        {
            // The title comparison ignores case. Returns an empty array, never null, when nothing
            // matches.
            return elements.FindAll(element => { return string.Compare(element.Title, title, true) == 0; }).ToArray();
        }

        /// <summary>
        /// このセクションに値要素を追加します。
        /// <para>この処理は非公開です。要素の追加は AllowUserEdit によって制御されます。</para>
        /// </summary>
        /// <param name="value">値要素。</param>
        internal void Add(IElement value)
        {
            // This uniqueness check is ordinal and case-sensitive, unlike GetElement(string),
            // which ignores case.
            if (elements.Exists(element => { return element.Id == value.Id; }))
            {
                throw new System.Exception("外部デバイスの設定が不正です。ElementノードのIdはユニークでなければなりません。");
            }
            elements.Add(value);
        }

        /// <summary>
        /// このセクションに値要素のコレクションを追加します。
        /// <para>この処理は非公開です。要素の追加は AllowUserEdit によって制御されます。</para>
        /// </summary>
        /// <param name="values">値要素のコレクション</param>
        internal void AddRange(IEnumerable<IElement> values)
        {
            // Every ID is checked before anything is added, so a clash with an existing element
            // leaves the list unchanged.
            foreach (var value in values)
            {
                if (elements.Exists(element => { return element.Id == value.Id; }))
                {
                    throw new System.Exception("外部デバイスの設定が不正です。ElementノードのIdはユニークでなければなりません。");
                }
            }
            elements.AddRange(values);
        }

        /// <summary>
        /// このセクション中に格納されているすべての値要素を削除します。
        /// <para>この処理は非公開です。要素の削除は AllowUserEdit によって制御されます。</para>
        /// </summary>
        internal void Clear()
        {
            elements.Clear();
        }

        /// <summary>
        /// This iterates the live list, so adding or clearing elements during a foreach throws
        /// InvalidOperationException.
        /// </summary>
        IEnumerator<IElement> IEnumerable<IElement>.GetEnumerator()
        {
            foreach (var element in elements)
            {
                yield return element;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<IElement>)this).GetEnumerator();
        }

        private bool allowUserEdit;
        private List<IElement> elements = new List<IElement>();
    }
}
