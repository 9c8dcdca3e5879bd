/*
 * Builds the DataSets behind the record-sheet reports for the current round and passes them to
 * MakeExcelIFClass.Output for preview, printing or Excel output. Each Chohyo* method fills a
 * request object with the identifiers from m_Taikaino and m_Data, a sort flag taken from
 * dataGridMain and the caller's revision and reissue flags. It then calls the matching
 * CreateDataSet* builder, which walks m_List (one entry per competitor, each with a SIGILIST of
 * attempts) and reads m_Best8 and comboBoxViewMode. Every builder returns a competitor table at
 * index 0 and an attempt table at index 1. Rows are added as positional object arrays, so the
 * order of values must stay in step with the columns of the matching CreateDataTable* method.
 */
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        #region ダイアログ処理

        #region 帳票出力処理

        /// <summary>
        /// 帳票出力処理・投擲記録用紙
        /// </summary>
        /// <param name="flg">処理区分（プレビュー、印刷、EXCEL出力）</param>
        /// <param name="isRevision">改訂フラグ（0：改訂無、1：改訂有）</param>
        /// <param name="isReprint">再発行フラグ（0：後発行、1：初回発行）</param>
        private void ChohyoToteki(BaseInfo.prFlgItem flg, bool isRevision, bool isReprint)
        {
            // DataSetの作成
            C090402 setdata = new C090402();

            // 入力された情報の取得
            setdata.prflg = flg;
            // The request carries the current round's identifiers from m_Taikaino and m_Data,
            // together with the revision and reissue flags exactly as the caller passed them.
            setdata.TAIKAINO = m_Taikaino;
            setdata.KYOGINO = m_Data.KYOGINO;
            setdata.SUBNO = m_Data.SUBNO;
            setdata.ROUNDNO = m_Data.ROUNDNO;
            setdata.KAITEI = isRevision;
            setdata.SAIHAKKOU = isReprint;
            setdata.KUMI = m_Data.KUMINO;
            // Excel output always sends 2. Otherwise it sends 1 when the grid is sorted on column
            // index 1 and 2 for any other column. This reads dataGridMain.SortedColumn, so the
            // grid must have a sorted column when this runs.
            setdata.SortFlg = (flg == BaseInfo.prFlgItem.EXCEL) ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2); // EXCEL出力時は降順固定
            // The result set comes from the current m_List. The builder drops competitors when the
            // view mode is a top-8 view, so the sheet follows what the combo box shows at the
            // moment of output.
            setdata.ResultSet = this.CreateDataSetToteki();
            // Maps the top-8 mode to the request's Top8ThrowResult value: normal gives none,
            // TOP8_3 gives Exist and TOP8_5 gives All. If m_Best8 matches none of the three
            // constants, the property is not assigned here.
            if (m_Best8 == CS_MODE_NORMAL)
            {
                setdata.Top8ThrowResult = BaseInfo.Ini_Top8.none;
            }
            else if (m_Best8 == CS_MODE_TOP8_3)
            {
                setdata.Top8ThrowResult = BaseInfo.Ini_Top8.Exist;
            }
            else if (m_Best8 == CS_MODE_TOP8_5)
            {
                setdata.Top8ThrowResult = BaseInfo.Ini_Top8.All;
            }

            // A new output object is created for each call, and Output receives the request with
            // its ResultSet already filled.
            MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();
            makeExcelIFClass.Output(setdata);
        }

        /// <summary>
        /// 帳票出力処理・構成記録用紙（跳躍）
        /// </summary>
        /// <param name="flg">処理区分（プレビュー、印刷、EXCEL出力）</param>
        /// <param name="isRevision">改訂フラグ（0：改訂無、1：改訂有）</param>
        /// <param name="isReprint">再発行フラグ（0：後発行、1：初回発行）</param>
        private void ChohyoKonseiTyoyaku(BaseInfo.prFlgItem flg, bool isRevision, bool isReprint)
        {
            // DataSetの作成
            C090503 setdata = new C090503();

            // 入力された情報の取得
            setdata.prflg = flg;
            // Same request fields as the throw sheet, but the composition jump sheet sets no
            // Top8ThrowResult.
            setdata.TAIKAINO = m_Taikaino;
            setdata.KYOGINO = m_Data.KYOGINO;
            setdata.SUBNO = m_Data.SUBNO;
            setdata.ROUNDNO = m_Data.ROUNDNO;
            setdata.KAITEI = isRevision;
            setdata.SAIHAKKOU = isReprint;
            setdata.KUMI = m_Data.KUMINO;
            // The same sort rule as the other sheets applies: Excel always sends 2, and the grid
            // must have a sorted column.
            setdata.SortFlg = (flg == BaseInfo.prFlgItem.EXCEL) ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2); // EXCEL出力時は降順固定
            // The composition builder ignores the view mode and always includes every competitor
            // in m_List.
            setdata.ResultSet = this.CreateDataSetKonseiTyoyaku();

            // Output is handed the request object built above.
            MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();
            makeExcelIFClass.Output(setdata);
        }

        /// <summary>
        /// 帳票出力処理・構成記録用紙（投擲）
        /// </summary>
        /// <param name="flg">処理区分（プレビュー、印刷、EXCEL出力）</param>
        /// <param name="isRevision">改訂フラグ（0：改訂無、1：改訂有）</param>
        /// <param name="isReprint">再発行フラグ（0：後発行、1：初回発行）</param>
        private void ChohyoKonseiToteki(BaseInfo.prFlgItem flg, bool isRevision, bool isReprint)
        {
            // DataSetの作成
            C090504 setdata = new C090504();

            // 入力された情報の取得
            setdata.prflg = flg;
            // The composition throw sheet is filled the same way as the composition jump sheet and
            // likewise sets no Top8ThrowResult.
            setdata.TAIKAINO = m_Taikaino;
            setdata.KYOGINO = m_Data.KYOGINO;
            setdata.SUBNO = m_Data.SUBNO;
            setdata.ROUNDNO = m_Data.ROUNDNO;
            setdata.KAITEI = isRevision;
            setdata.SAIHAKKOU = isReprint;
            setdata.KUMI = m_Data.KUMINO;
            // Excel always sends 2. Otherwise the value is 1 only when the grid is sorted on
            // column index 1.
            setdata.SortFlg = (flg == BaseInfo.prFlgItem.EXCEL) ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2); // EXCEL出力時は降順固定
            // CreateDataSetKonseiToteki builds this sheet's result set.
            setdata.ResultSet = this.CreateDataSetKonseiToteki();

            MakeExcelIFClass makeExcelIFClass = new MakeExcelIFClass();
            // Output is called after every request field has been set.
            makeExcelIFClass.Output(setdata);
        }

        #region 調整用のデータセット作成処理

        /// <summary>
        /// 予選記録帳票用のDATASET作成処理・跳躍
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet CreateDataSetTyoyakuPreliminary()
        {
            // Tables are added to the set in order, so the competitor table is Tables[0] and the
            // attempt table is Tables[1].
            DataSet dataSet = new DataSet();
            DataTable dataTablePlayer = this.CreateDataTableTyoyakuPreliminary();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                List<Object> workObj = new List<Object>();

                // 順位のセット
                int jyuni;
                // Competitors without a usable rank get sort keys just below int.MaxValue. Absent
                // gives MaxValue, OPENFLG 1 with no mark gives MaxValue-1, OPENFLG 0 with no mark
                // gives MaxValue-2, and OPENFLG 1 with a mark gives MaxValue-3. Absence is checked
                // first, so it wins over the flag tests. Example: OPENFLG 1 and KIROKU 650 give
                // 2147483644. Only competitors with OPENFLG 0 and a mark keep their own JYUNI.
                if (m_List[intI].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠場
                {
                    jyuni = int.MaxValue;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU == 0) // 緑
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (m_List[intI].OPENFLG == 0 && m_List[intI].KIROKU == 0) // 赤
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU > 0) // 青
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = m_List[intI].JYUNI;
                }

                // There are 19 values in column order, matching the 19-entry placeholder row
                // below. Adding or moving one requires the same change in both places.
                workObj.Add(m_Data.KUMINO);
                workObj.Add(jyuni);
                workObj.Add(m_List[intI].LANE);
                // The number column joins the two parts as text. For example, NUMBER1 "A" and
                // NUMBER2 12 give "A12".
                workObj.Add(m_List[intI].NUMBER1 + m_List[intI].NUMBER2.ToString());
                workObj.Add(m_List[intI].KYOGISYAMEI);
                workObj.Add(m_List[intI].GAKUNEN);
                workObj.Add(m_List[intI].SEINEN);
                workObj.Add(m_List[intI].KYOGISYAKANA);
                workObj.Add(m_List[intI].KOJINSYOZOKUTIMEI);
                workObj.Add(m_List[intI].SYOZOKUMEI);
                workObj.Add(m_List[intI].KIROKU);
                workObj.Add(m_List[intI].KAZE);
                workObj.Add(m_Data.SYUMOKUKUBUN);
                workObj.Add(m_Data.KIROKUKUBUN);
                // A constant 0 fills this column. It is not taken from the competitor data.
                workObj.Add(0);
                workObj.Add(m_Data.TUKAKIROKU);
                workObj.Add(m_List[intI].PLUS);
                workObj.Add(m_List[intI].COMMENT);
                workObj.Add(m_List[intI].SYOZOKUKANA);
                // The competitor's comment is written to the trace listeners once per competitor.
                Trace.WriteLine("跳躍：　" + m_List[intI].COMMENT);
                dataTablePlayer.Rows.Add(workObj.ToArray());
            }

            // An empty m_List still yields one row, carrying the group number and the event and
            // record codes, so the report has data to bind. All other columns are zeros or empty
            // strings.
            if (dataTablePlayer.Rows.Count == 0)
            {
                dataTablePlayer.Rows.Add(new Object[] { m_Data.KUMINO, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, m_Data.SYUMOKUKUBUN, m_Data.KIROKUKUBUN, 0, m_Data.TUKAKIROKU, 0, string.Empty, string.Empty });
            }

            dataSet.Tables.Add(dataTablePlayer);

            // The preliminary attempt table has five columns, starting with the round name and
            // lane.
            DataTable dataTableSigi = this.CreateDataTableTyoyakuSigiPreliminary();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                // Exactly three attempts are taken per competitor. SIGILIST is indexed directly at
                // 0 to 2, so every competitor needs at least three attempt entries.
                for (int intJ = 0; intJ < 3; intJ++)
                {
                    List<Object> workObj = new List<Object>();

                    workObj.Add(m_Data.ROUNDMEI);
                    workObj.Add(m_List[intI].LANE);
                    workObj.Add(m_List[intI].SIGILIST[intJ].SIGINO);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KIROKU);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KAZE);
                    dataTableSigi.Rows.Add(workObj.ToArray());
                }
            }

            // This table can only be empty when m_List is empty, and in that case a single
            // placeholder attempt row is added.
            if (dataTableSigi.Rows.Count == 0)
            {
                dataTableSigi.Rows.Add(new Object[] { m_Data.ROUNDMEI, 0, 0, 0, string.Empty });
            }

            dataSet.Tables.Add(dataTableSigi);

            return dataSet;
        }

        /// <summary>
        /// 帳票出力用のDATASET作成処理・跳躍
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet CreateDataSetTyoyaku()
        {
            // This builds the final sheet for jumps. It differs from the preliminary sheet in
            // supporting top-8 filtering, a best-of-three and best-of-five snapshot, and all
            // attempts in SIGILIST.
            DataSet dataSet = new DataSet();
            DataTable dataTablePlayer = this.CreateDataTableTyoyaku();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                // In a top-8 view, competitors with TOP8SIGIJYUN3 of 0 are left out. The attempt
                // loop below applies the same test, so both tables hold the same competitors.
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_List[intI].TOP8SIGIJYUN3 == 0)
                {
                    continue;
                }
                // A value of -1 means no attempt was chosen. The snapshots stay at -1 in normal
                // mode or when SIGILIST is too short to reach index 3 or 5.
                int intBest3 = -1;
                int intBest5 = -1;
                int intSai = -1;
                List<Object> workObj = new List<Object>();

                workObj.Add(m_Data.ROUNDMEI);
                workObj.Add(m_Data.KUMINO);

                // 最高試技・暫定5位試技のセット
                if (m_Best8 == CS_MODE_TOP8_5 || m_Best8 == CS_MODE_TOP8_3)
                {
                    // intSai holds the index of the best attempt so far. Just before attempt 3 is
                    // compared, intBest3 snapshots the best of attempts 0 to 2, and just before
                    // attempt 5 intBest5 snapshots the best of attempts 0 to 4. Example with marks
                    // 650, 672, 660, 680, 0, 690: intBest3 becomes 1 and intBest5 becomes 3. In
                    // TOP8_3 mode the loop stops at index 3.
                    for (int intJ = 0; intJ < m_List[intI].SIGILIST.Count; intJ++)
                    {
                        if (intJ == 3) // Best8用処理
                        {
                            intBest3 = intSai;

                            if (m_Best8 == CS_MODE_TOP8_3) // 順位が入っている選手のみ最高試技を表示する場合は、ループを抜ける
                            {
                                break;
                            }
                        }

                        if (intJ == 5)
                        {
                            intBest5 = intSai;
                        }

                        if (intSai != -1)
                        {
                            // Only a strictly longer mark replaces the current best, so among
                            // equal marks the earlier attempt is kept unless the wind rule below
                            // applies.
                            if (m_List[intI].SIGILIST[intSai].KIROKU < m_List[intI].SIGILIST[intJ].KIROKU)
                            {
                                intSai = intJ;
                            }
                            else if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code && m_List[intI].SIGILIST[intSai].KIROKU == m_List[intI].SIGILIST[intJ].KIROKU) // 跳躍競技、かつ記録が同記録の場合の処理
                            {
                                string kaze = m_List[intI].SIGILIST[intJ].KAZE;
                                string saiKaze = m_List[intI].SIGILIST[intSai].KAZE;
                                int kazeData;
                                int saiKazeData;

                                if (kaze == null)
                                {
                                    kazeData = int.MaxValue;
                                }
                                else if (kaze == string.Empty)
                                {
                                    kazeData = 0;
                                }
                                else
                                {
                                    // Example: "-0.4" becomes -400 and "1.2" becomes 1200.
                                    // Convert.ToInt32 rounds the decimal product, and text that is
                                    // not a number throws FormatException.
                                    kazeData = Convert.ToInt32(Convert.ToDecimal(kaze) * 1000);
                                }

                                if (saiKaze == null)
                                {
                                    saiKazeData = int.MaxValue;
                                }
                                else if (saiKaze == string.Empty)
                                {
                                    saiKazeData = 0;
                                }
                                else
                                {
                                    saiKazeData = Convert.ToInt32(Convert.ToDecimal(saiKaze) * 1000);
                                }

                                // The lower wind wins a tie. For example, a current best at 1200
                                // against a new attempt at -400 moves intSai to the new attempt.
                                if (saiKazeData > kazeData)
                                {
                                    intSai = intJ;
                                }
                            }
                        }
                        else
                        {
                            // The first attempt seen always becomes the initial best.
                            intSai = intJ;
                        }
                    }
                }

                // The rank keys follow the same rules as the preliminary builder.
                int jyuni;
                if (m_List[intI].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠場
                {
                    jyuni = int.MaxValue;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU == 0) // 緑
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (m_List[intI].OPENFLG == 0 && m_List[intI].KIROKU == 0) // 赤
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU > 0) // 青
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = m_List[intI].JYUNI;
                }

                workObj.Add(jyuni);

                // The second column is the top-8 order when the view is a top-8 view, the mode
                // matches and the order is nonzero. Otherwise it is the lane. The attempt table
                // uses the same rule, so the two tables can be joined on this value.
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_3 && m_List[intI].TOP8SIGIJYUN3 != 0)
                {
                    workObj.Add(m_List[intI].TOP8SIGIJYUN3);
                }
                else if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_5 && m_List[intI].TOP8SIGIJYUN5 != 0)
                {
                    workObj.Add(m_List[intI].TOP8SIGIJYUN5);
                }
                else
                {
                    workObj.Add(m_List[intI].LANE);
                }

                workObj.Add(m_List[intI].NUMBER1 + m_List[intI].NUMBER2.ToString());
                workObj.Add(m_List[intI].KYOGISYAMEI);
                workObj.Add(m_List[intI].GAKUNEN);
                workObj.Add(m_List[intI].SEINEN);
                workObj.Add(m_List[intI].KYOGISYAKANA);
                workObj.Add(m_List[intI].KOJINSYOZOKUTIMEI);
                workObj.Add(m_List[intI].SYOZOKUMEI);
                workObj.Add(m_List[intI].PREKIROKU);

                // Each snapshot contributes three columns: mark, wind and top-8 order. When there
                // is no snapshot, three nulls keep the row at 24 values, the same count as the
                // placeholder row.
                if (intBest3 != -1)
                {
                    workObj.Add(m_List[intI].SIGILIST[intBest3].KIROKU);
                    workObj.Add(m_List[intI].SIGILIST[intBest3].KAZE);
                    workObj.Add(m_List[intI].TOP8SIGIJYUN3);
                }
                else
                {
                    for (int intJ = 0; intJ < 3; intJ++)
                    {
                        workObj.Add(null);
                    }
                }

                if (intBest5 != -1)
                {
                    workObj.Add(m_List[intI].SIGILIST[intBest5].KIROKU);
                    workObj.Add(m_List[intI].SIGILIST[intBest5].KAZE);
                    workObj.Add(m_List[intI].TOP8SIGIJYUN5);
                }
                else
                {
                    for (int intJ = 0; intJ < 3; intJ++)
                    {
                        workObj.Add(null);
                    }
                }

                workObj.Add(m_Data.SYUMOKUKUBUN);
                workObj.Add(m_Data.KIROKUKUBUN);
                workObj.Add(m_List[intI].KIROKU);
                workObj.Add(m_List[intI].KAZE);
                workObj.Add(m_List[intI].COMMENT);
                workObj.Add(m_List[intI].SYOZOKUKANA);
                dataTablePlayer.Rows.Add(workObj.ToArray());
            }

            if (dataTablePlayer.Rows.Count == 0)
            {
                // This placeholder has 24 values, matching the column order built in the loop
                // above.
                dataTablePlayer.Rows.Add(new Object[] { m_Data.ROUNDMEI, m_Data.KUMINO, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, string.Empty, 0, 0, string.Empty, 0, m_Data.SYUMOKUKUBUN, m_Data.KIROKUKUBUN, 0, string.Empty, string.Empty, string.Empty });
            }

            dataSet.Tables.Add(dataTablePlayer);

            DataTable dataTableSigi = this.CreateDataTableTyoyakuSigi();

            // Unlike the preliminary sheet, every attempt in SIGILIST is listed, with the same
            // top-8 skip rule as the competitor table.
            for (int intI = 0; intI < m_List.Count; intI++)
            {
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_List[intI].TOP8SIGIJYUN3 == 0)
                {
                    continue;
                }

                for (int intJ = 0; intJ < m_List[intI].SIGILIST.Count; intJ++)
                {
                    List<Object> workObj = new List<Object>();

                    if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_3 && m_List[intI].TOP8SIGIJYUN3 != 0)
                    {
                        workObj.Add(m_List[intI].TOP8SIGIJYUN3);
                    }
                    else if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_5 && m_List[intI].TOP8SIGIJYUN5 != 0)
                    {
                        workObj.Add(m_List[intI].TOP8SIGIJYUN5);
                    }
                    else
                    {
                        workObj.Add(m_List[intI].LANE);
                    }

                    workObj.Add(m_List[intI].SIGILIST[intJ].SIGINO);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KIROKU);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KAZE);
                    dataTableSigi.Rows.Add(workObj.ToArray());
                }
            }

            // The placeholder holds four values: key, attempt number, mark and wind.
            if (dataTableSigi.Rows.Count == 0)
            {
                dataTableSigi.Rows.Add(new Object[] { 0, 0, 0, string.Empty });
            }

            dataSet.Tables.Add(dataTableSigi);

            return dataSet;
        }

        /// <summary>
        /// 予選記録帳票用のDATASET作成処理・投擲
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet CreateDataSetTotekiPreliminary()
        {
            // This is the throw version of the preliminary builder. It has the same rank keys and
            // fixed three attempts, but no wind columns.
            DataSet dataSet = new DataSet();
            DataTable dataTablePlayer = this.CreateDataTableTotekiPreliminary();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                // 順位のセット
                int jyuni;
                if (m_List[intI].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠場
                {
                    jyuni = int.MaxValue;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU == 0) // 緑
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (m_List[intI].OPENFLG == 0 && m_List[intI].KIROKU == 0) // 赤
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU > 0) // 青
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = m_List[intI].JYUNI;
                }

                List<Object> workObj = new List<Object>();

                // There are 17 values in column order, matching the 17-entry placeholder row
                // below.
                workObj.Add(m_Data.KUMINO);
                workObj.Add(jyuni);
                workObj.Add(m_List[intI].LANE);
                workObj.Add(m_List[intI].NUMBER1 + m_List[intI].NUMBER2.ToString());
                workObj.Add(m_List[intI].KYOGISYAMEI);
                workObj.Add(m_List[intI].GAKUNEN);
                workObj.Add(m_List[intI].SEINEN);
                workObj.Add(m_List[intI].KYOGISYAKANA);
                workObj.Add(m_List[intI].KOJINSYOZOKUTIMEI);
                workObj.Add(m_List[intI].SYOZOKUMEI);
                workObj.Add(m_List[intI].KIROKU);
                workObj.Add(m_Data.SYUMOKUKUBUN);
                workObj.Add(m_Data.KIROKUKUBUN);
                workObj.Add(m_Data.TUKAKIROKU);
                workObj.Add(m_List[intI].PLUS);
                workObj.Add(m_List[intI].COMMENT);
                workObj.Add(m_List[intI].SYOZOKUKANA);
                // The competitor's comment is written to the trace listeners for each throw row.
                Trace.WriteLine("投擲：　" + m_List[intI].COMMENT);
                dataTablePlayer.Rows.Add(workObj.ToArray());
            }

            if (dataTablePlayer.Rows.Count == 0)
            {
                // Unlike the jump version, the passing mark is kept in its own position and there
                // is no constant column.
                dataTablePlayer.Rows.Add(new Object[] { m_Data.KUMINO, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, m_Data.SYUMOKUKUBUN, m_Data.KIROKUKUBUN, m_Data.TUKAKIROKU, 0, string.Empty, string.Empty });
            }

            dataSet.Tables.Add(dataTablePlayer);

            DataTable dataTableSigi = this.CreateDataTableTotekiSigiPreliminary();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                // Three attempts per competitor are read by direct index, so each SIGILIST needs
                // at least three entries.
                for (int intJ = 0; intJ < 3; intJ++)
                {
                    List<Object> workObj = new List<Object>();

                    workObj.Add(m_Data.ROUNDMEI);
                    workObj.Add(m_List[intI].LANE);
                    workObj.Add(m_List[intI].SIGILIST[intJ].SIGINO);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KIROKU);
                    dataTableSigi.Rows.Add(workObj.ToArray());
                }
            }

            if (dataTableSigi.Rows.Count == 0)
            {
                // The placeholder holds four values: round name, lane, attempt number and mark.
                dataTableSigi.Rows.Add(new Object[] { m_Data.ROUNDMEI, 0, 0, 0 });
            }

            dataSet.Tables.Add(dataTableSigi);

            return dataSet;
        }

        /// <summary>
        /// 帳票出力用のDATASET作成処理・投擲
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet CreateDataSetToteki()
        {
            // The final throw sheet uses the same filtering and best-attempt snapshots as the jump
            // builder, with two columns per snapshot instead of three.
            DataSet dataSet = new DataSet();
            DataTable dataTablePlayer = this.CreateDataTableToteki();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_List[intI].TOP8SIGIJYUN3 == 0)
                {
                    continue;
                }

                int intBest3 = -1;
                int intBest5 = -1;
                int intSai = -1;
                List<Object> workObj = new List<Object>();

                workObj.Add(m_Data.ROUNDMEI);
                workObj.Add(m_Data.KUMINO);

                // 最高試技・暫定5位試技のセット
                if (m_Best8 == CS_MODE_TOP8_5 || m_Best8 == CS_MODE_TOP8_3)
                {
                    // The scan matches the jump version: snapshots are taken just before attempts
                    // 3 and 5 are compared, and TOP8_3 mode stops at attempt 3.
                    for (int intJ = 0; intJ < m_List[intI].SIGILIST.Count; intJ++)
                    {
                        if (intJ == 3) // Best8用処理
                        {
                            intBest3 = intSai;

                            if (m_Best8 == CS_MODE_TOP8_3) // 順位が入っている選手のみ最高試技を表示する場合は、ループを抜ける
                            {
                                break;
                            }
                        }

                        if (intJ == 5)
                        {
                            intBest5 = intSai;
                        }

                        if (intSai != -1)
                        {
                            if (m_List[intI].SIGILIST[intSai].KIROKU < m_List[intI].SIGILIST[intJ].KIROKU)
                            {
                                intSai = intJ;
                            }
                            else if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code && m_List[intI].SIGILIST[intSai].KIROKU == m_List[intI].SIGILIST[intJ].KIROKU) // 跳躍競技、かつ記録が同記録の場合の処理
                            {
                                string kaze = m_List[intI].SIGILIST[intJ].KAZE;
                                string saiKaze = m_List[intI].SIGILIST[intSai].KAZE;
                                int kazeData;
                                int saiKazeData;

                                if (kaze == null)
                                {
                                    kazeData = int.MaxValue;
                                }
                                else if (kaze == string.Empty)
                                {
                                    kazeData = 0;
                                }
                                else
                                {
                                    kazeData = Convert.ToInt32(Convert.ToDecimal(kaze) * 1000);
                                }

                                if (saiKaze == null)
                                {
                                    saiKazeData = int.MaxValue;
                                }
                                else if (saiKaze == string.Empty)
                                {
                                    saiKazeData = 0;
                                }
                                else
                                {
                                    saiKazeData = Convert.ToInt32(Convert.ToDecimal(saiKaze) * 1000);
                                }

                                // The lower wind wins a tie, with a null wind treated as
                                // int.MaxValue.
                                if (saiKazeData > kazeData)
                                {
                                    intSai = intJ;
                                }
                            }
                        }
                        else
                        {
                            intSai = intJ;
                        }
                    }
                }

                int jyuni;
                if (m_List[intI].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠場
                {
                    jyuni = int.MaxValue;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU == 0) // 緑
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (m_List[intI].OPENFLG == 0 && m_List[intI].KIROKU == 0) // 赤
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU > 0) // 青
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = m_List[intI].JYUNI;
                }

                workObj.Add(jyuni);

                // The second column is the top-8 order in a top-8 view when the order is nonzero,
                // and the lane otherwise. The attempt table below repeats this rule.
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_3 && m_List[intI].TOP8SIGIJYUN3 != 0)
                {
                    workObj.Add(m_List[intI].TOP8SIGIJYUN3);
                }
                else if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_5 && m_List[intI].TOP8SIGIJYUN5 != 0)
                {
                    workObj.Add(m_List[intI].TOP8SIGIJYUN5);
                }
                else
                {
                    workObj.Add(m_List[intI].LANE);
                }

                workObj.Add(m_List[intI].NUMBER1 + m_List[intI].NUMBER2.ToString());
                workObj.Add(m_List[intI].KYOGISYAMEI);
                workObj.Add(m_List[intI].GAKUNEN);
                workObj.Add(m_List[intI].SEINEN);
                workObj.Add(m_List[intI].KYOGISYAKANA);
                workObj.Add(m_List[intI].KOJINSYOZOKUTIMEI);
                workObj.Add(m_List[intI].SYOZOKUMEI);
                workObj.Add(m_List[intI].PREKIROKU);

                // Each snapshot adds a mark and a top-8 order. Two nulls stand in when there is
                // none, keeping the row at 21 values like the placeholder.
                if (intBest3 != -1)
                {
                    workObj.Add(m_List[intI].SIGILIST[intBest3].KIROKU);
                    workObj.Add(m_List[intI].TOP8SIGIJYUN3);
                }
                else
                {
                    for (int intJ = 0; intJ < 2; intJ++)
                    {
                        workObj.Add(null);
                    }
                }

                if (intBest5 != -1)
                {
                    workObj.Add(m_List[intI].SIGILIST[intBest5].KIROKU);
                    workObj.Add(m_List[intI].TOP8SIGIJYUN5);
                }
                else
                {
                    for (int intJ = 0; intJ < 2; intJ++)
                    {
                        workObj.Add(null);
                    }
                }

                workObj.Add(m_Data.SYUMOKUKUBUN);
                workObj.Add(m_Data.KIROKUKUBUN);
                workObj.Add(m_List[intI].KIROKU);
                workObj.Add(m_List[intI].COMMENT);
                workObj.Add(m_List[intI].SYOZOKUKANA);
                dataTablePlayer.Rows.Add(workObj.ToArray());
            }

            if (dataTablePlayer.Rows.Count == 0)
            {
                // This placeholder has 21 values, matching the loop's column order.
                dataTablePlayer.Rows.Add(new Object[] { m_Data.ROUNDMEI, m_Data.KUMINO, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, 0, 0, 0, m_Data.SYUMOKUKUBUN, m_Data.KIROKUKUBUN, 0, string.Empty, string.Empty });
            }

            dataSet.Tables.Add(dataTablePlayer);

            DataTable dataTableSigi = this.CreateDataTableTotekiSigi();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_List[intI].TOP8SIGIJYUN3 == 0)
                {
                    continue;
                }

                // All attempts are listed with three columns: key, attempt number and mark.
                for (int intJ = 0; intJ < m_List[intI].SIGILIST.Count; intJ++)
                {
                    List<Object> workObj = new List<Object>();
                    if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_3 && m_List[intI].TOP8SIGIJYUN3 != 0)
                    {
                        workObj.Add(m_List[intI].TOP8SIGIJYUN3);
                    }
                    else if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && m_Best8 == CS_MODE_TOP8_5 && m_List[intI].TOP8SIGIJYUN5 != 0)
                    {
                        workObj.Add(m_List[intI].TOP8SIGIJYUN5);
                    }
                    else
                    {
                        workObj.Add(m_List[intI].LANE);
                    }

                    workObj.Add(m_List[intI].SIGILIST[intJ].SIGINO);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KIROKU);
                    dataTableSigi.Rows.Add(workObj.ToArray());
                }
            }

            if (dataTableSigi.Rows.Count == 0)
            {
                // The placeholder holds three values, matching the throw attempt columns.
                dataTableSigi.Rows.Add(new Object[] { 0, 0, 0 });
            }

            dataSet.Tables.Add(dataTableSigi);

            return dataSet;
        }

        /// <summary>
        /// 構成記録帳票用のDATASET作成処理・跳躍
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet CreateDataSetKonseiTyoyaku()
        {
            // This builds the composition sheet for jumps. It always includes every competitor and
            // adds no placeholder rows, so an empty m_List gives two empty tables.
            DataSet dataSet = new DataSet();
            DataTable dataTablePlayer = this.CreateDataTableKonseiTyoyaku();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                // 順位のセット
                int jyuni;
                if (m_List[intI].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠場
                {
                    jyuni = int.MaxValue;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU == 0) // 緑
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (m_List[intI].OPENFLG == 0 && m_List[intI].KIROKU == 0) // 赤
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (m_List[intI].OPENFLG == 1 && m_List[intI].KIROKU > 0) // 青
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = m_List[intI].JYUNI;
                }

                List<Object> workObj = new List<Object>();

                workObj.Add(m_Data.KUMINO);
                workObj.Add(jyuni);
                workObj.Add(m_List[intI].LANE);
                workObj.Add(m_List[intI].NUMBER1 + m_List[intI].NUMBER2.ToString());
                workObj.Add(m_List[intI].KYOGISYAMEI);
                workObj.Add(m_List[intI].GAKUNEN);
                workObj.Add(m_List[intI].SEINEN);
                workObj.Add(m_List[intI].KYOGISYAKANA);
                workObj.Add(m_List[intI].KOJINSYOZOKUTIMEI);
                workObj.Add(m_List[intI].SYOZOKUMEI);
                workObj.Add(m_List[intI].KIROKU);
                workObj.Add(m_List[intI].KAZE);
                // The composition sheet uses the sub-event and sub-record codes instead of the
                // main event codes.
                workObj.Add(m_Data.SUBSYUMOKUKUBUN);
                workObj.Add(m_Data.SUBKIROKUKUBUN);

                // The points column is empty by default. It shows TOKUTEN when there is a mark or
                // positive points, or when the short comment contains any of m_CommentStr2,
                // m_CommentStr3 or m_CommentStr4. Example: KIROKU 0 and TOKUTEN 0 give "" unless
                // one of those comments matches, in which case they give "0".
                string tokuten = string.Empty;
                if (m_List[intI].KIROKU > 0 || m_List[intI].TOKUTEN > 0)
                {
                    tokuten = m_List[intI].TOKUTEN.ToString();
                }
                if (m_List[intI].COMMENTRYAKU.Contains(m_CommentStr2) || m_List[intI].COMMENTRYAKU.Contains(m_CommentStr3) || m_List[intI].COMMENTRYAKU.Contains(m_CommentStr4))
                {
                    tokuten = m_List[intI].TOKUTEN.ToString();
                }

                workObj.Add(tokuten);
                workObj.Add(m_List[intI].COMMENT);
                workObj.Add(m_List[intI].SYOZOKUKANA);
                dataTablePlayer.Rows.Add(workObj.ToArray());
            }

            dataSet.Tables.Add(dataTablePlayer);

            // This reuses the final jump attempt schema, with the lane in the first column.
            DataTable dataTableTyoyakuSigi = this.CreateDataTableTyoyakuSigi();

            for (int intI = 0; intI < m_List.Count; intI++)
            {
                // Three attempts per competitor are read by direct index, so each SIGILIST needs
                // at least three entries.
                for (int intJ = 0; intJ < 3; intJ++)
                {
                    List<Object> workObj = new List<Object>();
                    workObj.Add(m_List[intI].LANE);
                    workObj.Add(m_List[intI].SIGILIST[intJ].SIGINO);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KIROKU);
                    workObj.Add(m_List[intI].SIGILIST[intJ].KAZE);
                    dataTableTyoyakuSigi.Rows.Add(workObj.ToArray());
                }
            }

            dataSet.Tables.Add(dataTableTyoyakuSigi);
            return dataSet;
        }
        #endregion

        #endregion

        #endregion
    }
}
