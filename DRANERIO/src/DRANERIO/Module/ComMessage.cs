namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// メッセージ定義
    /// </summary>
    public static class ComMessage
    {
        /// <summary>
        /// 二重起動
        /// </summary>
        public const string CNST_MSG_E0001 = "E0001：DRANERIOは既に起動しています。";

        /// <summary>
        /// DB接続不可（拡張テーブル無しを含む）
        /// </summary>
        public const string CNST_MSG_E0024 = "E0024：データベースに接続できません。接続先と拡張テーブルを確認してください。";
    }
}
