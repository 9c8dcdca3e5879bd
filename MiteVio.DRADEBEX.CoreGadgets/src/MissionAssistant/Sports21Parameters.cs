namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant {
    /// <summary>
    /// イベントデータの記録方式を表す値の型です。
    /// </summary>
    public enum EventRecordMethod {
        /// <summary>
        /// <see cref="EventRecordMethod"/>型の基底値です。
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 計時員の個人操作により手動で記録された状態を表す値です。
        /// </summary>
        Manual = 1,
        /// <summary>
        /// 外部機器自動計測により記録された状態を表す値です。
        /// </summary>
        Automatic = 2,
        /// <summary>
        /// 他選手の近傍検出において記録された状態を表す値です。
        /// </summary>
        Unrelated = 3,
        /// <summary>
        /// 修正処理を施していない記録であることを示す値です。
        /// </summary>
        ReturnAsIs = 4,
        /// <summary>
        /// 秒読み開始により記録された状態を表す値です。
        /// </summary>
        Byou = 5,
        /// <summary>
        /// 未定義の記録方法を、修正処理を施さずにそのまま扱う値です（<see cref="ReturnAsIs"/>と同じ）。
        /// </summary>
        Forward = ReturnAsIs,
    }

    /// <summary>
    /// ゼロ時計時のデータ処理の型です。
    /// </summary>
    public enum ZeroDataHandling {
        /// <summary>
        /// ゼロ時計時に観測された計測データを、記録上ゼロとして扱います。
        /// </summary>
        ToEmpty = 0,
        /// <summary>
        /// ゼロ時計時に観測された計測データを記録に採用し強制的に記録として扱います。
        /// </summary>
        ForceConverting = 1,
        /// <summary>
        /// 記録なし・ゼロを空欄で表示します（<see cref="ToEmpty"/>と同じ）。
        /// </summary>
        Booleligible = ToEmpty,
        Invisible = ToEmpty,
        FormAsBlank = ToEmpty,
    }
}
