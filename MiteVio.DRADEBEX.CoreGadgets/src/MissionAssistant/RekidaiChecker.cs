/*
 * Loads comparison conditions from the Records settings and checks a record's values against them.
 * ReadIni must run first: it reads keys Cond1, Cond2 and so on, and SetCond parses each
 * comma-separated string into a RekidaiCheckUnit held in a shared list. RekidaiCheck applies units
 * whose item is kojinsyozokutimei to a place value, and RekidaiCheck1879 applies SEINEN and GAPPI
 * units to a birth year or birth date measured against a start date. Both checks return true when
 * no unit matches or when any exception occurs.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant {
    public class RekidaiChecker {

        #region RekidaiCheckerUnitクラス
        /// <summary>
        /// One parsed condition; which fields carry meaning depends on how many comma-separated
        /// parts its source string had.
        /// </summary>
        public class RekidaiCheckUnit {
            private string _RekidaiCommentRyaku;
            private string _DataSource;
            private string _Koumokumei;
            private string _Hikaku;
            private string _Cond;
            private int _Check_KB;
            private int _Range;
            private int _Range_From;
            private int _Range_To;
            private int _Range_KB;

            public string REKIDAICOMMENTRYAKU { get { return _RekidaiCommentRyaku; } set { _RekidaiCommentRyaku = value; } }
            public string DATASOURCE { get { return _DataSource; } set { _DataSource = value; } }
            public string KOUMOKUMEI { get { return _Koumokumei; } set { _Koumokumei = value; } }
            public string HIKAKU { get { return _Hikaku; } set { _Hikaku = value; } }
            public string COND { get { return _Cond; } set { _Cond = value; } }
            public int CHECK_KB { get { return _Check_KB; } set { _Check_KB = value; } }
            public int RANGE { get { return _Range; } set { _Range = value; } }
            public int RANGE_FROM { get { return _Range_From; } set { _Range_From = value; } }
            public int RANGE_TO { get { return _Range_To; } set { _Range_To = value; } }
            public int RANGE_HANTEI_KB { get { return _Range_KB; } set { _Range_KB = value; } }
        }
        #endregion

        #region プライベート定数

        /// <summary>
        /// CHECK_KB values set by SetCond: 0 for four-part conditions, 1 for five- or six-part
        /// conditions.
        /// </summary>
        private const int CS_CHECK_KB_SHOZOZKUTIMEI = 0;
        private const int CS_CHECK_KB_SEINEN = 1;

        /// <summary>
        /// RANGE_HANTEI_KB modes read by RekidaiCheck1879: none, age by start year, explicit
        /// birth-year range, and exact age on the start date.
        /// </summary>
        private const int CS_RANGE_HANTEI_KB_NON = 0;
        private const int CS_RANGE_HANTEI_KB_KAISHIBI_YEAR = 1;
        private const int CS_RANGE_HANTEI_KB_SPECIFIED_RANGE = 2;
        private const int CS_RANGE_HANTEI_KB_KAISHIBI = 3;

        #endregion

        #region プライベート変数

        /// <summary>
        /// Filled only by SetCond through ReadIni and never cleared here, so calling ReadIni twice
        /// appends the same conditions again.
        /// </summary>
        private List<RekidaiCheckUnit> m_rclRekidaiCondList = new List<RekidaiCheckUnit>();

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// Iniファイルから、論理条件を読む
        /// </summary>
        /// <returns>true、false</returns>
        public bool ReadIni() {
            // The loop has no exit test; it ends only when reading or parsing a key throws, and
            // the result then tells whether at least one condition was stored. A string with an
            // unsupported part count adds nothing, but the keys after it are still read.
            try {
                int intCond = 1;
                string strCondInf;
                while (true) {
                    strCondInf = PrimaryGears.MissionSettings["Records"]["Cond" + intCond.ToString()].Value;
                    SetCond(strCondInf);
                    intCond++;
                }
            }
            catch {
                // 現状、例外時なので1件で存在する場合のみよしする
                if (m_rclRekidaiCondList.Count > 0) {
                    return true;
                } else {
                    return false;
                }
            }
        }

        /// <summary>
        /// 論理条件と入力データを条件にチェックを行う
        /// </summary>
        /// <param name="strParamRCommentRyaku"></param>
        /// <param name="strParamKojinShozokuchi"></param>
        /// <param name="strParamSeinen"></param>
        /// <returns>true、false</returns>
        public bool RekidaiCheck(string strParamRCommentRyaku,
            string strParamKojinShozokuchi, string strParamSeinen) {
            bool blnResult;
            try {
                // Only units whose name equals the given value and whose item is kojinsyozokutimei
                // are used; eq returns false when the place equals COND, neq returns false when it
                // differs, and the first such match ends the check. Other comparison strings are
                // ignored.
                foreach (RekidaiCheckUnit rckRekidaiCondUnit in m_rclRekidaiCondList) {
                    if (strParamRCommentRyaku == rckRekidaiCondUnit.REKIDAICOMMENTRYAKU
                        && rckRekidaiCondUnit.KOUMOKUMEI == "kojinsyozokutimei") {
                        switch (rckRekidaiCondUnit.HIKAKU) {
                            case "eq":
                                if (strParamKojinShozokuchi == rckRekidaiCondUnit.COND) {
                                    blnResult = false;
                                    return blnResult;
                                }
                                break;
                            case "neq":
                                if (strParamKojinShozokuchi != rckRekidaiCondUnit.COND) {
                                    blnResult = false;
                                    return blnResult;
                                }
                                break;
                        } 
                    }
                }
                blnResult = true;
            }
            catch {       
                blnResult = true;
            }
            return blnResult;
        }

        /// <summary>
        /// 論理条件と入力データを条件にチェックを行う
        /// </summary>
        /// <param name="dtmParamTaikaiKaishibi"></param>
        /// <param name="strParamRCommentRyaku"></param>
        /// <param name="strParamTargetDBField"></param>
        /// <param name="strParamSeinen"></param>
        /// <param name="strParamGappi"></param>
        /// <returns>true、false</returns>
        public bool RekidaiCheck1879(DateTime dtmParamTaikaiKaishibi, string strParamRCommentRyaku,
            string strParamTargetDBField, string strParamSeinen, string strParamGappi) {
            // Starts true so that a name with no matching unit passes.
            bool blnResult = true;
            int intAge = 0;
            try {
                foreach (RekidaiCheckUnit rckRekidaiCondUnit in m_rclRekidaiCondList) {
                    if (strParamRCommentRyaku.Equals(rckRekidaiCondUnit.REKIDAICOMMENTRYAKU)) {
                        if (rckRekidaiCondUnit.KOUMOKUMEI.Equals("SEINEN") || rckRekidaiCondUnit.KOUMOKUMEI.Equals("GAPPI")) {
                            // The year is converted before its length is checked, so non-numeric
                            // input reaches the catch and yields true. Values shorter than four
                            // characters count as two-digit years: 25 becomes 2025 and 95 becomes
                            // 1995.
                            int intSeinen = Convert.ToInt32(strParamSeinen);
                            if (strParamSeinen.Length < 4) {
                                if (intSeinen < 30) {
                                    // 西暦後ニ桁 
                                    intSeinen = intSeinen + 2000;
                                }
                                else {
                                    intSeinen = intSeinen + 1900;
                                }
                            }
                            // Each matching unit resets the result to false and a pass breaks out
                            // of the loop, so the outcome is true as soon as any unit passes and
                            // false if the last matching unit fails, apart from the early stops
                            // below.
                            blnResult = false;
                            if (rckRekidaiCondUnit.RANGE_HANTEI_KB.Equals(CS_RANGE_HANTEI_KB_KAISHIBI_YEAR) || 
                                rckRekidaiCondUnit.RANGE_HANTEI_KB.Equals(CS_RANGE_HANTEI_KB_KAISHIBI)) {
                                // 判定条件
                                int intCond = Convert.ToInt32(rckRekidaiCondUnit.COND);
                                // 年数
                                int intRange = Convert.ToInt32(rckRekidaiCondUnit.RANGE);
                                // 年齢を取得する
                                int intKaishiNen = dtmParamTaikaiKaishibi.Year;
                                // Age by year alone: start year minus birth year, ignoring month
                                // and day.
                                intAge = intKaishiNen - intSeinen;
                                if (rckRekidaiCondUnit.RANGE_HANTEI_KB.Equals(CS_RANGE_HANTEI_KB_KAISHIBI)) {
                                    int intGappi = Convert.ToInt32(strParamGappi);
                                    // For the exact mode the month-day value is padded to four
                                    // digits and appended to the year, so year 1995 with 407 gives
                                    // 19950407, formatted as 1995/04/07 and measured to the start
                                    // date. A negative age, which GetAge also returns for a string
                                    // it cannot use, stops the loop with false.
                                    int intSeinengappi = Convert.ToInt32(intSeinen.ToString() + intGappi.ToString("0000"));
                                    intAge = GetAge(this.ToDateString(intSeinengappi), dtmParamTaikaiKaishibi);
                                    if (intAge < 0) {
                                        break;
                                    }
                                }
                                // Passes when the age lies between COND-1-RANGE and COND-1
                                // inclusive; COND 20 with RANGE 2 accepts ages 17 to 19.
                                if (intAge >= intCond - 1 - intRange && intAge <= intCond - 1) {
                                    blnResult = true;
                                    break;
                                }
                            }
                            // Range mode compares the birth year itself with RANGE_FROM and
                            // RANGE_TO. A positive upper bound below the lower one stops the loop
                            // with false; an upper bound of 0 or less leaves the range open above,
                            // so FROM 1980 with TO 0 accepts any year from 1980 on.
                            if (rckRekidaiCondUnit.RANGE_HANTEI_KB.Equals(CS_RANGE_HANTEI_KB_SPECIFIED_RANGE)) {
                                int intWarerareruFrom = 0;
                                int intWarerareruTo = 0;
                                if (rckRekidaiCondUnit.RANGE_HANTEI_KB.Equals(CS_RANGE_HANTEI_KB_SPECIFIED_RANGE)) {
                                    intWarerareruFrom = rckRekidaiCondUnit.RANGE_FROM;
                                    intWarerareruTo = rckRekidaiCondUnit.RANGE_TO;
                                }
                                if (intWarerareruTo > 0 && intWarerareruTo < intWarerareruFrom) {
                                    blnResult = false;
                                    break;
                                }
                                if (intWarerareruTo <= 0 && intSeinen >= intWarerareruFrom) {
                                    blnResult = true;
                                    break;
                                }
                                if (intSeinen >= intWarerareruFrom && intSeinen <= intWarerareruTo) {
                                    blnResult = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch {
                blnResult = true;
            }
            return blnResult;
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// Splits on commas: four parts give a place condition, five or six parts give a birth
        /// condition. The second part is split on a dot into DATASOURCE before it and KOUMOKUMEI
        /// after it; without a dot, index 1 does not exist and the split throws. Any other part
        /// count adds nothing.
        /// </summary>
        private void SetCond(string srParamCheckInf) {
            RekidaiCheckUnit rckCheckInf = new RekidaiCheckUnit();

            string[] spliterParam = new string[] { "," };
            string[] spliterSubparam = new string[] { "." };
            string[] strArrayCondInf = srParamCheckInf.Split(spliterParam, StringSplitOptions.None);
            rckCheckInf.CHECK_KB = CS_CHECK_KB_SHOZOZKUTIMEI;
            if (strArrayCondInf.Length == 4) {
                // 所属地名チェック
                rckCheckInf.REKIDAICOMMENTRYAKU = strArrayCondInf[0];
                rckCheckInf.DATASOURCE = strArrayCondInf[1].Split(spliterSubparam, StringSplitOptions.None)[0];
                rckCheckInf.KOUMOKUMEI = strArrayCondInf[1].Split(spliterSubparam, StringSplitOptions.None)[1];
                rckCheckInf.HIKAKU = strArrayCondInf[2];
                rckCheckInf.COND = strArrayCondInf[3];
                rckCheckInf.RANGE_HANTEI_KB = CS_RANGE_HANTEI_KB_NON;
                rckCheckInf.RANGE = 0;
                rckCheckInf.RANGE_FROM = 0;
                rckCheckInf.RANGE_TO = 0;
                m_rclRekidaiCondList.Add(rckCheckInf);
            }
            if (strArrayCondInf.Length == 5 ||
                strArrayCondInf.Length == 6) {
                // 生年チェック
                rckCheckInf.REKIDAICOMMENTRYAKU = strArrayCondInf[0];
                rckCheckInf.DATASOURCE = strArrayCondInf[1].Split(spliterSubparam, StringSplitOptions.None)[0];
                rckCheckInf.KOUMOKUMEI = strArrayCondInf[1].Split(spliterSubparam, StringSplitOptions.None)[1];
                rckCheckInf.HIKAKU = strArrayCondInf[2];
                rckCheckInf.COND = strArrayCondInf[3];
                rckCheckInf.CHECK_KB = CS_CHECK_KB_SEINEN;
                rckCheckInf.RANGE_HANTEI_KB = CS_RANGE_HANTEI_KB_KAISHIBI_YEAR;
                rckCheckInf.RANGE = 0;
                rckCheckInf.RANGE_FROM = 0;
                rckCheckInf.RANGE_TO = 0;
                // GAPPI switches to the exact-date mode; only SEINEN reads the fifth part as
                // RANGE, and a sixth part switches to range mode with parts five and six as FROM
                // and TO. Non-numeric parts leave the value at 0.
                if (rckCheckInf.KOUMOKUMEI.Equals("GAPPI")) {
                    rckCheckInf.RANGE_HANTEI_KB = CS_RANGE_HANTEI_KB_KAISHIBI;
                }
                if (rckCheckInf.KOUMOKUMEI.Equals("SEINEN")) {
                    if (this.IsNumeric(strArrayCondInf[4], false)) {
                        rckCheckInf.RANGE = Convert.ToInt32(strArrayCondInf[4]);
                    }
                    if (strArrayCondInf.Length == 6) {
                        // 範囲指定
                        rckCheckInf.RANGE_HANTEI_KB = CS_RANGE_HANTEI_KB_SPECIFIED_RANGE;
                        if (this.IsNumeric(strArrayCondInf[4], false)) {
                            rckCheckInf.RANGE_FROM = Convert.ToInt32(strArrayCondInf[4]);
                        }
                        if (this.IsNumeric(strArrayCondInf[5], false)) {
                            rckCheckInf.RANGE_TO = Convert.ToInt32(strArrayCondInf[5]);
                        }
                    }
                }
                m_rclRekidaiCondList.Add(rckCheckInf);
            }
        }
        /// <summary>
        /// Only a ten-character string such as 1995/04/07 is parsed, using Convert.ToDateTime with
        /// the current culture; anything else returns -1, which the caller treats as failure.
        /// </summary>
        private int GetAge(string strParamSeinenGappi, DateTime dtmParamKaishiBi) {
            int intAge = -1;
            DateTime dtmSeinengappi;
            if (strParamSeinenGappi.Length.Equals(10)) {
                dtmSeinengappi = Convert.ToDateTime(strParamSeinenGappi);
                intAge = this.GetAge(dtmSeinengappi, dtmParamKaishiBi);
            }
            return intAge;
        }
        /// <summary>
        /// Whole years elapsed: the year difference drops by one when the start date's month and
        /// day come before the birthday, so a birthday one day after the start day in the same
        /// month counts one year fewer.
        /// </summary>
        private int GetAge(DateTime dtmParamSeinenGappi, DateTime dtmParammKaishiBi) {
            int intAge = dtmParammKaishiBi.Year - dtmParamSeinenGappi.Year;
            if (dtmParammKaishiBi.Month < dtmParamSeinenGappi.Month ||
                (dtmParammKaishiBi.Month.Equals(dtmParamSeinenGappi.Month) && dtmParammKaishiBi.Day < dtmParamSeinenGappi.Day)) {
                intAge--;
            }
            return intAge;
        }
        /// <summary>
        /// Expects at least eight digits and slices them as yyyy, MM and dd; a shorter number makes
        /// Substring throw.
        /// </summary>
        private string ToDateString(int intParamSource) {
            string strSource = intParamSource.ToString();
            string strYear = strSource.Substring(0, 4);
            string strMonth = strSource.Substring(4, 2);
            string strDay = strSource.Substring(6, 2);
            strSource = string.Format("{0}/{1}/{2}", strYear, strMonth, strDay);
            return strSource;
        }
        /// <summary>
        /// An empty string returns the caller's chosen flag; otherwise the text must parse as an
        /// int. A null string throws on Equals.
        /// </summary>
        private bool IsNumeric(string strParamSource, bool blnIsEmptyTrue) {
            bool blnResult = true;
            int intParam = -1;
            if (strParamSource.Equals(string.Empty)) {
                blnResult = blnIsEmptyTrue;
            }
            else if (!int.TryParse(strParamSource, out  intParam)) {
                blnResult = false;
            }
            return blnResult;
        }

        #endregion
    }
}
