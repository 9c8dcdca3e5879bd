/*
 * Builds the per-affiliation list of competitors and their results for a meet, writes it as
 * SyozokuPlayer.json and copies the SyozokuPlayer.html template beside it. OutputJson logs, calls
 * GetData, writes and copies, and reports progress in its finally block. GetData runs
 * SyozokuBetsuPlayerList and walks the rows in order, comparing each row's affiliation and
 * competitor numbers with the previous row's. A change of affiliation closes the current header
 * row together with its nested competitor table. Within a table, each competitor's first row gets
 * a ROWSPAN equal to the number of consecutive rows that competitor spans.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
    /// <summary>
    /// 所属競技者クラス
    /// </summary>
    public class JsonSyozokuPlayer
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
        public JsonSyozokuPlayer(ref Logger p_LogOutput)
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
                p_pgbOutputFileTask("『所属競技者情報』出力中");
                PLogOutput.OutputLog("「所属競技者情報」\t出力開始");

                // Jsonの出力
                Hashtable htbBody = GetData(p_TaikaiInfo);

                // テンプレートの直下にJson表示専用のHTMLがある為それをコピー
                try
                {
                    ComFunc.OutputJson(htbBody, null, "SyozokuPlayer.json", p_bolForcedFlg);
                    // The JSON is written first, then the display page is copied from the
                    // TimeTable template folder to the output HTML folder with the same overwrite
                    // flag. A failure in either step skips the rest and reaches the outer catch.
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TimeTable/SyozokuPlayer.html", ComFunc.GetPathSHtml() + "SyozokuPlayer.html", p_bolForcedFlg);

                    PLogOutput.OutputLog("「タイムテーブル」\t一覧エラー無");
                }
                catch (Exception hexp)
                {
                    throw hexp;
                }

                PLogOutput.OutputLog("「所属競技者情報」\tエラー無");
            }
            catch (Exception ex)
            {
                PLogOutput.ErrorLog("「所属競技者情報」\tエラー有", ex);
                throw ex;
            }
            finally
            {
                PLogOutput.OutputLog("「所属競技者情報」\t出力終了");
                // Called with 2 whether the output succeeded or threw.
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
                    slqcmd.CommandText = "SyozokuBetsuPlayerList";

                    slqcmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                    DataTable tblM = new DataTable();
                    var sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(slqcmd);
                    // The grouping below compares each row only with the one before it. Each
                    // affiliation's rows, and each competitor's rows, must therefore arrive
                    // adjacent; an affiliation that reappears later gets a second header row.
                    sqlAdapter.Fill(tblM);

                    //--------------
                    string syozokunoPrev = null;
                    // Competitor number of the previous source row, kept across affiliation
                    // changes.
                    string kyogisyanoPrev = null;
                    // Count of rows added for the current competitor since the last reset; it
                    // locates that competitor's first row as Rows[Count - rowspan].
                    int rowspan = 0;

                    // ヘッダ部
                    DataTable tblHeader = new DataTable();
                    // Top level of the JSON: one row per affiliation, whose KYOGISYA cell holds a
                    // nested DataTable of that affiliation's result rows.
                    tblHeader.Columns.Add("SYOZOKUNO", typeof(string));
                    tblHeader.Columns.Add("SYOZOKUMEI", typeof(string));
                    tblHeader.Columns.Add("KYOGISYA", typeof(DataTable));
                    DataRow drhHeader = tblHeader.NewRow();

                    // ボディ部 競技者
                    DataTable tblKyogisya = new DataTable();
                    // This first table is replaced on the first source row, because kyogisyanoPrev
                    // starts null and the competitor check below then builds a new one. It only
                    // reaches the output when the procedure returns no rows.
                    tblKyogisya.Columns.Add("KYOGISYANO", typeof(string));
                    tblKyogisya.Columns.Add("KYOGISYAMEI", typeof(string));
                    tblKyogisya.Columns.Add("KYOGISYAKANA", typeof(string));//add 2016.01.13 競技者仮名
                    tblKyogisya.Columns.Add("SEINEN", typeof(string));
                    tblKyogisya.Columns.Add("GAKUNEN", typeof(string));
                    tblKyogisya.Columns.Add("SEIBETU", typeof(string));
                    tblKyogisya.Columns.Add("DATA", typeof(DataTable));
                    DataRow drhKyogisya = tblKyogisya.NewRow();

                    // データテーブル部加工
                    foreach (DataRow dr in tblM.Rows)
                    {
                        ///////////////////////
                        // ヘッダ部
                        string syozokunoA, syozokumei, kyogisyamei, kyogisyakana, seinen, gakunen, seibetu, appendInfo;

                        // The number, names, kana and age, grade and sex fields are cast directly,
                        // so a DBNull in any of them throws InvalidCastException and aborts the
                        // whole output.
                        syozokunoA = ((Int32)dr["SYOZOKUNO1"]).ToString();
                        syozokumei = (string)dr["SYOZOKUMEI"];

                        kyogisyamei = (string)dr["KYOGISYAMEI"];
                        kyogisyakana = (string)dr["KYOGISYAKANA"];//2016.1.13

                        //競技者名表示　競技者仮名振り仮名を追加
                        kyogisyamei = kyogisyakana + "</br>" + kyogisyamei;


                        //ｘｘ歳 or ｘｘ学年
                        seinen = (string)dr["SEINEN"];
                        gakunen = (string)dr["GAKUNEN"];
                        seibetu = (string)dr["SEIBETU"];
                        appendInfo = "";

                        //大会環境情報-出力情報-追加情報表示 > 生年月日から計算された年齢(=初期値)
                        string strResultAppendInfo = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
                        // The option file is read again for every source row. Its
                        // Output/ResultAppendInfo value picks what is appended to the displayed
                        // name: 1 for SEINEN, 2 for GAKUNEN, anything else for nothing.
                        if (strResultAppendInfo.Equals("1"))
                        {
                            appendInfo = seinen;
                            if (appendInfo.Length > 2)
                            {
                                // This takes up to two characters from position 2, so "ABCD"
                                // gives "CD". A value of two characters or fewer is used whole.
                                appendInfo = appendInfo.Substring(2, Math.Min(2, appendInfo.Length - 2));
                            }
                        }
                        else if (strResultAppendInfo.Equals("2"))
                        {
                            appendInfo = gakunen;
                        }

                        // Only a non-empty value is wrapped in full-width brackets, so an empty
                        // SEINEN or GAKUNEN leaves the name unchanged.
                        if (!string.IsNullOrEmpty(appendInfo))
                        {
                            //(12)などと表示する
                            appendInfo = "（" + appendInfo + "）";
                        }

                        // Example: kana K, name N, setting 2 and GAKUNEN 3 give K</br>N followed
                        // by 3 in full-width brackets. This combined string is stored as
                        // KYOGISYAMEI on every result row of the competitor.
                        kyogisyamei += appendInfo;

                        ///////////////////////////
                        // データ部分

                        if (!string.Equals(syozokunoPrev, syozokunoA)) // 所属が前回と異なる
                        {
                            // The affiliation changed. Unless this is the first source row, the
                            // competitor run still open in the current table is closed by writing
                            // its length to its first row's ROWSPAN.
                            if (syozokunoPrev != null)
                            {
                                //rowspan設定
                                tblKyogisya.Rows[tblKyogisya.Rows.Count - rowspan]["ROWSPAN"] = rowspan;
                                rowspan = 0;
                            }
                            // The header row made before the loop has a null number and name, so
                            // nothing is added on the first source row. After that, the previous
                            // affiliation's header is committed with its competitor table.
                            if (!drhHeader.IsNull("SYOZOKUNO") && !drhHeader.IsNull("SYOZOKUMEI"))//また初回対応
                            {
                                drhHeader["KYOGISYA"] = tblKyogisya;
                                tblHeader.Rows.Add(drhHeader);
                            }
                            // ヘッダを作る（データのみ
                            drhHeader = tblHeader.NewRow();
                            // The new header is only held in drhHeader here; it is added to
                            // tblHeader at the next affiliation change or after the loop.
                            drhHeader["SYOZOKUNO"] = syozokunoA;
                            drhHeader["SYOZOKUMEI"] = syozokumei;

                            var kyogisyanoA = ((Int32)dr["KYOGISYANO"]).ToString();

                            // A fresh competitor table and its first result row are only made when
                            // the competitor number also differs from the previous row's. A new
                            // affiliation that starts with the same competitor adds no row here.
                            if (!string.Equals(kyogisyanoPrev, kyogisyanoA))  // 競技者が前回と異なる
                            {
                                // 競技者の始まりなのでヘッダ作成
                                tblKyogisya = new DataTable();
                                // The rebuilt table has no KYOGISYAKANA column, so the kana
                                // reaches the output only inside KYOGISYAMEI.
                                tblKyogisya.Columns.Add("KYOGISYANO", typeof(string));
                                tblKyogisya.Columns.Add("KYOGISYAMEI", typeof(string));
                                tblKyogisya.Columns.Add("SEINEN", typeof(string));
                                tblKyogisya.Columns.Add("GAKUNEN", typeof(string));
                                tblKyogisya.Columns.Add("SEIBETU", typeof(string));
                                // ボディ部 記録型
                                tblKyogisya.Columns.Add("KYOGIMEI", typeof(string));
                                tblKyogisya.Columns.Add("HIDUKE", typeof(string));
                                tblKyogisya.Columns.Add("KEKKAFLG", typeof(string));
                                tblKyogisya.Columns.Add("KIROKU", typeof(string));
                                tblKyogisya.Columns.Add("TOKUTEN", typeof(string));
                                tblKyogisya.Columns.Add("JYUNI", typeof(string));
                                tblKyogisya.Columns.Add("TIMERACE_JYUNI", typeof(string));
                                tblKyogisya.Columns.Add("KAZE", typeof(string));
                                tblKyogisya.Columns.Add("RCOMMENT", typeof(string));

                                tblKyogisya.Columns.Add("LINK", typeof(string));
                                tblKyogisya.Columns.Add("FIRSTROWFLG", typeof(string));
                                tblKyogisya.Columns.Add("ROWSPAN", typeof(string));

                                string      kyogimei    = (string)dr["KYOGIMEI"];
                                string      hiduke      = (string)dr["HIDUKE"];
                                string      kekkaflg    = (string)dr["KEKKAFLG"];
                                // Optional result fields map DBNull to an empty string; TOKUTEN is
                                // read as an int and written as text.
                                string      kiroku      = dr["KIROKU"] != System.DBNull.Value && dr["KIROKU"] != null ? (string)dr["KIROKU"] : "";
                                string      tokuten     = dr["TOKUTEN"] != System.DBNull.Value && dr["TOKUTEN"] != null ? ((Int32)dr["TOKUTEN"]).ToString() : "";
                                string      jyuni       = dr["JYUNI"] != System.DBNull.Value && dr["JYUNI"] != null ? (string)dr["JYUNI"] : "";
                                // The time-race rank is put in parentheses, so 5 becomes (5); null
                                // gives an empty string.
                                string      tjyuni      = dr["TIMERACE_JYUNI"] != System.DBNull.Value && dr["TIMERACE_JYUNI"] != null ? "(" + ((Int32)dr["TIMERACE_JYUNI"]).ToString() + ")" : "";
                                string      kaze        = dr["KAZE"] != System.DBNull.Value && dr["KAZE"] != null ? (string)dr["KAZE"] : "";
                                string      rcomment    = dr["RCOMMENT"] != System.DBNull.Value && dr["RCOMMENT"] != null ? (string)dr["RCOMMENT"] : "";

                                //ADD 2014/04/11
                                string      plink       = "";
                                // KEKKAFLG is split on hyphens and needs at least seven parts, or
                                // the index reads throw. Part 5 chooses the track page variant and
                                // part 6 the kind of result page.
                                string[]    secondarea  = kekkaflg.Split('-');
                                string      second      = secondarea[5];
                                string      section     = secondarea[6];

                                string      kumino      = ((Int32)dr["KUMINO"]).ToString();

                                // Sections 1, 2, 3, 4, 8 and 12 link to a track page (B when part
                                // 5 is 4, otherwise A); 5 and 6 link to leap pages A and B; 7
                                // links to the throwing page. Any other section leaves plink
                                // empty, so LINK is just the #kumi_ anchor. Example: HIDUKE h,
                                // KEKKAFLG a-b-c-d-e-1-5 and KUMINO 2 give
                                // ./result/leap/h_a-b-c-d-e-1-5_ResultLeapA.html#kumi_2.
                                if (string.Equals("1", section) || string.Equals("2", section) || string.Equals("3", section) ||
                                    string.Equals("4", section) || string.Equals("8", section) || string.Equals("12", section))
                                {
                                    // トラック
                                    if (string.Equals("4", second))
                                    {
                                        plink = "./result/track/" + hiduke + "_" + kekkaflg + "_ResultTrackB.html";
                                    }
                                    else
                                    {
                                        plink = "./result/track/" + hiduke + "_" + kekkaflg + "_ResultTrackA.html";
                                    }
                                }
                                else if (string.Equals("5", section))
                                {
                                    //跳躍Ａ
                                    plink = "./result/leap/" + hiduke + "_" + kekkaflg + "_ResultLeapA.html";
                                }
                                else if (string.Equals("6", section))
                                {
                                    //跳躍Ｂ
                                    plink = "./result/leap/" + hiduke + "_" + kekkaflg + "_ResultLeapB.html";
                                }

                                else if (string.Equals("7", section))
                                {
                                    //投てき
                                    plink = "./result/throwing/" + hiduke + "_" + kekkaflg + "_ResultThrowing.html";
                                }

                                // The first row of a new competitor table starts with ROWSPAN 1,
                                // which is overwritten with the real count when the run is closed.
                                drhKyogisya = tblKyogisya.NewRow();
                                drhKyogisya["KYOGISYANO"] = kyogisyanoA;
                                drhKyogisya["KYOGISYAMEI"] = kyogisyamei;
                                drhKyogisya["SEINEN"] = seinen;
                                drhKyogisya["GAKUNEN"] = gakunen;
                                drhKyogisya["SEIBETU"] = seibetu;

                                drhKyogisya["KYOGIMEI"] = kyogimei;
                                drhKyogisya["HIDUKE"] = hiduke;
                                drhKyogisya["KEKKAFLG"] = kekkaflg;
                                drhKyogisya["KIROKU"] = kiroku;
                                drhKyogisya["TOKUTEN"] = tokuten;
                                drhKyogisya["JYUNI"] = jyuni;
                                drhKyogisya["TIMERACE_JYUNI"] = tjyuni;
                                drhKyogisya["KAZE"] = kaze;
                                drhKyogisya["RCOMMENT"] = rcomment;
                                drhKyogisya["LINK"] = plink + "#kumi_" + kumino;
                                // FIRSTROWFLG is set to true on every row, in both branches.
                                drhKyogisya["FIRSTROWFLG"] = "true";
                                drhKyogisya["ROWSPAN"] = 1;

                                tblKyogisya.Rows.Add(drhKyogisya);

                                kyogisyanoPrev = kyogisyanoA;
                                rowspan++;
                            }

                            //所属が異なれば常に前回所属格納
                            syozokunoPrev = syozokunoA;
                        }
                        else
                        {
                            //同じ所属
                            var kyogisyanoA = ((Int32)dr["KYOGISYANO"]).ToString();
                            // Same affiliation, new competitor: the previous competitor's first
                            // row gets its count. Example: three rows for competitor A leave
                            // rowspan at 3, so Rows[Count - 3], A's first row, gets ROWSPAN 3, and
                            // counting restarts for the row added below.
                            if (!string.Equals(kyogisyanoPrev, kyogisyanoA))  // 競技者が前回と異なる
                            {
                                //rowspan設定
                                tblKyogisya.Rows[tblKyogisya.Rows.Count - rowspan]["ROWSPAN"] = rowspan;
                                rowspan = 0;
                            }

                            string kyogimei = (string)dr["KYOGIMEI"]; 
                            string hiduke = (string)dr["HIDUKE"];
                            string kekkaflg = (string)dr["KEKKAFLG"];
                            string kiroku = dr["KIROKU"] != System.DBNull.Value && dr["KIROKU"] != null ? (string)dr["KIROKU"] : "";
                            string tokuten = dr["TOKUTEN"] != System.DBNull.Value && dr["TOKUTEN"] != null ? ((Int32)dr["TOKUTEN"]).ToString() : "";
                            string jyuni = dr["JYUNI"] != System.DBNull.Value && dr["JYUNI"] != null ? (string)dr["JYUNI"] : "";
                            string tjyuni = dr["TIMERACE_JYUNI"] != System.DBNull.Value && dr["TIMERACE_JYUNI"] != null ? "(" + ((Int32)dr["TIMERACE_JYUNI"]).ToString() + ")" : "";
                            string kaze = dr["KAZE"] != System.DBNull.Value && dr["KAZE"] != null ? (string)dr["KAZE"] : "";
                            string rcomment = dr["RCOMMENT"] != System.DBNull.Value && dr["RCOMMENT"] != null ? (string)dr["RCOMMENT"] : "";

                            //ADD 2014/04/11
                            string plink = "";
                            // Same link building as in the new-affiliation branch; keep both in
                            // step when changing the URL rules.
                            string[] secondarea = kekkaflg.Split('-');
                            string second = secondarea[5];
                            string section = secondarea[6];

                            var kumino = ((Int32)dr["KUMINO"]).ToString();

                            if (string.Equals("1", section) || string.Equals("2", section) || string.Equals("3", section) ||
                                string.Equals("4", section) || string.Equals("8", section) || string.Equals("12", section))
                            {
                                // トラック
                                if (string.Equals("4", second))
                                {
                                    plink = "./result/track/" + hiduke + "_" + kekkaflg + "_ResultTrackB.html";
                                }
                                else
                                {
                                    plink = "./result/track/" + hiduke + "_" + kekkaflg + "_ResultTrackA.html";
                                }
                            }
                            else if (string.Equals("5", section))
                            {
                                //跳躍Ａ
                                plink = "./result/leap/" + hiduke + "_" + kekkaflg + "_ResultLeapA.html";
                            }
                            else if (string.Equals("6", section))
                            {
                                //跳躍Ｂ
                                plink = "./result/leap/" + hiduke + "_" + kekkaflg + "_ResultLeapB.html";
                            }
                            else if (string.Equals("7", section))
                            {
                                //投てき
                                plink = "./result/throwing/" + hiduke + "_" + kekkaflg + "_ResultThrowing.html";
                            }

                            drhKyogisya = tblKyogisya.NewRow();
                            drhKyogisya["KYOGISYANO"] = kyogisyanoA;
                            drhKyogisya["KYOGISYAMEI"] = kyogisyamei;
                            drhKyogisya["SEINEN"] = seinen;
                            drhKyogisya["GAKUNEN"] = gakunen;
                            drhKyogisya["SEIBETU"] = seibetu;

                            drhKyogisya["KYOGIMEI"] = kyogimei;
                            drhKyogisya["HIDUKE"] = hiduke;
                            drhKyogisya["KEKKAFLG"] = kekkaflg;
                            drhKyogisya["KIROKU"] = kiroku;
                            drhKyogisya["TOKUTEN"] = tokuten;
                            drhKyogisya["JYUNI"] = jyuni;
                            drhKyogisya["TIMERACE_JYUNI"] = tjyuni;
                            drhKyogisya["KAZE"] = kaze;
                            drhKyogisya["RCOMMENT"] = rcomment;
                            drhKyogisya["LINK"] = plink + "#kumi_" + kumino;//ADD 2014/04/12
                            drhKyogisya["FIRSTROWFLG"] = "true";//ADD 2014/04/11
                            // Placeholder. A row that starts a competitor here keeps 0 only until
                            // that competitor's run is closed and its first row is overwritten
                            // with the count; later rows of the same competitor stay 0.
                            drhKyogisya["ROWSPAN"] = 0;//ADD 2014/04/11

                            tblKyogisya.Rows.Add(drhKyogisya);

                            // Updated on every row of this branch so the next row can detect a
                            // competitor change.
                            kyogisyanoPrev = kyogisyanoA;
                            //競技者行間設定用のカウント足し
                            rowspan++;
                        }
                    }

                    //最後のループのケツ
                    if (syozokunoPrev != null)
                    {
                        //rowspan設定
                        tblKyogisya.Rows[tblKyogisya.Rows.Count - rowspan]["ROWSPAN"] = rowspan;
                        rowspan = 0;
                    }

                    //最後のループ内で作成した競技者情報をヘッダ領域に組む
                    drhHeader["KYOGISYA"] = tblKyogisya;
                    // The last run's ROWSPAN was written just above, and the last header is added
                    // unconditionally. With no source rows, the result is one header row with a
                    // null number and name holding the empty starter table.
                    tblHeader.Rows.Add(drhHeader);

                    // Json の登録
                    htbBody.Add("SyozokuList", tblHeader);
                    // The JSON gets two top-level keys: SyozokuList and a fixed Title string.
                    htbBody.Add("Title", "所属別一覧－競技者");
                }
            }
            catch (Exception ex)
            {
                // Rethrown so OutputJson logs it and still reports progress.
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
