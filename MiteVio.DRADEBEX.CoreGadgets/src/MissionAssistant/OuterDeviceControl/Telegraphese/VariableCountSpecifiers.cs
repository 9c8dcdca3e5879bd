namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese {
    /// <summary>
    /// 可変長指定を表す値の型を表します。
    /// </summary>
    internal enum VariableCountSpecifiers {
        /// <summary>
        /// <see cref="VariableCountSpecifiers"/> 型の基底値です。
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 可変長要素の処理要求を繰り返し、変数上限を指定しない場合の動作を表す値です。
        /// </summary>
        Unlimited = 0,
        /// <summary>
        /// 可変長要素の処理要求を繰り返し、変数上限を指定しない場合の動作を表す値のエイリアスです。
        /// </summary>
        Endless = VariableCountSpecifiers.Unlimited,
    }
}
