/*
 * Declares Kernel32 imports for reading and writing ini profile data, plus lstrlen and a
 * last-error helper. The two read functions fill a raw byte buffer that callers must pin and walk
 * themselves. That buffer holds null-terminated strings ending with an extra null.
 */
using ZaldaNor.CutomControl;
using System.Windows.Forms;


using Excel = Microsoft.Office.Interop.Excel;

using System.Runtime.InteropServices;

using System.Resources;
using System.Runtime.CompilerServices;

namespace ZaldaNor
{
    public static class nnsKernel32
    {
        //文字列として戻り値を処理すると分離されてiniファイルに記述してある場合適切な値
        //が戻ってこない為byte型配列にして戻り値を取得する。
        [DllImport("Kernel32.dll", SetLastError = true)]
        public static extern unsafe int GetPrivateProfileSectionNames(byte* lpszReturnBuffer, int nSize, string lpFileName);

        //文字列として戻り値を処理すると分離されてiniファイルに記述してある場合適切な値
        //が戻ってこない為byte型配列にして戻り値を取得する。
        [DllImport("Kernel32.dll", SetLastError = true)]
        public static extern unsafe int GetPrivateProfileSection(string lpAppName, byte* lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// With no CharSet set, strings are marshalled as ANSI, and a nonzero return means success.
        /// </summary>
        [DllImport("Kernel32.dll", SetLastError = true)]
        public static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        /// <summary>
        /// Counts the bytes up to the next null terminator, which lets a caller step from one entry
        /// to the next in the returned buffer.
        /// </summary>
        [DllImport("Kernel32.dll", SetLastError = true)]
        public static extern unsafe int lstrlen(byte* lpString);

        //直前のエラーを引き渡す
        public static int GetLastError()
        {
            // This only has a meaningful value because the imports set SetLastError = true. It
            // must be read straight after the failing call, before another call resets it.
            return Marshal.GetLastWin32Error();
        }
    }
}
