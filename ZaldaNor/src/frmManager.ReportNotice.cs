/*
 * Reports output-processing errors to the user in a modal error message box with only an OK
 * button, titled with the manager's form title.
 */
using System.Windows.Forms;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        #region 通知
        /// <summary>
        /// 出力処理で起きたエラーを利用者に知らせます。
        /// </summary>
        /// <param name="strParamMessage">エラー内容</param>
        private static void ReportNotice(string strParamMessage)
        {
            MessageBox.Show(strParamMessage, nnsConstFile.CS_FORM_TITLE_MANAGED, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
    }
}
