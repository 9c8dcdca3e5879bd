using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage {
    /// <summary>
    /// プロバイダ・クラスの状態を表す値の型を表します。
    /// </summary>
    public enum DataState {
        /// <summary>
        /// 追加データがまだ準備されていない状態を表します。この場合はバックアップ実行が無効とされます。
        /// </summary>
        NotYet = 0,
        /// <summary>
        /// 追加データが作成済みである状態を表します。この場合はバックアップ実行が有効とされます。
        /// </summary>
        Completed,
    }

    /// <summary>
    /// 生成する追加データのタイプを表す値の型を定義します。
    /// </summary>
    [Flags]
    public enum DataType {
        /// <summary>
        /// 生のバイト列形式を表す値です。
        /// </summary>
        RawBytes = 0x0001,
        /// <summary>
        /// エクセル形式を表す値です。
        /// </summary>
        XLS = 0x0002,
        /// <summary>
        /// CSV形式を表す値です。
        /// </summary>
        CSV = 0x0004,
        /// <summary>
        /// HTML形式を表す値です。
        /// </summary>
        HTML = 0x0008,
        /// <summary>
        /// HTML形式、INDEXページのみを表す値です。
        /// </summary>
        HTMLIndex = 0x0010,
        /// <summary>
        /// 結果掲示板エクセル出力の出力管理に使用される値です。
        /// </summary>
        XLS_ROUND_RESULT = 0x20,
    }

    /// <summary>
    /// 拡張画像の要求の処理状態（STATUS列）を表す値の型です。
    /// </summary>
    public enum ExtraImageStatus {
        /// <summary>
        /// 変換がまだ開始されていない状態を表します（オブザーバーの取得対象）。
        /// </summary>
        ConversionNotStarted = 0,
    }

    /// <summary>
    /// ContextDataが通知を出力する場合を表す為の値です。
    /// </summary>
    public delegate void ObserverNoticeEventHandler( ContextData data );
}
