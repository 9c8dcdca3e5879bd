/*
 * Starts the Windows Forms application only when this process can take the named mutex and a SQL
 * Server connection can be opened and shows that the TBL_SANKAKYOGI_EXTE table exists. If another
 * process holds the mutex, message E0001 is shown and nothing else runs. Otherwise the database is
 * probed. On success a splash form is shown for three seconds, ComFunc.Set_BASE_HTML runs, and
 * TOLSMH001 becomes the main form. On failure message E0024 is shown. The finally block releases
 * the mutex only if it was acquired, and it closes the handle in every case.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

using DRANERIO.DRANERIO.Module;

namespace DRANERIO
{
    /// <summary>
    /// WebHTML作成サービス
    /// </summary>
    static class Program
    {

        /// <summary>
        /// メイン メソッド
        /// </summary>
        [STAThread]
        static void Main()
        {

            // 定義
            string pMutexName = "DRANERIO";
            // Passing false as the first argument means the mutex is not owned at creation, so
            // ownership comes only from WaitOne below.
            Mutex aMutex = new Mutex(false, pMutexName);

            // Mutex取得
            bool hasHandle = false;

            try
            {
                // 前回、unLockが行われず、アプリが落ちる場合、
                // "AbandonedMutexException"が throw される。
                // それをcatchしないと、そのまま、不当にロックがかかった状態になる
                try
                {
                    // A timeout of 0 makes this a non-blocking test that returns false at once if
                    // another holder exists.
                    hasHandle = aMutex.WaitOne(0, false);
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    // When AbandonedMutexException is thrown, the calling thread has still
                    // acquired the mutex, so ownership is recorded here and the mutex is released
                    // in finally.
                    hasHandle = true;
                }

                // 他プロセスロック中
                if (!hasHandle)
                {
                    ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0001);
                }
                else
                {
                    // DBに接続できるか
                    bool pConRtn = false;
                    // Any failure while connecting, querying or reading is caught below and
                    // treated the same as a missing table.
                    try
                    {
                        using (SqlConnection _SQLConnection = new SqlConnection())
                        {
                            _SQLConnection.ConnectionString = ComFunc.GetConnectionString();
                            _SQLConnection.Open();

                            using (SqlCommand cmd = new SqlCommand())
                            {
                                // 拡張テーブルが存在するかどうか
                                cmd.CommandText = "SELECT COUNT(*) AS CNT FROM sys.sysobjects WHERE id = object_id('TBL_SANKAKYOGI_EXTE')";
                                cmd.Connection = _SQLConnection;

                                // Execute the DataReader and access the data.
                                using (SqlDataReader reader = cmd.ExecuteReader())
                                {
                                    // COUNT(*) yields one row, so a value of zero leaves pConRtn
                                    // false.
                                    while (reader.Read())
                                    {
                                        if ((int)reader[0] > 0)
                                        {
                                            pConRtn = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        pConRtn = false;
                    }

                    // DBに接続できる場合
                    if (pConRtn == true)
                    {
                        // アプリケーションを開始 - 個別フォームの描画
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        // スプラッシュフォーム生成
                        DRANERIO.TOLSMH000 splash = new DRANERIO.TOLSMH000();
                        // splash画面表示
                        splash.Show();
                        // Refresh paints the splash form at once because no message loop is
                        // running yet, and Thread.Sleep blocks this UI thread for the wait.
                        splash.Refresh();

                        // スプラッシュ画面の表示待ち
                        Thread.Sleep(3000);

                        // スプラッシュ画面を閉じる
                        splash.Close();

                        // HTML格納フォルダの設定
                        ComFunc.Set_BASE_HTML();

                        // Run blocks until the main form closes, so the mutex stays held for the
                        // application's lifetime.
                        Application.Run(new DRANERIO.TOLSMH001());
                    }
                    // DBに接続できない場合
                    else
                    {
                        ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0024);
                    }
                }
            }
            finally
            {
                // ReleaseMutex throws if the calling thread does not own the mutex, hence the
                // check.
                if (hasHandle)
                {
                    aMutex.ReleaseMutex();
                }

                aMutex.Close();
            }
        }
    }
}
