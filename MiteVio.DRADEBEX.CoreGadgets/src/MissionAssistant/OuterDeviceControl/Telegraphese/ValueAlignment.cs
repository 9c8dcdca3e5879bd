namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese {
    /// <summary>
    /// テレグラム・セットアップに記述されたバリエーション値の文字数が I/O 交換後に指定桁数に満たない場合のアライメントを示す挙動。
    /// </summary>
    public enum ValueAlignment {
        /// <summary>
        /// バリエーション値であることを示す文字の前方に、指定桁数に満たない桁数分ゼロを展開する処理。
        /// </summary>
        Left,
        /// <summary>
        /// バリエーション値であることを示す文字の後方に、指定桁数に満たない桁数分ゼロを展開する処理。
        /// </summary>
        Right,
    }
}
