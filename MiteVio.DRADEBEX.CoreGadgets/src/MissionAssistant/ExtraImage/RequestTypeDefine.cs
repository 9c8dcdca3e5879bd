namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage {
    /// <summary>
    /// 追加データの要求を識別する値を表します。
    /// </summary>
    public enum RequestType {
        /// <summary>
        /// 無効、あるいは配慮外の要求であることを表す値です。
        /// </summary>
        None = -1,
        /// <summary>
        /// 組み合わせ一覧表を表す値です。
        /// </summary>
        GroupingList,
        /// <summary>
        /// 選考一覧表を表す値です。
        /// </summary>
        AdvancingList,
        /// <summary>
        /// 点呼確認書を表す値です。
        /// </summary>
        RollCallList,
        /// <summary>
        /// 競技記録一覧表を表す値です。
        /// </summary>
        ResultList,
        /// <summary>
        /// 番組順競技記録一覧表を表す値です。
        /// </summary>
        TotalResultList,
        /// <summary>
        /// 区間記録一覧表を表す値です。
        /// </summary>
        SectionResultList,
        /// <summary>
        /// 途中経過一覧表を表す値です。
        /// </summary>
        GatewayResultList,
        /// <summary>
        /// 順位判定を加味する種目タイプの場合の記録員用記録用紙を表す値です。
        /// </summary>
        Timerace,
        /// <summary>
        /// 混成競技の素点記録用紙を表す値です。
        /// </summary>
        Mixed,
        /// <summary>
        /// 対校得点一覧表を表す値です。
        /// </summary>
        Opposition,
        /// <summary>
        /// 競技進行状況一覧表を表す値です。
        /// </summary>
        Condition,
        /// <summary>
        /// エントリー情報を表す値です。
        /// </summary>
        Competition,
        /// <summary>
        /// プログラム進行を表す表示パネルモニター専用の表を表す値です。
        /// </summary>
        SituationMonitor,
        /// <summary>
        /// 混成競技得点一覧表を表す値です。
        /// </summary>
        CombineEvents,
        /// <summary>
        /// 結果掲示板エクセル出力を表す値です。
        /// </summary>
        RoundResultList,
    }

    /// <summary>
    /// 明確にタイプ指定された要求に対して、より詳細なバリエーションを識別する値を表します。
    /// </summary>
    public enum RequestSubType {
        /// <summary>
        /// 特に指定の無い、標準形式の要求であることを表す値です。
        /// </summary>
        None = 0,
        /// <summary>
        /// 経過記録を含む形式の要求であることを表す値です。
        /// </summary>
        PassageList,
        /// <summary>
        /// 区間記録を含む形式の要求であることを表す値です。
        /// </summary>
        SectionRecord,
    }

    /// <summary>
    /// 出力要求識別を表す文字列表現を定数値として定義します。
    /// </summary>
    internal static class RequestCaption {
        /// <summary>
        /// 組み合わせ一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string GroupingList = "Kumiwake";
        /// <summary>
        /// 選考一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string AdvancingList = "Ranking";
        /// <summary>
        /// 点呼確認書の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string RollCallList = "RollCall";
        /// <summary>
        /// 競技記録一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string ResultList = "Result";
        /// <summary>
        /// 番組順競技記録一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string TotalResultList = "Result";
        /// <summary>
        /// 区間記録一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string SectionResultList = "Result";
        /// <summary>
        /// 途中経過一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string GatewayResultList = "Result";
        /// <summary>
        /// 順位判定を加味する種目タイプの場合の記録員用記録用紙の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string Timerace = "TimeRace";
        /// <summary>
        /// 混成競技の素点記録用紙の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string Mixed = "Konsei";
        /// <summary>
        /// 対校得点一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string Opposition = "Taiko";
        /// <summary>
        /// 競技進行状況一覧表の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string Condition = "Condition";
        /// <summary>
        /// ロードレースのエントリー情報の出力要求識別を表す文字列表現です。
        /// </summary>
        public const string RoadRace = "RoadRace";
        /// <summary>
        /// オンラインテストの出力要求識別を表す文字列表現です。
        /// </summary>
        public const string OnlineTest = "OnlineTest";

    }
}
