using System.Windows.Forms;

namespace MiteVio.DRADEBEX.AppCommon
{
    /// <summary>
    /// 画面（フォーム）の基底クラス
    /// </summary>
    public class NansBaseForm : Form
    {
    }
}
