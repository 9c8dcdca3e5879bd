// Stand-in for the UtilityEfml report engine (not available on this machine): where the engine finds its templates and
// its print settings (PRINT.ini), as 003 CM01700 hands them over before printing.

namespace MiteVio.DRADEBEX.UtilityEfml.Utility
{
    /// <summary>帳票の設定ファイルとテンプレートの場所。</summary>
    public static class PrivateProFile
    {
        /// <summary>テンプレートのフォルダ</summary>
        public static string ReadTempletePath { get; set; }

        /// <summary>印刷設定ファイルを読み込みます。この代替エンジンは印刷せず Excel に書き出すため、読む設定はありません。</summary>
        public static void ReadProFile(string path)
        {
        }
    }
}
