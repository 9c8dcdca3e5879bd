using System;
using System.Runtime.InteropServices;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// Win32 API (user32.dll)への呼び出しアクセスできるプロパティ、メソッド、イベントを定義します。
    /// </summary>
    public static class User32
    {
        #region User32 declared API methods

        /// <summary>
        /// 指定されたウィンドウの表示状態を設定します。
        /// </summary>
        /// <param name="hWnd">ウィンドウのハンドル</param>
        /// <param name="nCmdShow">表示状態</param>
        /// <returns>ウィンドウが以前に表示されていた場合は0以外、非表示だった場合は0を返却します。</returns>
        [DllImport("User32.dll", SetLastError = true)]
        public static extern int ShowWindow(IntPtr hWnd, ShowCommand nCmdShow);

        /// <summary>
        /// 指定された文字列を基に、ウィンドウハンドルを返します。
        /// </summary>
        /// <param name="lpClassName">ウィンドウクラス名、あるいはNULL</param>
        /// <param name="lpWindowName">ウィンドウテキスト名、あるいはNULL</param>
        /// <returns>IntPtrオブジェクト</returns>
        [DllImport("User32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        #endregion

        /// <summary>
        /// 最後に呼出たWin32 APIのエラーコードを返します。
        /// </summary>
        /// <returns>32bit符号付き整数型</returns>
        public static int GetLastError()
        {
            // SetLastError = true on the imports saves the code. Read it right after the call,
            // before another API call overwrites it.
            return Marshal.GetLastWin32Error();
        }

        /// <summary>
        /// Windowsのタスクバーの可視状態あるいは、不可視状態をハンドリングします。
        /// </summary>
        /// <param name="shows">trueの時、可視状態</param>
        public static void ShowTaskBar(bool shows)
        {
            // Shell_TrayWnd is the window class of the taskbar. If it is not found, FindWindow
            // returns IntPtr.Zero and ShowWindow has no window to act on. The return value reports
            // the previous visibility, not success.
            ShowWindow(FindWindow("Shell_TrayWnd", null), (shows ? ShowCommand.SW_SHOWNORMAL : ShowCommand.SW_HIDE));
        }



        /// <summary>
        /// Win32 ShowWindow引数に指定できる表示状態列挙体です
        /// </summary>
        public enum ShowCommand : int
        {
            /// <summary>
            /// 非表示
            /// </summary>
            SW_HIDE             = 0,
            /// <summary>
            /// 通常表示
            /// </summary>
            SW_SHOWNORMAL       = 1,
            /// <summary>
            /// 通常表示
            /// </summary>
            SW_NORMAL           = 1,
            /// <summary>
            /// 最小化で表示
            /// </summary>
            SW_SHOWMINIMIZED    = 2,
            /// <summary>
            /// 最大化で表示
            /// </summary>
            SW_SHOWMAXIMIZED    = 3,
            /// <summary>
            /// 最大化で表示
            /// </summary>
            SW_MAXIMIZE         = 3,
            /// <summary>
            /// 直前のサイズ、位置でアクティブにせずに表示
            /// </summary>
            SW_SHOWNOACTIVATE   = 4,
            /// <summary>
            /// カレントのサイズ、位置で表示
            /// </summary>
            SW_SHOW             = 5,
            /// <summary>
            /// 最小化
            /// </summary>
            SW_MINIMIZE         = 6,
            /// <summary>
            /// アクティブにせずに最小化で表示
            /// </summary>
            SW_SHOWMINNOACTIVE  = 7,
            /// <summary>
            /// カレントの状態でアクティブにせずに表示
            /// </summary>
            SW_SHOWNA           = 8,
            /// <summary>
            /// 元のサイズ、位置で表示
            /// </summary>
            SW_RESTORE          = 9,
            /// <summary>
            /// STARTUPINFO構造体のflagsで指定された表示状態で表示する
            /// </summary>
            SW_SHOWDEFAULT      = 10,
            /// <summary>
            /// 応答のないスレッドのウィンドウも強制的に最小化
            /// </summary>
            SW_FORCEMINIMIZE    = 11,
            /// <summary>
            /// 定義値の最大値
            /// </summary>
            SW_MAX              = 11
        }
    }
}
