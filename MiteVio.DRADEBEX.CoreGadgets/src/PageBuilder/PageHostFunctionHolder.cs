/*
 * Keeps the page host functions of one PageHostForm, keyed by function id, and links them to the
 * function panel and to click handling. Pages register functions and then call Rebuild so the
 * owning form recreates its panel from this holder; FunctionPanel later reports a click through
 * RaiseFunctionCalledEvent, which runs the Called handlers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder {
    /// <summary>ページホスト機能を管理するコレクションクラス</summary>
    /// <remarks>このクラスは<see cref="PageHostForm.HostFunctions"/>の型定義です。<para><see cref="PageHostForm"/>が使われる際には、
    /// 当該クラスにページホスト機能を登録していきます。あるいは<see cref="Called"/>イベントをハンドルすることで機能のフックや拡張を行えます。</para>
    /// <para>使い方は、<code>this.HostFunctions.Register(new PageHostFunction("Hozon", "保存", "/windows/ADMIN_DATA/SHISETSU/SHISETSU_Hozon.ico"));</code>
    /// のように記入することで実現できます。ページホスト機能が定義されると、ページホスト内ファンクションパネルに機能が表示されます。
    /// </para>
    /// <para>また、同一のIDをもつ機能を登録することはできません。</para></remarks>
    public sealed class PageHostFunctionHolder {
        /// <summary>
        /// Keyed by PageHostFunction.Id; the key type is object, while the indexer and ContainsKey
        /// take strings.
        /// </summary>
        private Dictionary<object, PageHostFunction> functions = new Dictionary<object, PageHostFunction>();
        /// <summary>
        /// Set by the owning form; while null, Rebuild does nothing.
        /// </summary>
        private PageHostForm owner;
        /// <summary>
        /// Multicast delegate behind the Called event.
        /// </summary>
        private HostFunctionEventHandler cb;

        /// <summary>
        /// ファンクションホルダーの所有ページホストの参照値を取得/設定します。
        /// </summary>
        internal PageHostForm Owner {
            get {
                return this.owner;
            }
            set {
                this.owner = value;
            }
        }

        /// <summary>コンテンツが1つもない場合にtrue</summary>
        public bool IsEmpty {
            get {
                return this.functions.Count == 0;
            }
        }

        /// <summary>
        /// 指定したファンクションIDを持つ<see cref="PageHostFunction"/>を返します。
        /// </summary>
        /// <remarks>
        /// プロパティです。参照処理です。
        /// </remarks>
        /// <param name="functionId">ファンクションID（文字列）</param>
        /// <returns>指定したファンクションIDを持つ<see cref="PageHostFunction"/></returns>
        public PageHostFunction this[string functionId] {
            get {
                // An unknown id throws KeyNotFoundException.
                return this.functions[functionId];
            }
        }

      
        /// <summary>
        /// ページホスト機能列挙子です。
        /// </summary>
        public IEnumerator<PageHostFunction> GetEnumerator() {
            // A public GetEnumerator lets foreach walk the holder even though it implements no
            // collection interface.
            foreach (PageHostFunction function in this.functions.Values) {
                yield return function;
            }
        }

        /// <summary>一つまたは複数のページホスト機能を<see cref="PageHostForm"/>へ登録します。</summary>
        /// <remarks>登録はページの<see cref="PageHostForm.Initialize"/>メソッド内で行うことを推奨します。</remarks>
        public void Register(params PageHostFunction[] targets) {
            foreach (PageHostFunction function in targets) {
                // A duplicate id throws, but functions added earlier in the same call stay
                // registered.
                if (this.functions.ContainsKey(function.Id)) {
                    throw new ArgumentException("同一のIDを持つページホスト機能が既に登録されています。ページホスト機能IDはユニークでなければなりません。");
                }
                this.functions.Add(function.Id, function);
            }
        }

        /// <summary>ページホスト機能の登録を解除します。</summary>
        /// <remarks>登録解除により、汎用ボタンからは消失します。</remarks>
        public void Unregister(object functionId) {
            // An id that is not registered is ignored.
            this.functions.Remove(functionId);
        }

        /// <summary>ページホスト機能の登録を全て解除します。</summary>
        public void UnregisterAll() {
            this.functions.Clear();
        }

        /// <summary>
        /// ページホスト内のファンクションパネルを再構築させます。
        /// </summary>
        /// <remarks>ファンクションパネルに登録したコンテンツを反映するには、このメソッドを呼ぶ必要があります。</remarks>
        public void Rebuild() {
            if (this.owner != null) {
                // Passes this holder to the owning form, which builds the panel from its contents.
                this.owner.CreateFunctionPanel(this);
            }
        }

        public bool ContainsKey(string strKey)
        {
            return this.functions.ContainsKey(strKey);
        }
        public bool ContiansValue(PageHostFunction value)
        {
            return this.functions.ContainsValue(value);
        }

        /// <summary>
        /// ホスト機能イベント発火。
        /// </summary>
        internal void RaiseFunctionCalledEvent(HostFunctionEventArgs e) {
            if (this.cb != null)
            {
                // Handlers run in subscription order; an exception in one skips the rest and
                // reaches the caller, here the button click.
                this.cb(e);
            }
        }

        /// <summary>
        /// ファンクション呼出し時に呼ばれます。
        /// </summary>
        /// <remarks>このイベントは登録した順に呼び出されます。</remarks>
        public event HostFunctionEventHandler Called {
            // Synchronized accessors lock on this instance while the delegate is changed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.cb += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.cb -= value;
            }
        }
    }
}
