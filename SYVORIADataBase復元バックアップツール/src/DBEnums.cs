namespace SYVORIADataBase復元バックアップツール
{
    /// <summary>
    /// DataBaseManager の接続先
    /// </summary>
    public enum DBConnectType
    {
        SyvoRia,
        Master
    }

    /// <summary>
    /// プリンタ処理中フラグの状態
    /// </summary>
    public enum PrintingState
    {
        Runing,
        Stop
    }
}
