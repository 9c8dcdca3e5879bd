using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace SYVORIADataBase復元バックアップツール
{
    /// <summary>
    /// データベースにアクセスを行うクラスです
    /// </summary>
    public class DataBaseManager
    {
        /// <summary>
        /// コマンドタイムアウトの値
        /// </summary>
        private const int CNT_SQLCMD_TIMEOUNT = 600;

        /// <summary>
        /// SQLクエリを取り扱うクラスのインスタンス
        /// </summary>
        private SqlConnection m_SqlConnection;

#region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbcType"></param>
        public DataBaseManager(DBConnectType dbcType)
        {
            // If neither type is given, no connection is made here; ExecuteSQL creates one on
            // first use.
            if (dbcType == DBConnectType.SyvoRia)
            {
                Connect();
            }
            if (dbcType == DBConnectType.Master)
            {
                Connect_forMaster();
            }
        }

        public DataBaseManager()
        {
        }

        /// <summary>
        /// プリンタ処理中フラグを更新する
        /// </summary>
        /// <returns></returns>
        public int UpdatePrintingRunState(PrintingState prsParam)
        {
            int  nResult = -1;
            // The stored value is "True,<machine>" or "False,<machine>", for example "True,PC01"
            // while printing runs on PC01. Doubling single quotes keeps a quote in the machine
            // name inside the literal.
            string strWhere = "False";
            string strValue1 = System.Environment.MachineName;
            if (prsParam == PrintingState.Runing)
            {
                strWhere = "True";
            }
            string strSQL = "UPDATE TBL_PROPERTIES SET VALUE = N'" + strWhere + "," + strValue1.Replace("'", "''") + "' WHERE NAME = N'PrintingRunState'";
            // Returns the number of updated rows. A value of 0 means no row named PrintingRunState
            // exists. Failures arrive as exceptions, not as -1.
            nResult = ExecuteSQL(strSQL);
            return (nResult);
        }

        /// <summary>
        /// SQLを実行し、成功なら0以上の値を、失敗なら-1を返す
        /// </summary>
        /// <param name="strParamSQL"></param>
        /// <returns></returns>
        public int ExecuteSQL(string strParamSQL)
        {
            int nCountRowsAffected = -1;
            using (SqlCommand sc = new SqlCommand())
            {
                // An instance built without a type connects here to DB_CONNECTION_STR. If that
                // string is empty the field stays null and Open below throws.
                if (m_SqlConnection == null || String.IsNullOrEmpty(m_SqlConnection.ConnectionString))
                {
                    this.Connect();
                }
                //データベースの接続を開く
                m_SqlConnection.Open();
                //トランザクションを開始
                using (SqlTransaction Tran = m_SqlConnection.BeginTransaction(IsolationLevel.Serializable))
                {
                    try
                    {
                        //sCmdにSQLをセットする
                        sc.CommandText = strParamSQL;
                        //sCmdにSQLCommandに関連づいたコネクションを紐付ける
                        sc.Connection = m_SqlConnection;
                        //sCmdにTransactionに関連づいたコネクションを紐付ける
                        sc.Transaction = Tran;
                        //SQLを実行し影響のあった行数を得る
                        nCountRowsAffected = sc.ExecuteNonQuery();
                        //SQLが実行できていることの担保のためコミット
                        sc.Transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        //SQLコマンドの実行中に例外が発生した場合の処理
                        //sCmdとSQLServerのコネクションが接続中だったらロールバック
                        if (sc.Connection.State == ConnectionState.Open)
                        {
                            // Rollback is skipped when the connection has already dropped, because
                            // rolling back on a closed connection would throw and replace the
                            // original exception.
                            sc.Transaction.Rollback();
                        }
                        throw ex;
                    }
                    finally
                    {
                        // Each call opens and closes the connection, so the same instance can run
                        // ExecuteSQL again.
                        if (m_SqlConnection != null)
                        {
                            //処理が終了したらコネクションを閉じる
                            m_SqlConnection.Close();
                        }
                    }
                }
            }
            return (nCountRowsAffected);
        }

#endregion
#region プライベートメソッド

        /// <summary>
        /// SQLのコネクションを取得
        /// </summary>
        private void Connect()
        {
            // When no connection string is set, the field keeps its current value, which is either
            // null or an earlier connection.
            if (String.IsNullOrEmpty(DataUnit.DB_CONNECTION_STR))
            {
                // 接続先の設定を行っていない
                return;
            }

            m_SqlConnection = new SqlConnection(DataUnit.DB_CONNECTION_STR);
        }

        /// <summary>
        /// SQLのコネクションを取得
        /// </summary>
        private void Connect_forMaster()
        {
            if (String.IsNullOrEmpty(DataUnit.DB_MASTER_CONNECTION_STR))
            {
                // 接続先の設定を行っていない
                return;
            }
            m_SqlConnection = new SqlConnection(DataUnit.DB_MASTER_CONNECTION_STR);
        }

#endregion
#region DB操作

        /// <summary>
        /// DBのバックアップを行います
        /// </summary>
        public void BackUp(string strParamFileName)
        {
            // あらかじめある同名ファイルを削除する
            string strBackUpFilePath = DataUnit.NANS_DB_FOLDER_PATH + "\\" + strParamFileName;
            if (File.Exists(strBackUpFilePath))
            {
                File.Delete(strBackUpFilePath);
            }
            // NOINIT appends to an existing file, so the delete above is what keeps exactly one
            // backup set in it, and Restore reads FILE = 1. With the file name SYVORIA.ndb the
            // result is C:\バックアップ\SYVORIA.ndb, the same file Restore reads.
            string strSQL = "BACKUP DATABASE [SYVORIA] TO DISK = N'" + strBackUpFilePath.Replace("'", "''") + "' WITH NOFORMAT, NOINIT, "
                          + " NAME = N'SYVORIA-完全 データベース バックアップ';";

            // Each operation builds a fresh connection and replaces any earlier one in the field.
            this.Connect();
            m_SqlConnection.Open();

            SqlCommand sc = new SqlCommand(strSQL, m_SqlConnection);
            // 600 seconds is 10 minutes. AlterDatabase and Delete keep the default command
            // timeout.
            sc.CommandTimeout = CNT_SQLCMD_TIMEOUNT;
            SqlDataAdapter sda = new SqlDataAdapter(sc);
            DataTable dt = new DataTable();
            try
            {
                // Fill is used only to run the statement. The table stays empty and is discarded.
                sda.Fill(dt);
            }
            finally
            {
                sda.Dispose();
                sc.Dispose();
                dt.Dispose();
                // The field still holds the disposed connection afterwards. ExecuteSQL reconnects
                // when the field is null or its connection string is empty, as after dispose.
                m_SqlConnection.Close();
                m_SqlConnection.Dispose();
            }
        }

        /// <summary>
        /// DBの設定をシングルユーザモードへ変更します
        /// </summary>
        public void AlterDatabase()
        {
            // ROLLBACK IMMEDIATE rolls back and disconnects other sessions instead of waiting for
            // them to finish.
            string strSQL = "ALTER DATABASE [SYVORIA] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;";

            this.Connect_forMaster();
            m_SqlConnection.Open();

            SqlCommand sc = new SqlCommand(strSQL, m_SqlConnection);
            SqlDataAdapter sda = new SqlDataAdapter(sc);
            DataTable dt = new DataTable();
            try
            {
                sda.Fill(dt);
            }
            finally
            {
                sda.Dispose();
                sc.Dispose();
                dt.Dispose();
                m_SqlConnection.Close();
                m_SqlConnection.Dispose();
            }
        }

        /// <summary>
        /// DBの削除を行います
        /// </summary>
        public void Delete()
        {
            // Runs on the master connection. DROP DATABASE fails while any other session still
            // uses SYVORIA; AlterDatabase clears those sessions.
            string strSQL = "DROP DATABASE [SYVORIA];";

            this.Connect_forMaster();
            m_SqlConnection.Open();

            SqlCommand sc = new SqlCommand(strSQL, m_SqlConnection);
            SqlDataAdapter sda = new SqlDataAdapter(sc);
            DataTable dt = new DataTable();
            try
            {
                sda.Fill(dt);
            }
            finally
            {
                sda.Dispose();
                sc.Dispose();
                dt.Dispose();
                m_SqlConnection.Close();
                m_SqlConnection.Dispose();
            }
        }

        /// <summary>
        /// DBのリストアを行います
        /// </summary>
        public void Restore()
        {
            // The MOVE clauses must name the logical files SYVORIA and SYVORIA_log as stored in
            // the backup. RECOVERY brings the database online once the restore ends. The data file
            // goes to the same path as NANS_DB_MDF_FILE_PATH_2.
            string strSQL = "RESTORE DATABASE [SYVORIA] FROM  DISK = N'C:\\バックアップ\\SYVORIA.ndb' WITH  FILE = 1,  "
                          + "NOUNLOAD,  STATS = 10, RECOVERY, MOVE 'SYVORIA' TO 'C:\\alvavex\\SYVORIA\\DB\\Data\\SYVORIA.mdf', "
                          + "MOVE 'SYVORIA_log' TO 'C:\\alvavex\\SYVORIA\\DB\\Data\\SYVORIA_1.ldf';";

            
            this.Connect_forMaster();
            m_SqlConnection.Open();

            SqlCommand sc = new SqlCommand(strSQL, m_SqlConnection);
            sc.CommandTimeout = CNT_SQLCMD_TIMEOUNT;
            SqlDataAdapter sda = new SqlDataAdapter(sc);
            DataTable dt = new DataTable();
            try
            {
                sda.Fill(dt);
            }
            finally
            {
                sda.Dispose();
                sc.Dispose();
                dt.Dispose();
                m_SqlConnection.Close();
                m_SqlConnection.Dispose();
            }
        }
#endregion
    }
}
