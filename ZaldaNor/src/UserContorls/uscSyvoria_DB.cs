using System.Windows.Forms;
using System.Data.SqlClient;

namespace ZaldaNor.UserContorls {
    /// <summary>
    /// DB接続構成設定画面ユーザーコントロール
    /// </summary>
    public partial class uscSyvoria_DB : uscBase {
    }
}
