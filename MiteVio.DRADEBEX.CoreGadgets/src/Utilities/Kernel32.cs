/*
 * Declares Win32 kernel32 functions for reading and writing INI-style profile files, plus a helper
 * that returns the error code they recorded.
 */
using System.Runtime.InteropServices;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities {
    public static class Kernel32 {
        // Note SectionNameが複数存在する場合のみ、nullで区切られた文字列が返る
        [DllImport("Kernel32.dll", SetLastError = true)]
        public unsafe extern static int GetPrivateProfileSectionNames(byte* lpszReturnBuffer, int nSize, string lpFileName);

        [DllImport("Kernel32.dll", SetLastError = true)]
        public unsafe extern static int GetPrivateProfileSection(string lpAppName, byte* lpReturnedString, int nSize, string lpFileName);

        [DllImport("Kernel32.dll", SetLastError = true)]
        public extern static int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        /// <summary>
        /// Counts bytes up to the first zero byte; like the buffer functions above it takes a
        /// pointer, so callers need an unsafe context and a fixed or stack buffer.
        /// </summary>
        [DllImport("Kernel32.dll", SetLastError = true)]
        public unsafe extern static int lstrlen(byte* lpString);

        /// <summary>
        /// Returns the code saved by the most recent of these calls, since each declares
        /// SetLastError; read it right after the call.
        /// </summary>
        public static int GetLastError() {
            return Marshal.GetLastWin32Error();
        }
    }
}
