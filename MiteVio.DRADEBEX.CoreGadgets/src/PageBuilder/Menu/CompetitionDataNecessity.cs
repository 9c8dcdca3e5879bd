namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder.Menu {
    /// <summary>
    /// メニュー項目における大会データの必要性を表す値の型です。
    /// </summary>
    internal enum CompetitionDataNecessity {
        /// <summary>
        /// 大会データが開かれている必要があることを表す値です。
        /// </summary>
        Opened = 0,
        /// <summary>
        /// 大会データが開かれているか、他の方法で指定されている必要があることを表す値です。
        /// </summary>
        OpenedOrOther = 1,
        /// <summary>
        /// 大会データを選択する必要があることを表す値です。
        /// </summary>
        MustSelect = 2,
        /// <summary>
        /// 大会データを必要としないことを表す値です。
        /// </summary>
        Unnecessary = 3,
    }
}
