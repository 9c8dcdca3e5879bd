/*
 * Builds the press text for a high-jump results list of one group after the next round has been
 * scheduled, and registers it under a generated file name. PressJumpOfHeight loads the group's
 * competitors through GetDataForPressJumpOfHeight, which runs one query for the competitors and
 * then one attempt query per lane. It sorts the rows and writes one comma-separated line per
 * competitor, using the record, comment and advancing-type helpers. It then hands the text to
 * PressRegister under a name from GetPressFileName. All queries and the file name read the shared
 * instance state m_TaikaiNo and m_Data, using the previous round number PREROUNDNO.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 次ラウンド番組編成終了後結果リストプレス出力処理（Ｈ）
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 跳躍プレス出力
        /// </summary>
        /// <param name="kumino">組番号</param>
        /// <param name="dateStr">日時文字列（「yyyyMMddHHmm」形式）</param>
        private void PressJumpOfHeight(int kumino, string dateStr)
        {
            StringBuilder sbMsg = new StringBuilder();
            StringBuilder sbLog = new StringBuilder();
            // Rows come from the previous round (PREROUNDNO), so they are fetched before the file
            // name is built and before sorting.
            List<CM03000DataUnit> list = this.GetDataForPressJumpOfHeight(kumino);
            string filename = this.GetPressFileName("C", "R", kumino, dateStr);

            // list内データを、「欠場→順位→レーン」の順でソート
            list.Sort((CM03000DataUnit x, CM03000DataUnit y) =>
            {
                // 欠場
                int rest = 0;
                // An absentee's attendance code becomes int.MaxValue, so absentees sort after
                // everyone else; other attendance codes are compared by their raw value.
                int x_syukketu = (x.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : x.SYUKKETU;
                int y_syukketu = (y.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? int.MaxValue : y.SYUKKETU;
                rest = x_syukketu - y_syukketu;
                if (rest != 0)
                {
                    return rest;
                }

                // 順位なし
                int noRank = 0;
                // Rank 0 means no rank and is mapped to int.MaxValue. For ranks 2 and 0 the
                // comparison gives 2 - int.MaxValue, a negative number, so the ranked competitor
                // comes first.
                int x_jyuni = (x.JYUNI == 0) ? int.MaxValue : x.JYUNI;
                int y_jyuni = (y.JYUNI == 0) ? int.MaxValue : y.JYUNI;
                noRank = x_jyuni - y_jyuni;
                if (noRank != 0)
                {
                    return noRank;
                }

                // 最後の一つはレーン順
                return x.LANE - y.LANE;
            });

            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼");
            sbLog.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼");
            sbLog.AppendLine("FileName:" + filename);

            // Read once outside the loop; every line's record is formatted with the same record
            // category.
            int kirokukubun = m_Data.KIROKUKUBUN;
            foreach (CM03000DataUnit data in list)
            {
                // Each line has seven comma-separated fields: competitor number, lane, rank (blank
                // when 0), record, an always-empty field, points (blank when 0), and the comment.
                StringBuilder title = new StringBuilder();

                title.Append(data.KYOGISYANO);
                title.Append(",");
                title.Append(data.LANE);
                title.Append(",");
                title.Append((data.JYUNI == 0) ? string.Empty : data.JYUNI.ToString());
                title.Append(",");
                title.Append(this.MakeKirokuStringForPressJumpOfHeight(data.KIROKU, kirokukubun));
                title.Append(",");
                title.Append(string.Empty);
                title.Append(",");
                title.Append((data.TOKUTEN == 0) ? string.Empty : data.TOKUTEN.ToString());
                title.Append(",");
                string comment = string.Empty;
                // For an absentee, the shared absence text m_CommentStr comes first, followed by
                // any comment abbreviations.
                if (data.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (data.COMMENTRYAKU.Length > 0)
                    {
                        comment = this.MakeString(new string[] { m_CommentStr, ",", data.COMMENTRYAKU }, false);
                    }
                    else
                    {
                        comment = m_CommentStr;
                    }
                }
                else
                {
                    comment = data.COMMENTRYAKU;
                }
                // The advancing-type title is prepended before padding, so it is padded as its own
                // 3-wide piece.
                comment = MakePlusString(comment, data.PLUS);
                comment = this.RemakeCommentString(comment);
                // RemakeCommentString pads each comma-separated piece to at least 3 characters,
                // and the commas are then removed so the comment fills only the last field. For
                // example, "A,BC" becomes "A  ,BC " and then "A  BC ".
                comment = comment.Replace(",", "");
                title.Append(comment);
                Trace.WriteLine(title.ToString());
                sbMsg.AppendLine(title.ToString());
            }
            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            sbLog.Append(sbMsg.ToString());
            sbLog.AppendLine("▲▲▲プレス終了▲▲▲");

            // Only the data lines in sbMsg are registered; the header and footer lines go to Trace
            // and sbLog.
            this.PressRegister(filename, sbMsg.ToString());
        }

        /// <summary>
        /// 跳躍用記録文字列編集処理
        /// </summary>
        /// <param name="kiroku"></param>
        /// <param name="kirokukubun"></param>
        /// <returns></returns>
        private string MakeKirokuStringForPressJumpOfHeight(decimal kiroku, int kirokukubun)
        {
            // Zero and negative records both produce an empty field; only positive records are
            // converted.
            if (kiroku == 0)
            {
                return string.Empty;
            }
            else if (kiroku > 0)
            {
                // The converter must return at least two elements. The first is left-padded with
                // zeros to 3 digits and the second to 2, then they are joined with no separator.
                // If the converter returned "2" and "5", the result would be "00205".
                string[] str = RecordConverter.ConvertToStringArray(kirokukubun, 0, kiroku);
                str[0] = str[0].PadLeft(3, '0');
                str[1] = str[1].PadLeft(2, '0');
                return String.Join(string.Empty, str);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 終了試技判定（横の試技データで判定）
        /// </summary>
        /// <param name="list">横の試技データ</param>
        /// <param name="sigino">中止のとき、横の試技でここに当たったら判定をやめる</param>
        /// <returns></returns>
        private bool IsEndSigiForPressJumpOfHeight(List<CM03000DataUnitSub> list, int sigino)
        {
            // Counts failures in a row and carries over from one attempt entry to the next; a
            // Clear resets it.
            int failureCount = 0;

            // 計算のためここで、データの数だけ欲しい
            int count = list.Count;

            // sigiがあったらそれまで試技を判定すればよいので、countを変更する
            if (sigino != -1)
            {
                // With a sigino other than -1, only entries before the first one whose SIGINO
                // matches are checked, and the matching entry is excluded. If nothing matches,
                // count stays at list.Count and every entry is checked.
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].SIGINO == sigino)
                    {
                        count = i;
                        break;
                    }
                }
            }

            for (int j = 0; j < count; j++)
            {
                // Each element of SIGI is one attempt result, checked in order, so the first
                // qualifying result ends the scan.
                for (int i = 0; i < list[j].SIGI.Length; i++)
                {
                    if (list[j].SIGI[i] == CodeMap.GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                    {
                        failureCount = 0;
                    }

                    if (list[j].SIGI[i] == CodeMap.GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        failureCount++;
                    }

                    // An abstention ends the competitor's attempts at once, whatever the failure
                    // count.
                    if (list[j].SIGI[i] == CodeMap.GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                    {
                        return true;
                    }

                    // A third failure in a row, counted across entries, means the competitor is
                    // finished. For example, Failure, Failure in one entry and Failure in the next
                    // returns true at the third.
                    if (failureCount >= 3)
                    {
                        return true;
                    }
                }
            }

            // Reached when no abstention occurred and fewer than three failures in a row were
            // seen.
            return false;
        }

        /// <summary>
        /// 組データ取得用関数
        /// （SQL_SEL0636(結果登録用一覧SQL(11446)［跳躍用_選手一覧取得］、SQL_SEL0635(結果登録用一覧SQL(13236)［跳躍用_選手一覧取得（横の試技データ等全件取得）］
        /// </summary>
        /// <param name="kumino">組番号指定</param>
        /// <returns>組データリスト</returns>
        private List<CM03000DataUnit> GetDataForPressJumpOfHeight(int kumino)
        {
            List<CM03000DataUnit> ret = new List<CM03000DataUnit>();

            SQL_SEL0636Parameters param1 = new SQL_SEL0636Parameters();
            param1.TAIKAINO = m_TaikaiNo;
            param1.KYOGINO = m_Data.KYOGINO;
            param1.SUBNO = m_Data.SUBNO;
            param1.ROUNDNO = m_Data.PREROUNDNO;
            param1.KUMINO = kumino;
            // The outer query returns one row per competitor in the group. Each row then triggers
            // its own attempt query keyed by lane, so the total is one query plus one per
            // competitor.
            SQL_SEL0636 sql1 = ResultRegistration.ExecuteSQL_SEL0636(param1);
            foreach (SQL_SEL0636Unit dr in sql1)
            {
                CM03000DataUnit cm03000 = new CM03000DataUnit(dr);
                // Comment numbers stored on the row are turned into their abbreviations here;
                // GetCommentString reloads the comment master on each call.
                cm03000.COMMENTRYAKU = GetCommentString(dr.RCOMMENT);
                List<CM03000DataUnitSub> l3000sub = new List<CM03000DataUnitSub>();

                SQL_SEL0635Parameters param2 = new SQL_SEL0635Parameters();
                param2.TAIKAINO = m_TaikaiNo;
                param2.KYOGINO = m_Data.KYOGINO;
                param2.SUBNO = m_Data.SUBNO;
                param2.ROUNDNO = m_Data.PREROUNDNO;
                param2.KUMINO = kumino;
                param2.LANE = dr.LANE;
                SQL_SEL0635 sql2 = ResultRegistration.ExecuteSQL_SEL0635(param2);
                foreach (SQL_SEL0635Unit dr2 in sql2)
                {
                    CM03000DataUnitSub data = new CM03000DataUnitSub();
                    data.SetData(dr2);
                    // Attempt rows don't carry the competitor number, so it is copied from the
                    // parent row.
                    data.KYOGISYANO = dr.KYOGISYANO;
                    l3000sub.Add(data);
                }

                cm03000.SIGILIST = l3000sub;
                ret.Add(cm03000);
            }
            return ret;
        }

        /// <summary>
        /// プレス出力用のファイル名作成
        /// </summary>
        /// <param name="strParamFileShubetsuKB">ファイル種別区分</param>
        /// <param name="strParamJoukyouKB">状況区分</param>
        /// <param name="intParamKumiNo">組番号</param>
        /// <param name="strParamDateTimeNow">日時文字列</param>
        /// <returns></returns>
        private string GetPressFileName(string strParamFileShubetsuKB, string strParamJoukyouKB, int intParamKumiNo, string strParamDateTimeNow)
        {

            SQL_SEL1601Parameters param = new SQL_SEL1601Parameters();
            param.TAIKAINO = m_TaikaiNo;
            param.KYOGINO = m_Data.KYOGINO;
            // Only the first row of the result is used, so the query must return at least one row
            // or indexing sql[0] throws.
            SQL_SEL1601 sql = Press.ExecuteSQL_SEL1601(param);

            // 種目番号（６桁）
            string strSyumokuNoRin;
            strSyumokuNoRin = sql[0].SYUMOKUNO.ToString();
            // PadLeft never truncates, so an event number longer than six digits makes this
            // segment longer than six characters.
            strSyumokuNoRin = strSyumokuNoRin.PadLeft(6, '0');

            //副競技番号（２桁）
            string strFukuKyougiNoRin;
            strFukuKyougiNoRin = m_Data.SUBNO.ToString();
            strFukuKyougiNoRin = strFukuKyougiNoRin.PadLeft(2, '0');

            strSyumokuNoRin = strSyumokuNoRin + strFukuKyougiNoRin;

            // 種別コード（５桁）＋　性別コード
            string strSyubetsuCode;
            strSyubetsuCode = sql[0].SYUBETUNO.ToString();
            strSyubetsuCode = strSyubetsuCode.PadLeft(5, '0');
            // The gender number is appended without padding.
            strSyubetsuCode = strSyubetsuCode + sql[0].SEIBETUNO;


            //ラウンド区分
            string strLaundKB;

            // All three preliminary rounds map to "1"; any round code not listed here maps to "0".
            if (m_Data.PREROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
            {
                strLaundKB = "1";
            }
            else if (m_Data.PREROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
            {
                strLaundKB = "1";
            }
            else if (m_Data.PREROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
            {
                strLaundKB = "1";
            }
            else if (m_Data.PREROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
            {
                strLaundKB = "2";
            }
            else if (m_Data.PREROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
            {
                strLaundKB = "3";
            }
            else if (m_Data.PREROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                strLaundKB = "4";
            }
            else if (m_Data.PREROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
            {
                strLaundKB = "5";
            }
            else
            {
                strLaundKB = "0";
            }

            //戦着順
            string strSenChakuJun;
            strSenChakuJun = intParamKumiNo.ToString();
            strSenChakuJun = strSenChakuJun.PadLeft(2, '0');

            // Example: event 123, sub 1, category 45, gender 1, status "R", Final, group 3 gives
            // "C" + "000123" + "01" + "00045" + "1" + "R" + "4" + "03" followed by the date
            // string.
            return string.Format("{0}{1}{2}{3}{4}{5}{6}",
                strParamFileShubetsuKB,
                strSyumokuNoRin,
                strSyubetsuCode,
                strParamJoukyouKB,
                strLaundKB,
                strSenChakuJun,
                strParamDateTimeNow);
        }

        /// <summary>
        /// プラス単語用の文字列作成
        /// </summary>
        /// <param name="comment">追加先文字列</param>
        /// <param name="plus">記録選考</param>
        /// <returns></returns>
        private string MakePlusString(string comment, int plus)
        {
            // Each listed advancing type prepends its title and a comma. An empty comment still
            // gets the comma, so "Title," results and later pads to "Title" plus three spaces. Any
            // other plus value leaves the comment unchanged.
            if (plus == CodeMap.GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
            {
                comment = String.Join(",",
                    CodeMap.GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Title,
                    comment);

            }
            else if (plus == CodeMap.GenericCodeMap.GroupOf("AdvancingType")["RankedByRecord"].Code)
            {
                comment = String.Join(",",
                    CodeMap.GenericCodeMap.GroupOf("AdvancingType")["RankedByRecord"].Title,
                    comment);

            }
            else if (plus == CodeMap.GenericCodeMap.GroupOf("AdvancingType")["Salvage"].Code)
            {
                comment = String.Join(",",
                    CodeMap.GenericCodeMap.GroupOf("AdvancingType")["Salvage"].Title,
                    comment);
            }
            return comment;
        }

        /// <summary>
        /// 風の文字列を作成
        /// </summary>
        /// <param name="kaze">風</param>
        /// <returns></returns>
        private string MakeKazeString(string kaze)
        {
            // Null or empty input returns empty before any parsing; Convert.ToDecimal throws on
            // text that is not a number.
            if (string.IsNullOrEmpty(kaze))
            {
                return string.Empty;
            }

            decimal dKaze = Convert.ToDecimal(kaze);
            // The decimal point is removed before the sign is handled, so every digit of the input
            // is kept.
            kaze = kaze.Replace(".", string.Empty);

            // 大きい値の場合は+をつける
            if (dKaze > 0)
            {
                // A positive value gets its sign stripped, is zero-padded to 3 digits, and is
                // prefixed with "+". For example, "1.2" becomes "12", then "012", then "+012".
                kaze = kaze.Replace("+", string.Empty);
                kaze = kaze.PadLeft(3, '0');
                kaze = "+" + kaze;
            }
            else if (dKaze < 0)
            {
                // A negative value gets the same treatment with "-". For example, "-0.5" becomes
                // "-05", then "05", then "005", then "-005".
                kaze = kaze.Replace("-", string.Empty);
                kaze = kaze.PadLeft(3, '0');
                kaze = "-" + kaze;
            }
            else
            {
                // Zero has no sign. For example, "0.0" becomes "000".
                kaze = kaze.PadLeft(3, '0');
            }

            return kaze;
        }

        /// <summary>
        /// コメント文字を整形する
        /// </summary>
        /// <param name="comment">コメント</param>
        /// <returns></returns>
        private string RemakeCommentString(string comment)
        {
            // An empty comment splits into one empty element, which pads to three spaces.
            string[] str = comment.Split(',');

            for (int i = 0; i < str.Length; i++)
            {
                // Pieces shorter than 3 characters are padded with spaces on the right; longer
                // pieces are left as they are.
                str[i] = str[i].PadRight(3, ' ');
            }

            return String.Join(",", str);
        }

        /// <summary>
        /// コメント文字列取得
        ///  SQL_SEL060a = 00600SELECT_01  ＰＲＯＣ名：コメント一覧取得
        /// </summary>
        /// <param name="commentNoStr">コメント番号</param>
        /// <returns></returns>
        private string GetCommentString(string commentNoStr)
        {
            string ret = string.Empty;
            if (commentNoStr == null)
            {
                // Null and empty inputs return early, so the comment master is not queried for
                // them.
                return ret;
            }

            if (commentNoStr.Length <= 0)
            {
                return ret;
            }

            SQL_SEL060a dtComment = ResultRegistration.ExecuteSQL_SEL060a();

            // The input is a comma-separated list of comment numbers. Empty items such as the
            // middle one in "3,,7" are skipped.
            string[] arrStr = commentNoStr.Split(',');

            StringBuilder sb = new StringBuilder();
            // コメント番号が空の要素は処理しない
            for (int i = 0; i < arrStr.Length; i++)
            {
                if (!string.IsNullOrEmpty(arrStr[i]))
                {
                    foreach (SQL_SEL060aUnit dr in dtComment)
                    {
                        // Each number is parsed with Convert.ToInt32, so a non-numeric item
                        // throws. A number with no matching master row adds nothing, and only the
                        // first matching row is used.
                        if (dr.COMMENTNO == Convert.ToInt32(arrStr[i]))
                        {
                            // Every abbreviation is written with a leading comma so the separator
                            // logic stays uniform; the extra first comma is removed below.
                            sb.Append(",");
                            sb.Append(dr.COMMENTRYAKU);
                            break;
                        }
                    }
                }
            }

            string commentStr = sb.ToString();
            if (commentStr.Length > 0)
            {
                // Removes only the leading comma. For example, ",X,Y" becomes "X,Y", and when
                // nothing matched the result stays empty.
                commentStr = commentStr.Remove(0, 1);
            }
            return commentStr;
        }

        /// <summary>
        /// 文字列配列を結合し、文字列を作る
        /// </summary>
        /// <param name="str">結合先文字列</param>
        /// <param name="isAddBr">改行フラグ（TRUE:改行する FALSE:改行しない）</param>
        /// <returns></returns>
        private string MakeString(string[] str, bool isAddBr)
        {
            if (str == null)
            {
                return string.Empty;
            }
            if (str.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                // With isAddBr true, a line break follows every element except the last. With
                // false, the elements are simply joined, so { "a", ",", "b" } gives "a,b".
                if ((isAddBr == true) && (i != str.Length - 1))
                {
                    sb.AppendLine(str[i]);
                }
                else
                {
                    sb.Append(str[i]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only during explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control is always disposed, whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
