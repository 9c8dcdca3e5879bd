/*
 * Builds the affiliation list for a meet and writes it as Syozoku.json. OutputJson sets the file
 * label, logs, calls GetData and passes the resulting Hashtable to ComFunc.OutputJson, then
 * reports progress in its finally block. GetData runs the SyozokuBetsuList stored procedure for
 * the meet number. It folds the returned rows two per output row into a table stored under the key
 * SyozokuList, and each entry links to its own section of SyozokuPlayer.html.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 所属クラス
    /// </summary>
    public class JsonSyozoku
    {
        /// <summary>
        /// Logger passed to the constructor; OutputJson writes its start, success, error and end
        /// lines through it.
        /// </summary>
        private Logger PLogOutput;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p_LogOutput">ログ出力管理クラス</param>
        public JsonSyozoku(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// Json出力
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <param name="p_pgbOutputTask">プログレスバー設定代理人</param>
        /// <param name="p_pgbOutputFileTask">出力ファイル名ラベル設定代理人</param>
        /// <param name="p_bolForcedFlg">ファイル上書きの有無</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, DelSetPgbOutput p_pgbOutputTask, DelSetLblOutputFile p_pgbOutputFileTask, bool p_bolForcedFlg = false)
        {
            try
            {
                // The label delegate runs before any database work, so the screen shows this step
                // even if GetData then fails.
                p_pgbOutputFileTask("『所属情報』出力中");
                PLogOutput.OutputLog("「所属情報」\t出力開始");

                // Jsonの出力
                Hashtable htbBody = GetData(p_TaikaiInfo);

                try
                {
                    // p_bolForcedFlg is passed through unchanged as the overwrite choice; anything
                    // thrown here reaches the outer catch and is logged as an error.
                    ComFunc.OutputJson(htbBody, null, "Syozoku.json", p_bolForcedFlg);
                }
                catch (Exception hexp)
                {
                    throw hexp;
                }

                PLogOutput.OutputLog("「所属情報」\tエラー無");
            }
            catch (Exception ex)
            {
                PLogOutput.ErrorLog("「所属情報」\tエラー有", ex);
                throw ex;
            }
            finally
            {
                PLogOutput.OutputLog("「所属情報」\t出力終了");
                // Runs on success and failure alike, so the progress delegate receives 2 even when
                // an exception is rethrown.
                p_pgbOutputTask(2);
            }
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <param name="p_TaikaiInfo">大会情報</param>
        /// <returns>取得データ</returns>
        public Hashtable GetData(TaikaiInfo p_TaikaiInfo)
        {
            Hashtable htbBody = new Hashtable();

            try
            {
                // DB 接続開始
                using (SqlConnection sqlcon = new SqlConnection(ComFunc.GetConnectionString())) //接続文字列
                {
                    // 開く
                    sqlcon.Open();

                    SqlCommand slqcmd = sqlcon.CreateCommand();
                    slqcmd.CommandType = CommandType.StoredProcedure;
                    slqcmd.CommandText = "SyozokuBetsuList";

                    // Only the meet number is sent. The result rows are read by position, so
                    // column 0 must be an int and columns 1 and 2 must be non-null strings, or the
                    // casts below throw.
                    slqcmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                    DataTable tblM = new DataTable();
                    var sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(slqcmd);
                    sqlAdapter.Fill(tblM);

                    // データテーブル部加工
                    DataTable tblSyozoku = new DataTable();
                    // Each output row holds two affiliations side by side: suffix 1 is the left
                    // entry and suffix 2 the right.
                    tblSyozoku.Columns.Add("SYOZOKUNO1", typeof(string));
                    tblSyozoku.Columns.Add("SYOZOKUMEI1", typeof(string));
                    tblSyozoku.Columns.Add("SYOZOKUTIMEI1", typeof(string));
                    tblSyozoku.Columns.Add("LINK1", typeof(string));
                    tblSyozoku.Columns.Add("SYOZOKUNO2", typeof(string));
                    tblSyozoku.Columns.Add("SYOZOKUMEI2", typeof(string));
                    tblSyozoku.Columns.Add("SYOZOKUTIMEI2", typeof(string));
                    tblSyozoku.Columns.Add("LINK2", typeof(string));

                    // Detached starter row. It is only added when the procedure returns no rows,
                    // through the tail block below; otherwise the first loop pass replaces it.
                    DataRow dr = tblSyozoku.NewRow();

                    int no = 0;
                    bool add = false;

                    string strSyozokuNo, strSyozokuMei, strSyozokuTiMei, strLink;

                    foreach (DataRow drTbl in tblM.Rows)
                    {
                        // ２行ごとにまとめる
                        strSyozokuNo = ((Int32)drTbl[0]).ToString();
                        strSyozokuMei = (string)drTbl[1];
                        strSyozokuTiMei = (string)drTbl[2];
                        // Anchor into SyozokuPlayer.html; for example, number 15 gives
                        // ./SyozokuPlayer.html#syozoku_15.
                        strLink = "./SyozokuPlayer.html#syozoku_" + strSyozokuNo;
                        // Even positions (0, 2, 4, …) start a new row in the left slot; odd
                        // positions fill the right slot of that same row and commit it.
                        if (no % 2 == 0)
                        {
                            dr = tblSyozoku.NewRow();
                            dr["SYOZOKUNO1"] = strSyozokuNo;
                            dr["SYOZOKUMEI1"] = strSyozokuMei;
                            dr["SYOZOKUTIMEI1"] = strSyozokuTiMei;
                            dr["LINK1"] = strLink;
                            add = false;
                        }
                        else
                        {
                            dr["SYOZOKUNO2"] = strSyozokuNo;
                            dr["SYOZOKUMEI2"] = strSyozokuMei;
                            dr["SYOZOKUTIMEI2"] = strSyozokuTiMei;
                            dr["LINK2"] = strLink;
                            tblSyozoku.Rows.Add(dr);
                            add = true;
                        }
                        no++;
                    }

                    // add is false after an odd number of source rows or none. With 3 rows, row 3
                    // sits alone in the left slot and is committed here with blank right columns.
                    // With 0 rows, the starter row is added with unset left columns.
                    if (!add)
                    {
                        dr["SYOZOKUNO2"] = "";
                        dr["SYOZOKUMEI2"] = "";
                        dr["SYOZOKUTIMEI2"] = "";
                        dr["LINK2"] = "";
                        tblSyozoku.Rows.Add(dr);
                        add = true;
                    }
                    // Jsonの登録
                    htbBody.Add("SyozokuList", tblSyozoku);
                }
            }
            catch (Exception ex)
            {
                // Rethrown to OutputJson, which logs it.
                throw ex;
            }

            return htbBody;
        }

        /// <summary>
        /// 帳票代理人のデリゲート
        /// </summary>
        /// <param name="p_strFileName"></param>
        public delegate void DelSetLblOutputFile(string p_strFileName);

        /// <summary>
        /// 帳票代理人のデリゲート
        /// </summary>
        /// <param name="p_intProgress"></param>
        public delegate void DelSetPgbOutput(int p_intProgress);
    }
}
