/*
 * Print-related members of frmManager: a static monitor shared by every instance of the form, and
 * a holder class for print parameters. ContextDataForPrint receives a mode, the ini file grid, a
 * management directory path and any number of extra strings in its constructor. It exposes them
 * through get-only properties with no setters.
 */
using System;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        #region フィールド
        // スレッド間通信用クラス
        static StatusMonitorForPrint m_Monitor = new StatusMonitorForPrint();
        #endregion

        #region 外部クラス
        /// <summary>
        /// パラメータ受け取り用クラス
        /// </summary>
        internal class ContextDataForPrint
        {
            #region フィールド
            private nnsConstFile.ProcTargetKB m_Mode;
            /// <summary>
            /// This holds a reference to the caller's grid, so later changes to that grid show
            /// through IniFileList.
            /// </summary>
            private DataGridView m_dgvIniFileList;
            /// <summary>
            /// The field receives the params array directly. A call with no trailing strings yields
            /// an empty array, and the array is exposed without copying.
            /// </summary>
            private String[] m_stringData;
            #endregion

            #region プロパティ
            public nnsConstFile.ProcTargetKB Mode
            {
                get { return m_Mode; }
            }
            public DataGridView IniFileList
            {
                get { return m_dgvIniFileList; }
            }
            public String[] StringData
            {
                get { return m_stringData; }
            }
            public String ManegementDirFullPath
            {
                get { return m_manegementDirFullPath; }
            }
            #endregion

            #region コンストラクタ
            /// <summary>
            /// The initializer runs first and the constructor then overwrites the field, so it
            /// holds whatever path was passed.
            /// </summary>
            private string m_manegementDirFullPath = string.Empty;
            public ContextDataForPrint
                (nnsConstFile.ProcTargetKB ptkParamMode, 
                    DataGridView dtvParamIniFileList,
                    String strManegementDirFullPath,
                    params String[] aryParamStringData
                    )
            {
                m_stringData = aryParamStringData;
                m_dgvIniFileList = dtvParamIniFileList;
                m_Mode = ptkParamMode;
                m_manegementDirFullPath = strManegementDirFullPath;
            }
            #endregion
        }
        #endregion
    }
}
