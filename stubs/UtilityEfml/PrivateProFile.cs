// Stand-in for the UtilityEfml report engine (not available on this machine): where the engine finds its templates and
// its print settings (PRINT.ini), as 003 CM01700 hands them over before printing.
using System.IO;

namespace MiteVio.DRADEBEX.UtilityEfml.Utility
{
    /// <summary>帳票の設定ファイルとテンプレートの場所。</summary>
    public static class PrivateProFile
    {
        /// <summary>テンプレートのフォルダ</summary>
        public static string ReadTempletePath { get; set; }

        /// <summary>読み込んだ印刷設定ファイルのパス（存在しない場合は null）</summary>
        public static string ProFilePath { get; private set; }

        /// <summary>印刷設定ファイルを読み込みます。</summary>
        public static void ReadProFile(string path)
        {
            ProFilePath = File.Exists(path) ? path : null;
        }
    }
}
