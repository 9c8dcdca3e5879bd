namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html {
    /// <summary>
    /// テンプレート組版機能において使用される文字定数を保持します。
    /// </summary>
    internal static class MarkupRule {
        /// <summary>
        /// ファイルを識別する為のファイル名拡張子定義の文字列です。
        /// </summary>
        public const string AbstractNameOfTemplates = "*.wtx";
        /// <summary>
        /// 一般的な埋め込み文法の開始位置を示す文字列です。
        /// </summary>
        public const string BasicRegulator = "$";
        /// <summary>
        /// 一般的な埋め込み文法の開始位置を示す文字列です。
        /// </summary>
        public const string StartBracket = "<" + BasicRegulator;
        /// <summary>
        /// 一般的な埋め込み文法の終了位置を示す文字列です。
        /// </summary>
        public const string EndBracket = BasicRegulator + ">";
        /// <summary>
        /// メタデータの埋め込み文法の開始位置を示す文字列です。
        /// </summary>
        public const string MetaRegulator = "@";
        /// <summary>
        /// メタデータの埋め込み文法の開始位置を示す文字列です。
        /// </summary>
        public const string MetaStartBracket = "<" + MetaRegulator;
        /// <summary>
        /// メタデータの埋め込み文法の終了位置を示す文字列です。
        /// </summary>
        public const string MetaEndBracket = MetaRegulator + ">";
        /// <summary>
        /// 書式指定の開始位置を表す文字列です。
        /// </summary>
        public const string StartBracketOfPlaceHolder = "{";
        /// <summary>
        /// 書式指定の終了位置を表す文字列です。
        /// </summary>
        public const string EndBracketOfPlaceHolder = "}";

        /// <summary>
        /// Attribute names read from template fragments. For example, LinkageDataHolder reads
        /// staticname and staticlabel to override the link target and the label. The outer bracket
        /// constants are composed from BasicRegulator and MetaRegulator at compile time:
        /// StartBracket is "&lt;$", EndBracket is "$&gt;", MetaStartBracket is "&lt;@" and
        /// MetaEndBracket is "@&gt;". Changing a regulator therefore changes both of its brackets
        /// together, and templates that already use the old markers stop matching. Renaming an
        /// attribute constant here has the same effect on every existing template.
        /// </summary>
        public static class Indicators {
            /// <summary>
            /// 個別語句として出力する値の出力タイプを取得する属性名です。
            /// </summary>
            public const string FragmentType = "type";
            /// <summary>
            /// 表記の書式指定を行う属性名です。
            /// </summary>
            public const string Directive = "eyesonly";
            /// <summary>
            /// 表記の指定を行う属性名です。
            /// </summary>
            public const string NotationBehavior = "behavior";
            /// <summary>
            /// 組版完了後に置換されマークアップデータに相関付けられます。
            /// </summary>
            public const string MarkupId = "markup";
            /// <summary>
            /// 出力過程において値の書式化を行うかどうかの判断と形式により記録値の表記書式を表す属性名です。
            /// </summary>
            public const string DisplayFormat = "format";
            /// <summary>
            /// 個別語句のリンク先、あるいはアンカー名を表す属性名です。
            /// </summary>
            public const string StaticName = "staticname";
            /// <summary>
            /// 個別語句のリンクとなる文字、あるいはアンカーシンボルを表す属性名です。
            /// </summary>
            public const string StaticLabel = "staticlabel";
            /// <summary>
            /// 累積カウンタの初期値を表す属性名です。
            /// </summary>
            public const string InitialValue = "initial";
            /// <summary>
            /// 累積カウンタの計数値を表す属性名です。
            /// </summary>
            public const string CounterStep = "step";
            /// <summary>
            /// 累積カウンタの計数方向を表す属性名です。
            /// </summary>
            public const string CounterDirection = "direction";
            /// <summary>
            /// テンプレート参照を定義する宣言語句であることを表す属性名です。
            /// </summary>
            public const string DeclareTemplate = "DeclareTemplate";
            /// <summary>
            /// 置換対象の文字を置き換えるために使用する置換文字群であることを表す属性名です。
            /// </summary>
            public const string SymbolMap = "SymbolMap";
            /// <summary>
            /// 入れ子構造にてタグ代替に使用される区間文字列に対して「＠」で宣言される区間文字列の代替を行う区間文字列。
            /// </summary>
            public const string OuterMarkup = "OuterMarkup";
        }
    }
}
