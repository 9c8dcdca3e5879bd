/*
 * Holds an ordered, identified group of ValueElements that can be looked up by position, by id or
 * by title, and enumerated. Lookups by id and title ignore case, while Add rejects a duplicate id
 * compared with case. DuplicateShadow copies the group under a new id made from the original id,
 * an '@' and a time-based key, copying each element through the element's own DuplicateShadow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese {
    /// <summary>
    /// エレメントのグループを表します。
    /// </summary>
    public sealed class ElementGroup : IElement, IEnumerable<ValueElement> {
        /// <summary>
        /// 要素数を取得します。
        /// </summary>
        public int Count {
            get { return elements.Count; }
        }

        /// <summary>
        /// インデックス番号で指定した要素を取得します。
        /// </summary>
        /// <param name="index">要素のインデックス番号</param>
        /// <returns>インデックス番号に対応する要素</returns>
        public IElement this[int index] {
            get { return GetElement(index); }
        }

        /// <summary>
        /// 識別子で指定した要素を取得します。
        /// </summary>
        /// <param name="id">要素の識別子</param>
        /// <returns>識別子に対応する要素</returns>
        public IElement this[string id] {
            get { return GetElement(id); }
        }

        /// <summary>
        /// 要素を識別する文字列を取得します。
        /// </summary>
        public string Id {
            get { return id; }
        }

        /// <summary>
        /// 要素の表題を取得します。
        /// </summary>
        public string Title {
            get { return title; }
        }

        /// <summary>
        /// ElementGroupClassオブジェクトを初期化します。
        /// </summary>
        /// <param name="id">要素を識別する文字列</param>
        /// <param name="title">要素の表題</param>
        /// <param name="elements">含まれる要素</param>
        public ElementGroup(string id, string title, params ValueElement[] elements) {
            this.id = id;
            this.title = title;
            // Elements passed here are added without the id uniqueness check that Add applies.
            this.elements.AddRange(elements);
        }

        /// <summary>
        /// インデックス番号で指定した要素を取得します。
        /// </summary>
        /// <param name="index">要素のインデックス番号</param>
        /// <returns>存在する場合にはインデックス番号に対応する要素</returns>
        public ValueElement GetElement(int index) {
            // An index past the end gives null, but a negative index fails inside List with
            // ArgumentOutOfRangeException.
            if (index >= elements.Count) {
                return null;
            }
            return elements[index];
        }

        /// <summary>
        /// 識別子で指定した要素を取得します。
        /// </summary>
        /// <param name="id">要素の識別子</param>
        /// <returns>存在する場合には識別子に対応する要素</returns>
        public ValueElement GetElement(string id) {
            // Returns the first element whose id matches with case ignored, or null if none does.
            // If ids differ only in case, the one added earlier wins.
            return elements.Find(delegate(ValueElement element) {
                return string.Compare(element.Id, id, true) == 0;
            });
        }

        /// <summary>
        /// 表題で指定した要素を取得します。
        /// 同じ表題のElementが複数存在する場合、配列にて返却されます。
        /// </summary>
        /// <param name="title">要素の表題</param>
        /// <returns>存在する場合には表題に対応する要素</returns>
        public ValueElement[] GetElementsOfTitle(string title) {
            // Returns an empty array when no title matches; the order of the group is kept.
            return elements.FindAll(delegate(ValueElement element) {
                return string.Compare(element.Title, title, true) == 0;
            }).ToArray();
        }

        #region implementations of IEnumerable<ValueElement>

        IEnumerator<ValueElement> IEnumerable<ValueElement>.GetEnumerator() {
            foreach (ValueElement element in elements) {
                yield return element;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<ValueElement>)this).GetEnumerator();
        }

        #endregion

        internal void Add(ValueElement element) {
            // The check uses case-sensitive ==, so "A" and "a" can both be added even though
            // GetElement(string) treats them as the same id.
            if (elements.Exists(delegate(ValueElement value) { return element.Id == value.Id; })) {
                throw new Exception("外部デバイスの設定が不正です。ElementGroup内のElementノードのIdはユニークでなければなりません。");
            }
            elements.Add(element);
        }

        internal void Clear() {
            elements.Clear();
        }

        internal ElementGroup DuplicateShadow() {
            // The copy is created empty and filled through Add, so element ids are checked for
            // uniqueness as they are copied.
            ElementGroup group = new ElementGroup(string.Format("{0}@{1}", id, GenerateUniqueKey()), title);
            elements.ForEach(delegate(ValueElement element) { group.Add(element.DuplicateShadow(false)); });
            return group;
        }

        private string GenerateUniqueKey() {
            DateTime dateTime = DateTime.Now;
            // Truncates the current ticks to int, complements the bits and writes them as exactly
            // eight hex digits, then appends a seventeen-digit timestamp down to milliseconds.
            // Randomizer.Shuffle receives that 25-character string.
            return Randomizer.Shuffle((~(int)dateTime.Ticks).ToString(@"X8") + dateTime.ToString(@"yyyyMMddHHmmssfff"));
        }

        private string id;
        private string title;
        private List<ValueElement> elements = new List<ValueElement>();
    }
}
