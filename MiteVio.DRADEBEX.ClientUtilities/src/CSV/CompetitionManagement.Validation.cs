/*
 * Validates and fills in default values for rows from a CSV import. Each row arrives as a
 * dictionary keyed by column header, and repeated entry columns are numbered from 1 (for example
 * 参加競技-競技コード1 and 参加競技-記録FLG1), while team rows use the same headers without a number. The
 * checking methods scan those keys, join the failing column names with 、 into an out parameter and
 * return false rather than throwing. AssertCompetition and the 記録FLG default setters query the
 * database through DataAccessClient.Evaluate and throw when a competition or event row is missing.
 * The default setters overwrite blank flag cells in place, so range checks run after them see the
 * filled values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using Microsoft.VisualBasic;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// 競技会管理処理の機能を提供します。
    /// </summary>
    internal static partial class CompetitionManagement
    {
        #region "メソッド"

        /// <summary>
        /// 指定された競技会の存在確認を行います。
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会の存在確認対象 [競技会No]</param>
        private static void AssertCompetition(int intParamTaikaiNo)
        {
            //--------------------------------------
            // 処理定義
            //--------------------------------------
            SQL_SELf10fParameters parameters = null;
            SQL_SELf10f sql = null;

            //--------------------------------------
            // 指定された競技会の存在確認
            //--------------------------------------
            // SELECT実行パラメータの設定
            parameters = new SQL_SELf10fParameters();
            // The competition number is the only filter passed to the query.
            parameters.TAIKAINO = intParamTaikaiNo;

            // SELECTの実行
            sql = new SQL_SELf10f(parameters);
            // Evaluate fills sql.Items. The check below only tests for an empty array, so one or
            // several matching rows both pass without an exception.
            DataAccessClient.Evaluate(sql);

            // 存在チェック
            if (sql.Items.Length == 0)
            {
                // 指定したNoの競技会が存在しない場合、エラーをスローします。
                throw new Exception(string.Format("指定された競技会No【{0}】の競技会情報は存在しません。", intParamTaikaiNo));
            }
        }

        /// <summary>
        /// 文字列データの時刻のフォーマット化を行います。
        /// </summary>
        /// <param name="strParamTargetValue">データ配列</param>
        /// <returns>True：成功、False：失敗</returns>
        private static bool AdjustTime(ref string strParamTargetValue)
        {
            // The value must not be null, since Length is read directly. Anything longer than four
            // characters is rejected before any padding, so "09300" fails even though it holds a
            // valid time.
            if (strParamTargetValue.Length > 4)
            {
                return false;
            }

            if (strParamTargetValue.Length < 4)
            {
                // Shorter input is padded in the caller's own variable through ref: "930" becomes
                // "0930" and "5" becomes "0005" (00:05). The padded text stays in the caller's
                // variable even when the parse below fails.
                strParamTargetValue = strParamTargetValue.PadLeft(4, '0');
            }

            DateTime result;
            // Only the exact HHmm shape is accepted, with hours 00–23 and minutes 00–59. "0930"
            // passes, while "2400" and "1260" fail. The parsed DateTime is thrown away, so the
            // result is the success flag plus the padded string.
            return DateTime.TryParseExact(strParamTargetValue, "HHmm", null, System.Globalization.DateTimeStyles.None, out result);
        }

        /// <summary>
        /// 文字列データの日付のフォーマット化を行います。
        /// </summary>
        /// <param name="strParamYear">年</param>
        /// <param name="strParamSeinenGappi">年月日</param>
        /// <returns>True：成功、False：失敗</returns>
        private static bool AdjustDate(string strParamYear, ref string strParamSeinenGappi)
        {
            bool blnCheckRes = false;

            int tmpWork;
            string strwkSeinenGappi = string.Empty;
            string strMonth = string.Empty;
            string strDay = string.Empty;

            try
            {
                // Empty text and any numeric zero such as "0" or "00" become "0000", meaning no
                // month and no day. A null value also becomes "0000", because Convert.ToInt32
                // returns 0 for a null string. Non-numeric text makes Convert.ToInt32 throw, and
                // the catch turns that into false.
                if (strParamSeinenGappi == string.Empty || Convert.ToInt32(strParamSeinenGappi) == 0)
                {
                    strParamSeinenGappi = "0000";
                }
                // Four characters are split as MMDD, so "1105" gives month "11" and day "05".
                if (strParamSeinenGappi.Length == 4)
                {
                    strMonth = strParamSeinenGappi.Substring(0, 2);
                    strDay = strParamSeinenGappi.Substring(2, 2);
                }
                else if (strParamSeinenGappi.Length == 3)
                {
                    // Three characters are left-padded first, so "315" becomes "0315" and splits
                    // into month "03" and day "15". Any other length, such as "12345", returns
                    // false at once.
                    strMonth = strParamSeinenGappi.PadLeft(4, '0').Substring(0, 2);
                    strDay = strParamSeinenGappi.PadLeft(4, '0').Substring(2, 2);
                }
                else
                {
                    return false;
                }

                // From here the result starts as valid, and each branch below can only lower it to
                // false. A month and day that are both zero match no rejecting branch, so "0000"
                // passes.
                blnCheckRes = true;
                strwkSeinenGappi = string.Empty;
                //年または月が空白の場合は、00をセットします。
                if (strMonth == string.Empty)
                {
                    strMonth = "00";
                }

                if (strDay == string.Empty)
                {
                    strDay = "00";
                }
                //年が空白か数値チェックを行います。
                if (strParamYear == string.Empty || int.TryParse(strParamYear, out tmpWork))
                {
                    // The year must be empty or parse as an integer. Both the month and day parts
                    // must parse too, otherwise the result is false whatever the year is.
                    if (int.TryParse(strMonth, out tmpWork) && int.TryParse(strDay, out tmpWork))
                    {
                        //年がある場合
                        if (strParamYear != string.Empty)
                        {
                            // With a year present and both parts non-zero, the full date is
                            // checked, and the year is padded to four digits. "98" with "0229"
                            // becomes "00980229", which fails because year 98 is not a leap year.
                            // "2012" with "0229" passes.
                            if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) != 0)
                            {
                                strwkSeinenGappi = strParamYear.PadLeft(4, '0') + strMonth.PadLeft(2, '0') + strDay.PadLeft(2, '0');
                                DateTime objDummy;
                                blnCheckRes = DateTime.TryParseExact(strwkSeinenGappi, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out objDummy);
                            }
                            else if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) == 0)
                            {
                                // A month given with day 00 is allowed. Only months above 12 are
                                // rejected here, so "0500" passes and "1300" fails.
                                if (Convert.ToInt32(strMonth) > 12)
                                {
                                    blnCheckRes = false;
                                }
                            }
                            else
                            {
                                // A month of 00 with a day is allowed, and only days above 31 are
                                // rejected. The day is not checked against any month's length, so
                                // "0031" passes.
                                if (Convert.ToInt32(strMonth) == 0 && Convert.ToInt32(strDay) != 0)
                                {
                                    if (Convert.ToInt32(strDay) > 31)
                                    {
                                        blnCheckRes = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //"2008"
                            if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) != 0)
                            {
                                // Without a year, the date is checked against year 2008, a leap
                                // year. So "0229" passes, while "0230" and "0431" fail.
                                strwkSeinenGappi = "2008" + strMonth.PadLeft(2, '0') + strDay.PadLeft(2, '0');
                                DateTime objDummy;
                                blnCheckRes = DateTime.TryParseExact(strwkSeinenGappi, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out objDummy);
                            }
                            else if (Convert.ToInt32(strMonth) != 0 && Convert.ToInt32(strDay) == 0)
                            {
                                if (Convert.ToInt32(strMonth) > 12)
                                {
                                    blnCheckRes = false;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(strMonth) == 0 && Convert.ToInt32(strDay) != 0)
                                {
                                    if (Convert.ToInt32(strDay) > 31)
                                    {
                                        blnCheckRes = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        blnCheckRes = false;
                    }
                }
                else
                {
                    blnCheckRes = false;
                }

                // The year is only checked and is never written back. Only the month-day text is
                // returned to the caller.
                if (blnCheckRes == false)
                {
                    return false;
                }
                else
                {
                    // On success the caller's value becomes the four-character MMDD, so "315"
                    // comes back as "0315". On failure the value may already have been replaced by
                    // "0000" if the input was empty, null or zero.
                    strParamSeinenGappi = strMonth + strDay;
                    return true;
                }
            }
            catch (Exception)
            {
                // Conversion errors from Convert.ToInt32, such as FormatException for non-numeric
                // text or OverflowException for very large digit strings, end up here as false.
                return false;
            }
        }

        /// <summary>
        /// 参加競技の記録FLGにデフォルト値を設定する処理。
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会№</param>
        /// <param name="intParamKyougishaNo">競技者№</param>
        /// <param name="dcyParamCellValues">Dictionaryコレクション</param>
        private static void SetDefaultValueKirokuFlag(int intParamTaikaiNo, int intParamKyougishaNo, Dictionary<string, string> dcyParamCellValues)
        {
            int intKyougiNo = -1;
            string strKyougiNoColName = "参加競技-競技コード";
            string strKirokuFlagColName = "参加競技-記録FLG";

            // Numbered suffixes from 1 up to the dictionary's entry count are checked, and gaps
            // are skipped. For example, a row with 40 entries checks 参加競技-競技コード1 through
            // 参加競技-競技コード40.
            for (int intCnt = 1; intCnt < dcyParamCellValues.Count + 1; intCnt++)
            {
                if (dcyParamCellValues.ContainsKey(strKyougiNoColName + intCnt.ToString()))
                {
                    intKyougiNo = -1;
                    // A default is set only for slots whose event code parses as an integer and
                    // whose flag cell is blank. The matching 記録FLG key must exist, because it is
                    // read through the indexer without a ContainsKey check.
                    if (int.TryParse(dcyParamCellValues[(strKyougiNoColName + intCnt.ToString())].ToString(), out intKyougiNo)
                        && dcyParamCellValues[(strKirokuFlagColName + intCnt.ToString())].ToString().Equals(string.Empty))
                    {
                        //--------------------------------------
                        // 処理定義
                        //--------------------------------------
                        SQL_SELf152Parameters parameters = null;
                        SQL_SELf152 sql = null;

                        //--------------------------------------
                        // 種目情報競技区分の取得
                        //--------------------------------------
                        // SELECT実行パラメータの設定
                        parameters = new SQL_SELf152Parameters();
                        parameters.TAIKAINO = intParamTaikaiNo;
                        // The event is looked up by competition number and event code, so one
                        // query runs for each slot that gets a default.
                        parameters.KYOGINO = Convert.ToInt32(dcyParamCellValues[(strKyougiNoColName + intCnt.ToString())]);

                        // SELECTの実行
                        sql = new SQL_SELf152(parameters);
                        // The result is read through ResultSet.Tables[0], so the first table must
                        // hold the event rows, including a SYUMOKUKUBUN column.
                        DataAccessClient.Evaluate(sql);

                        // 存在チェック
                        if (sql.ResultSet.Tables[0].Rows.Count <= 0)
                        {
                            // 該当する種目マスタが存在しない場合、エラーをスローします。
                            throw new Exception("競技者№＝" + intParamKyougishaNo.ToString() + "の参加競技№＝" + intKyougiNo.ToString() + "に該当する種目マスタが見つかりません。");
                        }

                        // Each slot that gets a default starts at "0". Only the first returned
                        // row's SYUMOKUKUBUN decides whether it becomes "2".
                        dcyParamCellValues[(strKirokuFlagColName + intCnt.ToString())] = "0";

                        // Track events, whose AthleticEventMap category Id is "Track", get "2",
                        // and every other event keeps "0". Both values fall inside the 0–2 range
                        // that IsValidKirokuFlag accepts.
                        if (IsShhumokuKB_Track(Convert.ToInt32(sql.ResultSet.Tables[0].Rows[0]["SYUMOKUKUBUN"].ToString())))
                        {
                            dcyParamCellValues[(strKirokuFlagColName + intCnt.ToString())] = "2";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 参加競技の記録FLGにデフォルト値を設定する処理。
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会№</param>
        /// <param name="dcyParamCellValues">Dictionaryコレクション</param>
        private static void SetDefaultValueKirokuFlagForTeam(int intParamTaikaiNo, Dictionary<string, string> dcyParamCellValues)
        {
            int intKyougiNo = -1;
            string strKyougiNoColName = "参加競技-競技コード";
            string strKirokuFlagColName = "参加競技-記録FLG";

            // A team row has one unnumbered event column. A missing column, a non-numeric value or
            // an already filled flag leaves the dictionary unchanged and runs no query.
            if (!dcyParamCellValues.ContainsKey(strKyougiNoColName))
            {
                return;
            }

            if (!int.TryParse(dcyParamCellValues[strKyougiNoColName].ToString(), out intKyougiNo))
            {
                return;
            }

            // Once the event code has parsed, the 記録FLG key must exist, because it is read without
            // a ContainsKey check.
            if (!dcyParamCellValues[strKirokuFlagColName].ToString().Equals(string.Empty))
            {
                return;
            }

            //--------------------------------------
            // 処理定義
            //--------------------------------------
            SQL_SELf152Parameters parameters = null;
            SQL_SELf152 sql = null;

            //--------------------------------------
            // 種目情報競技区分の取得
            //--------------------------------------
            // SELECT実行パラメータの設定
            parameters = new SQL_SELf152Parameters();
            parameters.TAIKAINO = intParamTaikaiNo;
            parameters.KYOGINO = Convert.ToInt32(dcyParamCellValues[strKyougiNoColName]);

            // SELECTの実行
            sql = new SQL_SELf152(parameters);
            DataAccessClient.Evaluate(sql);

            // 存在チェック
            if (sql.ResultSet.Tables[0].Rows.Count <= 0)
            {
                // 該当する種目マスタが存在しない場合、エラーをスローします。
                throw new Exception("参加競技№＝" + intKyougiNo.ToString() + "に該当する種目マスタが見つかりません。");
            }

            // As in the individual version, the flag is set to "0" first and becomes "2" only for
            // a track event.
            dcyParamCellValues[strKirokuFlagColName] = "0";

            if (IsShhumokuKB_Track(Convert.ToInt32(sql.ResultSet.Tables[0].Rows[0]["SYUMOKUKUBUN"].ToString())))
            {
                dcyParamCellValues[strKirokuFlagColName] = "2";
            }
        }

        /// <summary>
        /// 参加競技のオープン参加FLGにデフォルト値を設定する処理。
        /// </summary>
        /// <param name="intParamTaikaiNo">競技会№</param>
        /// <param name="intParamKyougishaNo">競技者№</param>
        /// <param name="dcyParamCellValues">Dictionaryコレクション</param>
        private static void SetDefaultValueOpenSankaFlag(int intParamTaikaiNo, int intParamKyougishaNo, Dictionary<string, string> dcyParamCellValues)
        {
            int intKyougiNo = -1;
            string strKyougiNoColName = "参加競技-競技コード";
            string strOpenSankaFlagColName = "参加競技-オープン参加FLG";

            // The numbered slots are scanned the same way as in SetDefaultValueKirokuFlag, from 1
            // to the entry count.
            for (int intCnt = 1; intCnt < dcyParamCellValues.Count + 1; intCnt++)
            {
                if (dcyParamCellValues.ContainsKey(strKyougiNoColName + intCnt.ToString()))
                {
                    intKyougiNo = -1;
                    if (int.TryParse(dcyParamCellValues[(strKyougiNoColName + intCnt.ToString())].ToString(), out intKyougiNo)
                        && dcyParamCellValues[(strOpenSankaFlagColName + intCnt.ToString())].ToString().Equals(string.Empty))
                    {
                        // No database lookup is needed here. A blank flag next to a numeric event
                        // code simply becomes "0", which fits the 0–1 range IsValidOpenSankaFlag
                        // accepts.
                        dcyParamCellValues[(strOpenSankaFlagColName + intCnt.ToString())] = "0";
                    }
                }
            }
        }

        /// <summary>
        /// 競技No項目が数値かを判定する。
        /// </summary>
        /// <param name="strParamKyougiNo">競技No</param>
        /// <param name="blnIsEmptyTrue">空文字の場合の判定結果</param>
        private static bool IsNumeric(string strParamKyougiNo, bool blnIsEmptyTrue)
        {
            bool blnCheckRes = true;
            //競技Noチェック
            int intWork = -1;
            // The caller's blnIsEmptyTrue decides whether empty text counts as valid. Non-empty
            // text must parse as an Int32, so "1.5", "A" and values beyond the Int32 range fail.
            if (strParamKyougiNo.Equals(string.Empty))
            {
                blnCheckRes = blnIsEmptyTrue;
            }
            else if (!int.TryParse(strParamKyougiNo, out intWork))
            {
                blnCheckRes = false;
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 競技No項目が数値かを判定し、数値整合性チェックを行う。
        /// </summary>
        /// <param name="dcyParamCellValues">Dictionaryコレクション</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsNumericKyougiNo(Dictionary<string, string> dcyParamCellValues, bool blnIsEmptyTrue, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;

            string strKyougiNoColName = string.Empty;
            strParamFalseColumName = string.Empty;

            // Every numbered event-code column from 1 to the entry count is checked, and columns
            // that are absent are skipped.
            for (int intCnt = 1; intCnt < dcyParamCellValues.Count + 1; intCnt++)
            {
                //競技No
                strKyougiNoColName = "参加競技-競技コード" + intCnt.ToString();
                if (dcyParamCellValues.ContainsKey(strKyougiNoColName))
                {
                    //競技Noチェック
                    if (!IsNumeric(dcyParamCellValues[strKyougiNoColName].ToString(), blnIsEmptyTrue))
                    {
                        // Failing columns are collected, not stopped at. Bad slots 2 and 5 give
                        // "参加競技-競技コード2、参加競技-競技コード5", and the method returns false once for all of
                        // them.
                        if (strParamFalseColumName.Length > 0)
                        {
                            strParamFalseColumName = strParamFalseColumName + "、";
                        }
                        strParamFalseColumName = strParamFalseColumName + strKyougiNoColName;
                        blnCheckRes = false;
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 競技No項目が存在するかを判定し、入力整合性チェックを行う。
        /// </summary>
        /// <param name="dcyParamCellValues">Dictionaryコレクション</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidKyougiNo(SQL_SELf109 self109Data, Dictionary<string, string> dcyParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            string strKyougiNoColName = string.Empty;
            int intWork = -1;
            strParamFalseColumName = string.Empty;

            for (int intCnt = 1; intCnt < dcyParamCellValues.Count + 1; intCnt++)
            {
                strKyougiNoColName = "参加競技-競技コード" + intCnt.ToString();
                if (dcyParamCellValues.ContainsKey(strKyougiNoColName))
                {
                    // 競技Noチェック
                    intWork = -1;
                    // Only numeric codes are compared here. Empty or non-numeric values pass this
                    // method, so they have to be caught by IsNumericKyougiNo.
                    if (int.TryParse(dcyParamCellValues[(strKyougiNoColName)].ToString(), out intWork))
                    {
                        // A code is valid when any entry in self109Data.Items has a matching
                        // KYOGINO, compared through Utility.EqualValues<int> against the cell's
                        // raw text. This method only reads Items, so self109Data must already have
                        // been evaluated.
                        if (!Array.Exists(self109Data.Items,
                                                  delegate(SQL_SELf109Unit unit)
                                                      {
                                                          return Utility.EqualValues<int>(unit.KYOGINO, dcyParamCellValues[(strKyougiNoColName)]);
                                                      }))
                        {
                            if (strParamFalseColumName.Length > 0)
                            {
                                strParamFalseColumName = strParamFalseColumName + "、";
                            }
                            strParamFalseColumName = strParamFalseColumName + strKyougiNoColName;
                            blnCheckRes = false;
                        }
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 記録FLG項目整合性チェックを行う。
        /// </summary>
        /// <param name="aryParamCellValues">配列値</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidKirokuFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            int intWork = -1;
            string strTmpWork = string.Empty;
            string strKirokuFlagColName = string.Empty;
            strParamFalseColumName = string.Empty;

            // The same numbered scan is used: 参加競技-記録FLG1 up to the entry count, with missing
            // columns skipped.
            for (int intCnt = 1; intCnt < aryParamCellValues.Count + 1; intCnt++)
            {
                //記録FLG
                strKirokuFlagColName = "参加競技-記録FLG" + intCnt.ToString();
                if (aryParamCellValues.ContainsKey(strKirokuFlagColName))
                {
                    strTmpWork = aryParamCellValues[(strKirokuFlagColName)].ToString();
                    intWork = -1;
                    // A blank flag is accepted. Blank flags are the cells that
                    // SetDefaultValueKirokuFlag fills with "0" or "2".
                    if (!strTmpWork.Equals(string.Empty))
                    {
                        //記録FLG数値チェック
                        if (!int.TryParse(strTmpWork, out intWork))
                        {
                            if (strParamFalseColumName.Length > 0)
                            {
                                strParamFalseColumName = strParamFalseColumName + "、";
                            }
                            strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                            blnCheckRes = false;
                        }
                        else
                        {
                            //記録FLG有効値チェック
                            if (intWork < 0 || intWork > 2)
                            {
                                if (strParamFalseColumName.Length > 0)
                                {
                                    strParamFalseColumName = strParamFalseColumName + "、";
                                }
                                strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                                blnCheckRes = false;
                            }
                        }
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 記録FLG項目整合性チェックを行う。PB記録型
        /// </summary>
        /// <param name="aryParamCellValues">配列値</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidPBKirokuFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            int intWork = -1;
            string strTmpWork = string.Empty;
            string strKirokuFlagColName = string.Empty;
            strParamFalseColumName = string.Empty;

            for (int intCnt = 1; intCnt < aryParamCellValues.Count + 1; intCnt++)
            {
                //記録FLG
                strKirokuFlagColName = "参加競技-記録FLG_PB" + intCnt.ToString();
                if (aryParamCellValues.ContainsKey(strKirokuFlagColName))
                {
                    strTmpWork = aryParamCellValues[(strKirokuFlagColName)].ToString();
                    intWork = -1;
                    if (!strTmpWork.Equals(string.Empty))
                    {
                        //記録FLG数値チェック
                        if (!int.TryParse(strTmpWork, out intWork))
                        {
                            if (strParamFalseColumName.Length > 0)
                            {
                                strParamFalseColumName = strParamFalseColumName + "、";
                            }
                            strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                            blnCheckRes = false;
                        }
                        else
                        {
                            //記録FLG有効値チェック
                            if (intWork < 0 || intWork > 2)
                            {
                                if (strParamFalseColumName.Length > 0)
                                {
                                    strParamFalseColumName = strParamFalseColumName + "、";
                                }
                                strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                                blnCheckRes = false;
                            }
                        }
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 記録FLG項目整合性チェックを行う。SB記録型
        /// </summary>
        /// <param name="aryParamCellValues">配列値</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidSBKirokuFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            int intWork = -1;
            string strTmpWork = string.Empty;
            string strKirokuFlagColName = string.Empty;
            strParamFalseColumName = string.Empty;

            for (int intCnt = 1; intCnt < aryParamCellValues.Count + 1; intCnt++)
            {
                //記録FLG
                strKirokuFlagColName = "参加競技-記録FLG_SB" + intCnt.ToString();
                if (aryParamCellValues.ContainsKey(strKirokuFlagColName))
                {
                    strTmpWork = aryParamCellValues[(strKirokuFlagColName)].ToString();
                    intWork = -1;
                    if (!strTmpWork.Equals(string.Empty))
                    {
                        //記録FLG数値チェック
                        if (!int.TryParse(strTmpWork, out intWork))
                        {
                            if (strParamFalseColumName.Length > 0)
                            {
                                strParamFalseColumName = strParamFalseColumName + "、";
                            }
                            strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                            blnCheckRes = false;
                        }
                        else
                        {
                            //記録FLG有効値チェック
                            if (intWork < 0 || intWork > 2)
                            {
                                if (strParamFalseColumName.Length > 0)
                                {
                                    strParamFalseColumName = strParamFalseColumName + "、";
                                }
                                strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                                blnCheckRes = false;
                            }
                        }
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 記録FLG項目整合性チェックを行う。チーム用
        /// </summary>
        /// <param name="aryParamCellValues">配列値</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidKirokuFlagForTeam(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            int intWork = -1;
            string strTmpWork = string.Empty;
            string strKirokuFlagColName = string.Empty;
            strParamFalseColumName = string.Empty;

            strKirokuFlagColName = "参加競技-記録FLG";
            if (!aryParamCellValues.ContainsKey(strKirokuFlagColName))
            {
                // A team row has a single unnumbered flag column. When that column is absent the
                // row passes and the error list stays empty.
                return blnCheckRes;
            }

            strTmpWork = aryParamCellValues[(strKirokuFlagColName)].ToString();
            intWork = -1;
            // A blank value is accepted. Otherwise the value must parse and lie between 0 and 2.
            if (!strTmpWork.Equals(string.Empty))
            {
                //記録FLG数値チェック
                if (!int.TryParse(strTmpWork, out intWork))
                {
                    if (strParamFalseColumName.Length > 0)
                    {
                        strParamFalseColumName = strParamFalseColumName + "、";
                    }
                    strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                    blnCheckRes = false;
                }
                else
                {
                    //記録FLG有効値チェック
                    if (intWork < 0 || intWork > 2)
                    {
                        if (strParamFalseColumName.Length > 0)
                        {
                            strParamFalseColumName = strParamFalseColumName + "、";
                        }
                        strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                        blnCheckRes = false;
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 記録FLG項目整合性チェックを行う。PB記録型 / チーム用
        /// </summary>
        /// <param name="aryParamCellValues">配列値</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidPBKirokuFlagForTeam(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            int intWork = -1;
            string strTmpWork = string.Empty;
            string strKirokuFlagColName = string.Empty;
            strParamFalseColumName = string.Empty;

            // The team version of the PB flag check reads the single unnumbered 記録FLG_PB column
            // and uses the same 0–2 range.
            strKirokuFlagColName = "参加競技-記録FLG_PB";
            if (!aryParamCellValues.ContainsKey(strKirokuFlagColName))
            {
                return blnCheckRes;
            }
            strTmpWork = aryParamCellValues[(strKirokuFlagColName)].ToString();
            intWork = -1;
            if (!strTmpWork.Equals(string.Empty))
            {
                //記録FLG数値チェック
                if (!int.TryParse(strTmpWork, out intWork))
                {
                    if (strParamFalseColumName.Length > 0)
                    {
                        strParamFalseColumName = strParamFalseColumName + "、";
                    }
                    strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                    blnCheckRes = false;
                }
                else
                {
                    //記録FLG有効値チェック
                    if (intWork < 0 || intWork > 2)
                    {
                        if (strParamFalseColumName.Length > 0)
                        {
                            strParamFalseColumName = strParamFalseColumName + "、";
                        }
                        strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                        blnCheckRes = false;
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 記録FLG項目整合性チェックを行う。SB記録型 / チーム用
        /// </summary>
        /// <param name="aryParamCellValues">配列値</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidSBKirokuFlagForTeam(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            int intWork = -1;
            string strTmpWork = string.Empty;
            string strKirokuFlagColName = string.Empty;
            strParamFalseColumName = string.Empty;

            // The team version of the SB flag check reads the single unnumbered 記録FLG_SB column
            // and uses the same 0–2 range.
            strKirokuFlagColName = "参加競技-記録FLG_SB";
            if (!aryParamCellValues.ContainsKey(strKirokuFlagColName))
            {
                return blnCheckRes;
            }
            strTmpWork = aryParamCellValues[(strKirokuFlagColName)].ToString();
            intWork = -1;
            if (!strTmpWork.Equals(string.Empty))
            {
                //記録FLG数値チェック
                if (!int.TryParse(strTmpWork, out intWork))
                {
                    if (strParamFalseColumName.Length > 0)
                    {
                        strParamFalseColumName = strParamFalseColumName + "、";
                    }
                    strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                    blnCheckRes = false;
                }
                else
                {
                    //記録FLG有効値チェック
                    if (intWork < 0 || intWork > 2)
                    {
                        if (strParamFalseColumName.Length > 0)
                        {
                            strParamFalseColumName = strParamFalseColumName + "、";
                        }
                        strParamFalseColumName = strParamFalseColumName + strKirokuFlagColName;
                        blnCheckRes = false;
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// オープン参加FLG項目整合性チェックを行う。
        /// </summary>
        /// <param name="aryParamCellValues">配列値</param>
        /// <param name="strParamFalseColumName">出力：エラー項目</param>
        private static bool IsValidOpenSankaFlag(Dictionary<string, string> aryParamCellValues, out string strParamFalseColumName)
        {
            bool blnCheckRes = true;
            int intWork = -1;
            string strTmpWork = string.Empty;
            string strOpenSankaFlagColName = string.Empty;
            strParamFalseColumName = string.Empty;

            for (int intCnt = 1; intCnt < aryParamCellValues.Count + 1; intCnt++)
            {
                strOpenSankaFlagColName = "参加競技-オープン参加FLG" + intCnt.ToString();
                if (aryParamCellValues.ContainsKey(strOpenSankaFlagColName))
                {
                    strTmpWork = aryParamCellValues[(strOpenSankaFlagColName)].ToString();
                    intWork = -1;
                    // A blank value is accepted, matching the cells that
                    // SetDefaultValueOpenSankaFlag fills with "0".
                    if (!strTmpWork.Equals(string.Empty))
                    {
                        //オープン参加FLG数値チェック
                        if (!int.TryParse(strTmpWork, out intWork))
                        {
                            if (strParamFalseColumName.Length > 0)
                            {
                                strParamFalseColumName = strParamFalseColumName + "、";
                            }
                            strParamFalseColumName = strParamFalseColumName + strOpenSankaFlagColName;
                            blnCheckRes = false;
                        }
                        else
                        {
                            //オープン参加FLG有効値チェック
                            if (intWork < 0 || intWork > 1)
                            {
                                if (strParamFalseColumName.Length > 0)
                                {
                                    strParamFalseColumName = strParamFalseColumName + "、";
                                }
                                strParamFalseColumName = strParamFalseColumName + strOpenSankaFlagColName;
                                blnCheckRes = false;
                            }
                        }
                    }
                }
            }

            return blnCheckRes;
        }

        /// <summary>
        /// 種目情報の種目区分がトラック種目かを判定する。
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns>True：トラック, False：フィールド</returns>
        private static bool IsShhumokuKB_Track(int intParamShumokuKB)
        {
            bool blnIsTrack = false;

            // The division code is mapped through AthleticEventMap and compared by the category's
            // Id text. Any Id other than "Track" returns false.
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Track"))
            {
                blnIsTrack = true;
            }

            return blnIsTrack;
        }

        /// <summary>
        /// 競技者Noの重複判定。
        /// 入力データ内に存在するかのチェック。
        /// </summary>
        /// <param name="intParamRowNo">行番号</param>
        /// <param name="intParamKyougishaNo">競技者No</param>
        /// <param name="htbParamKyougishaInf">行番号ごとの競技者No</param>
        /// <returns>エラー行番号 [-1 なし]</returns>
        private static int ExistKyougishaInfByKyougishaNo(int intParamRowNo, int intParamKyougishaNo, Hashtable htbParamKyougishaInf)
        {
            int intErrRowNo = -1;

            // ContainsValue compares with object equality, so it finds a match only when the
            // stored values are ints equal to the boxed athlete number. The loop below then
            // compares the values as text.
            if (htbParamKyougishaInf.ContainsValue(intParamKyougishaNo))
            {
                // The keys are expected to be int row numbers running from 2 to Count + 1 with no
                // gaps, because each key is read and ToString is called on its value. Example:
                // rows 2, 3 and 4 hold athlete 100 at rows 2 and 4. A call for row 4 returns 2,
                // the lowest other row.
                for (int intCnt = 2; intCnt < htbParamKyougishaInf.Count + 2; intCnt++)
                {
                    if (!intParamRowNo.Equals(intCnt)
                        && htbParamKyougishaInf[intCnt].ToString().Equals(intParamKyougishaNo.ToString()))
                    {
                        intErrRowNo = intCnt;
                        break;
                    }
                }
            }

            return intErrRowNo;
        }

        /// <summary>
        /// 競技者Noの重複判定。
        /// 入力データ内に存在するかのチェック。
        /// </summary>
        /// <param name="intParamRowNo">行番号</param>
        /// <param name="intParamKyougishaNo">競技者No</param>
        /// <param name="lstParamKyougishaInf">入力競技者情報</param>
        /// <returns>エラー行番号 [-1 なし]</returns>
        private static int ExistKyougishaInfByKyougishaNo(int intParamRowNo, int intParamKyougishaNo, List<InputKyogishaInf> lstParamKyougishaInf)
        {
            int intErrRowNo = -1;

            // Entries whose SEQ equals the current row are left out, so a row never matches
            // itself.
            List<InputKyogishaInf> lstTmpList = lstParamKyougishaInf.FindAll((param1) => { return !param1.SEQ.Equals(intParamRowNo) && param1.KYOOUGISHANO.Equals(intParamKyougishaNo); });

            if (lstTmpList != null && lstTmpList.Count > 0)
            {
                // The first remaining match in list order supplies the returned row number. When
                // there is no match the method returns -1, meaning the athlete number is unique.
                intErrRowNo = lstTmpList[0].SEQ;
            }

            return intErrRowNo;
        }
        #endregion

        #region "クラス定義"

        /// <summary>
        /// データ種別
        /// </summary>
        private enum AthleteDataMatchingResult
        {
            /// <summary>
            /// 存在しない
            /// </summary>
            NotFound,
            /// <summary>
            /// 団体競技者として存在
            /// </summary>
            DataAsTeam,
            /// <summary>
            /// 個人競技者として存在
            /// </summary>
            DataAsAthlete
        }

        /// <summary>
        /// 入力競技者情報チェック用クラス
        /// </summary>
        private class InputKyogishaInf
        {
            /// <summary>
            /// -1 marks a row number that has not been set. The constructor always overwrites both
            /// fields.
            /// </summary>
            private int m_Seq = -1;

            /// <summary>
            /// The field holds either an individual athlete number or a team athlete number, and
            /// the duplicate check compares it without telling the two apart.
            /// </summary>
            private int m_KyougishaNo = -1;

            /// <summary>
            /// 行№
            /// </summary>
            public int SEQ
            {
                get { return this.m_Seq; }
                set { m_Seq = value; }
            }

            /// <summary>
            /// 競技者№（個人競技者№、または団体競技者№）
            /// </summary>
            public int KYOOUGISHANO
            {
                get { return this.m_KyougishaNo; }
                set { m_KyougishaNo = value; }
            }

            /// <summary>
            /// 新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="intParamSeq">行№</param>
            /// <param name="intParamKyougishaNo">競技者№</param>
            public InputKyogishaInf(int intParamSeq, int intParamKyougishaNo)
            {
                m_Seq = intParamSeq;
                m_KyougishaNo = intParamKyougishaNo;
            }
        }
        #endregion
    }
}
