using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html {
    #region FragmentType(列挙型)

    /// <summary>
    /// 組版機能において個別語句、ビルディングブロックに適用する組版処理の型を表します。
    /// </summary>
    [Flags]
    internal enum FragmentType {
        /// <summary>
        /// Members share bits, so a flag test on Immediate (0x10) is also true for Counter, Link
        /// and Anchor, and a test on Chamber (0x20) is also true for Entity. Counter 0x11 is 0x10 |
        /// 0x01. A HasFlag check against Invalid (0) is always true, so Invalid must be compared by
        /// equality.
        /// </summary>
        Invalid = 0x00,
        /// <summary>
        /// 表記効果。主にビルディングブロックで指定する個別化指定です。
        /// </summary>
        Immediate = 0x10,
        /// <summary>
        /// ビルディングブロックの埋め込みデータを保持する指定です。
        /// </summary>
        Chamber = 0x20,
        /// <summary>
        /// カウンタ。主に個別語句で指定し、累積桁送り数をカウントします。
        /// </summary>
        Counter = 0x11,
        /// <summary>
        /// リンクアイテム。リンク文字の埋め込み指定と、通し番号の累積カウント指定を行います。
        /// </summary>
        Link = 0x12,
        /// <summary>
        /// アンカー。リンク文字の埋め込み指定と通し番号の累積カウント指定、および15件毎のアンカー情報の埋め込みを行います。
        /// </summary>
        Anchor = 0x14,
        /// <summary>
        /// エンティティ。外部別テンプレートの参照を宣言し、直接的なデータ作成要素では無いビルディングブロック要素との結合を行います。
        /// </summary>
        Entity = 0x21,
    }

    #endregion

    #region DefinitionType(列挙型)
    /// <summary>
    /// ビルディングブロックとして使用される値の型を取得します。
    /// </summary>
    internal enum DefinitionType {
        /// <summary>
        /// 書式指定用HTMLテンプレートから使用されるビルディングブロック語句です。
        /// </summary>
        Directive,
        /// <summary>
        /// 文章の組版指定を行うHTMLテンプレートから使用されるビルディングブロック語句です。
        /// </summary>
        Markup,
    }
    #endregion

    #region NotationBehavior(列挙型)

    /// <summary>
    /// <see cref="FragmentType.Immediate"/>の書式のバリエーション値の型です。
    /// </summary>
    internal enum NotationBehavior {
        /// <summary>
        /// $immediate で処理対象の割り当てが行われ、専用の事前作業によりカレント記録値へのセットが行われる場合の動作を示します。
        /// </summary>
        Packed = 0,
        /// <summary>
        /// データの表か、記録用紙が出力され、データの組み合わせ、組版データ構成が異なる場合の動作を示します。
        /// </summary>
        Striping = 1,
        /// <summary>
        /// 組版対象データの収益、表示判定が行われ、項目本体の表示制御が行われる場合の動作を示します。
        /// </summary>
        Selectable = 2,
        /// <summary>
        /// 組版対象データの出力内容が出力対象ファイル毎に別処理を伴う場合の動作を示します。
        /// </summary>
        Alternative = 3,
    }
    #endregion
}
