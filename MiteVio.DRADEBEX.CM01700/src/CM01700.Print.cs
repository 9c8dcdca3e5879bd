/*
 * Builds the printed start list and remarks for this round-and-heat screen, and holds the database
 * helpers it uses to read, check and insert heat records. ExecutePrintWatch asks the CM01900
 * dialog for reprint and revision flags. It then picks one of four Chohyo methods by
 * team-or-individual event and by preliminary-or-later round. Each of those methods turns m_List
 * into a DataTable, hands it to MakeExcelIFClass, and fills the BIKO column through
 * GetBikoStrings. GetBikoStrings relies on the competitor lists and remark order that
 * GetLaneShingaiKyogisyaInfo and GetYcKyogisyaInfo load into fields, so those two must run before
 * any print.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using System.Windows.Forms;
using ClientUtilities = MiteVio.DRADEBEX.ClientUtilities;
using CoreGadgets = MiteVio.DRADEBEX.CoreGadgets;
using DataAccess = MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.ProgramOrganization;
using System.Data;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// ラウンド組詳細画面
    /// </summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region Get結果データ
        /// <summary>記録情報ビュー(VIW_KIROKU)結果セット作成
        /// 
        /// </summary>
        /// <param name="intParamTaikaiNo">　大会情報</param>
        /// <param name="intParamKyogiNo">　競技NO</param>
        /// <param name="intParamSubNo">　副NO</param>
        /// <param name="intParamRoundNo">　ラウンドNO</param>
        /// <param name="intParamKumiNo">　組NO</param>
        /// <returns>結果セット</returns>
        private SQL_SEL0340 GetReaultDataForAlterData(int intParamTaikaiNo
            , int intParamKyogiNo
            , int intParamSubNo
            , int intParamRoundNo
            , int intParamKumiNo)
        {
            // The parameter object carries the five key values (meet, event, sub number, round,
            // heat) that select the rows; it is filled inside the try so the finally always drops
            // it.
            SQL_SEL0340Parameters SEL0340ParamData = new SQL_SEL0340Parameters();
            SQL_SEL0340 SEL0340ResultSetUpDate = null;
            try
            {
                SEL0340ParamData.TAIKAINO = intParamTaikaiNo;
                SEL0340ParamData.KYOGINO = intParamKyogiNo;
                SEL0340ParamData.SUBNO = intParamSubNo;
                SEL0340ParamData.ROUNDNO = intParamRoundNo;
                SEL0340ParamData.KUMINO = intParamKumiNo;

                // No catch here, so any database exception passes on to the caller and the method
                // returns nothing; on success the result set comes back as SEL0340 produced it.
                SEL0340ResultSetUpDate = DataAccess.ProgramOrganization.ExecuteSQL_SEL0340(SEL0340ParamData);
            }
            finally
            {
                // Only the parameter reference is cleared; the result set is still returned below.
                SEL0340ParamData = null;
            }

            return SEL0340ResultSetUpDate;
        }

        /// <summary>記録詳細ビュー(VIW_KIROKU_SIGI)結果セット作成
        /// 
        /// </summary>
        /// <param name="intParamTaikaiNo">大会情報</param>
        /// <param name="intParamKyogiNo">競技NO</param>
        /// <param name="intParamSubNo">副NO</param>
        /// <param name="intParamRoundNo">ラウンドNO</param>
        /// <param name="intParamKumiNo">組NO</param>
        /// <returns>結果セット</returns>
        private SQL_SEL0341 GetReaultSigiDataForAlterData(int intParamTaikaiNo
            , int intParamKyogiNo
            , int intParamSubNo
            , int intParamRoundNo
            , int intParamKumiNo)
        {
            // Same pattern as GetReaultDataForAlterData, but against SEL0341, the per-attempt
            // detail rows, with the same five keys.
            SQL_SEL0341Parameters SEL0341ParamData = new SQL_SEL0341Parameters();
            SQL_SEL0341 SEL0341ResultSetUpDate = null;
            try
            {
                SEL0341ParamData.TAIKAINO = intParamTaikaiNo;
                SEL0341ParamData.KYOGINO = intParamKyogiNo;
                SEL0341ParamData.SUBNO = intParamSubNo;
                SEL0341ParamData.ROUNDNO = intParamRoundNo;
                SEL0341ParamData.KUMINO = intParamKumiNo;

                // Exceptions from the query reach the caller; the finally below still runs first.
                SEL0341ResultSetUpDate = DataAccess.ProgramOrganization.ExecuteSQL_SEL0341(SEL0341ParamData);
            }
            finally
            {
                SEL0341ParamData = null;
            }

            return SEL0341ResultSetUpDate;
        }

        #endregion Get結果データ

        #region 記録のチェック

        /// <summary>
        /// 記録がすでにあるかどうかをチェック
        /// </summary>
        /// <param name="intParamKumi">組</param>
        /// <returns>true:記録がすでにある、false：記録がない</returns>
        private bool IsResultAri(int intParamKumi)
        {
            // Starts false, so an empty result means no record exists yet for the heat.
            bool bRetCode = false;
            SQL_SEL0342 SEL0342ResultSet = null;
            SQL_SEL0342Parameters SEL0342ParamData = new SQL_SEL0342Parameters();
            try
            {
                // Meet, event, sub number and round come from screen state (m_TaikaiNo, m_Data),
                // so only the heat varies with the argument; m_Data must be set before this is
                // called.
                SEL0342ParamData.TAIKAINO = m_TaikaiNo;
                SEL0342ParamData.KYOGINO = m_Data.KYOGINO;
                SEL0342ParamData.SUBNO = m_Data.SUBNO;
                SEL0342ParamData.ROUNDNO = m_Data.ROUNDNO;
                SEL0342ParamData.KUMINO = intParamKumi;
                SEL0342ResultSet = DataAccess.ProgramOrganization.ExecuteSQL_SEL0342(SEL0342ParamData);
               
                // Reads only the first table; any row at all counts as an existing record,
                // whatever its contents.
                if (SEL0342ResultSet.ResultSet.Tables[0].Rows.Count > 0) 
                {
                    bRetCode = true;
                }
            }
            finally
            {
                SEL0342ParamData = null;
                // Both references are cleared in the finally, but bRetCode has already been
                // decided, so the return value is unaffected.
                SEL0342ResultSet = null;
            }
            return bRetCode;
        }

        #endregion 記録のチェック

        #region 記録の新規登録

        /// <summary>
        /// スタートリスト(T_KIROKU)に記録を挿入。
        /// (風力のみ記録テーブルを登録)
        /// </summary>
        /// <param name="Ins0301ParamData">記録情報</param>
        /// <param name="dcmParamFuuryoku">風力</param>
        /// <returns>int 状態値(0=正常終了/1=通常例外/2=致命的な例外)</returns>
        private int InsertResult(SQL_INS0301Parameters Ins0301ParamData, decimal dcmParamFuuryoku)
        {
            // Always stays 0 here; a failing insert throws instead of returning 1 or 2.
            int iRetCode = 0;
            string strFuuryoku = string.Empty;
            SQL_INS0606Parameters INS0606ParamData = new SQL_INS0606Parameters();

            try
            {
                // decimal.MaxValue marks that no wind was given, in which case EXTEND1 is stored
                // as an empty string.
                if (dcmParamFuuryoku != decimal.MaxValue)
                {
                    // Zero and negative readings keep decimal's own text with its stored scale,
                    // e.g. -0.5 becomes "-0.5".
                    strFuuryoku = dcmParamFuuryoku.ToString();
                    // Positive readings get a leading plus and exactly one decimal place: 1.2
                    // gives "+1.2" and 2 gives "+2.0".
                    if (0 < dcmParamFuuryoku)
                    {
                        strFuuryoku = "+" + dcmParamFuuryoku.ToString("0.0");
                    }
                }

                // The six key fields are copied from the INS0301 parameters, so the record row
                // lines up with the start-list entry for the same lane.
                INS0606ParamData.TAIKAINO = Ins0301ParamData.TAIKAINO;
                INS0606ParamData.KYOGINO = Ins0301ParamData.KYOGINO;
                INS0606ParamData.SUBNO = Ins0301ParamData.SUBNO;
                INS0606ParamData.ROUNDNO = Ins0301ParamData.ROUNDNO;
                INS0606ParamData.KUMINO = Ins0301ParamData.KUMINO;
                INS0606ParamData.LANE = Ins0301ParamData.LANE;
                // The record, placing, comment, plus and rank start at zero or empty; only the
                // wind text in EXTEND1 carries real data at insert time.
                INS0606ParamData.KIROKU = 0;
                INS0606ParamData.JYUNI = 0;
                INS0606ParamData.RCOMMENT = string.Empty;
                INS0606ParamData.PLUS = 0;
                INS0606ParamData.RANK = 0;
                INS0606ParamData.SANKOKIROKU = string.Empty;
                INS0606ParamData.EXTEND1 = strFuuryoku;
                INS0606ParamData.EXTEND2 = string.Empty;
                INS0606ParamData.EXTEND3 = string.Empty;
                INS0606ParamData.EXTEND4 = string.Empty;
                INS0606ParamData.EXTEND5 = string.Empty;
                // 記録テーブル登録
                DataAccess.ResultRegistration.ExecuteSQL_INS0606(INS0606ParamData);
            }
            finally
            {
                INS0606ParamData = null;
            }

            // Returns the unchanged 0 once the insert call has returned without an exception.
            return iRetCode;
        }

        /// <summary>
        /// スタートリスト詳細(T_KIROKU_SIGI)に記録を挿入。
        /// </summary>
        /// <param name="Ins0301ParamData">記録情報</param>
        /// <param name="htbParamResult">記録詳細情報</param>
        /// <returns>int 状態値(0=正常終了/1=通常例外/2=致命的な例外)</returns>
        private int InsertResultSigi(SQL_INS0301Parameters Ins0301ParamData, System.Collections.Hashtable htbParamResult)
        {
            // Like InsertResult, this only ever returns 0 on completion; failures surface as
            // exceptions.
            int iRetCode = 0;
            SQL_INS0608Parameters INS0608ParamData = new SQL_INS0608Parameters();

            try
            {
                // The hashtable is read by integer keys 0 to Count-1, so the caller must key
                // attempts by their zero-based position; a missing key yields null, which
                // Convert.ToDecimal turns into 0.
                for (int i = 0; i < htbParamResult.Count; i++)
                {
                    // One parameter object is reused for every attempt; each field is overwritten
                    // before each insert, so nothing carries over between rows.
                    INS0608ParamData.TAIKAINO = Ins0301ParamData.TAIKAINO;
                    INS0608ParamData.KYOGINO = Ins0301ParamData.KYOGINO;
                    INS0608ParamData.SUBNO = Ins0301ParamData.SUBNO;
                    INS0608ParamData.ROUNDNO = Ins0301ParamData.ROUNDNO;
                    INS0608ParamData.KUMINO = Ins0301ParamData.KUMINO;
                    INS0608ParamData.LANE = Ins0301ParamData.LANE;
                    // SIGINO is one-based while the hashtable key is zero-based: key 0 becomes
                    // attempt 1.
                    INS0608ParamData.SIGINO = i + 1;
                    // Convert.ToDecimal accepts any IConvertible value in the table; a value that
                    // cannot convert throws and stops the loop, leaving earlier attempts already
                    // inserted.
                    INS0608ParamData.KIROKU = Convert.ToDecimal(htbParamResult[i]);
                    INS0608ParamData.EXTEND1 = string.Empty;
                    INS0608ParamData.EXTEND2 = string.Empty;
                    // EXTEND3 keeps the zero-based index padded to four digits: index 3 becomes
                    // "0003".
                    INS0608ParamData.EXTEND3 = string.Format("{0:D4}", i);
                    INS0608ParamData.EXTEND4 = string.Empty;
                    INS0608ParamData.EXTEND5 = string.Empty;

                    // 記録詳細テーブル登録
                    DataAccess.ResultRegistration.ExecuteSQL_INS0608(INS0608ParamData);
                }
            }
            finally
            {
                INS0608ParamData = null;
            }

            return iRetCode;
        }

        #endregion

        #region テキストボックス
        /// <summary>マウスの左ボタンが離されるのを待ち、テキストを全選択する
        /// 
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        public void SelectAllTextBox(object sender, EventArgs e)
        {
            // Handlers for other control types pass through without effect.
            TextBox textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            // Pumps messages until the left button is released, so the selection is made after the
            // mouse-up that placed the caret and is not replaced by it.
            while ((System.Windows.Forms.Control.MouseButtons & MouseButtons.Left) != 0)
            {
                Application.DoEvents();
            }

            // Runs only once the button is up; while it is held, DoEvents lets other events run
            // inside this handler.
            textBox.SelectAll();
        }
        #endregion

        #region コンボボックス
        /// <summary>コンボボックスパターン切り替え
        /// テキスト検索時、IMEモードを切り替え
        /// </summary>
        /// <param name="rdoParamTarget">ラジオボタン</param>
        private void SetControlModeByChecked(RadioButton rdoParamTarget)
        {
            // The radio button's Tag picks the mode; a null Tag converts to 0 and a tag other than
            // 1 or 2 changes nothing.
            int iTagInfo = Convert.ToInt32(rdoParamTarget.Tag);
            if (iTagInfo.Equals(1))
            {
                // Tag 1: the box is focused and cleared, and IME control is left to the user.
                txtSaerchConditions.Focus();
                txtSaerchConditions.Text = string.Empty;
                txtSaerchConditions.ImeMode = ImeMode.NoControl;
            }

            if (iTagInfo.Equals(2))
            {
                // Tag 2: the box is also focused and cleared, and the IME switches to hiragana for
                // kana input.
                txtSaerchConditions.Focus();
                txtSaerchConditions.Text = string.Empty;
                txtSaerchConditions.ImeMode = ImeMode.Hiragana;
            }
        }
        #endregion
        
        /// <summary>競技から、チーム種目の判別を行う。
        /// 
        /// </summary>
        /// <returns>true/false</returns>
        private bool IsTeamKyougi()
        {
            // Relay and long relay are the only event kinds treated as team events; the same test
            // picks the print layout in ExecutePrintWatch.
            bool bRetCode = false;

            // 競技の種目がリレーまたは、長距離リレーの場合はtrueを返す
            if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code ||
                m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
            {
                bRetCode = true;
            }

            return bRetCode;
        }

        /// <summary>大会ラウンド数から「組追加」ボタンのEnabled属性をセットする
        /// 
        /// </summary>
        private void SetAddKumiButtonEnabled()
        {
            // The button is enabled only when the event has at most one round; it is also disabled
            // when no round-count row is found.
            this.btnAddKumi.Enabled = IsSingleRound();
        }

        /// <summary>大会ラウンド数が１かどうかをチェック
        /// 
        /// </summary>
        /// <returns>true:ラウンド数が１以下、false：それ以外</returns>
        private bool IsSingleRound()
        {
            // Defaults to false, so a missing row for the meet, event and sub number counts as not
            // a single round.
            bool retCode = false;

            // テーブル取得
            SQL_SELb755Parameters s755 = new SQL_SELb755Parameters();
            // Meet comes from m_TaikaiNo and event and sub number from m_Data, so both must be
            // loaded first.
            s755.TAIKAINO = this.m_TaikaiNo;
            s755.KYOGINO = this.m_Data.KYOGINO;
            s755.SUBNO = this.m_Data.SUBNO;

            DataAccess.QueryEvaluators.SQL_SELb755 SelB755 = DataAccess.ProgramOrganization.ExecuteSQL_SELb755(s755);

            if (SelB755.ResultSet.Tables[0].Rows.Count > 0) 
            {
                // Only the first row's ROUNDCOUNT is used; 0 or 1 both count as a single round,
                // e.g. 1 gives true and 2 gives false.
                if (Convert.ToInt32(SelB755.ResultSet.Tables[0].Rows[0]["ROUNDCOUNT"]) <= 1 )
                {
                    retCode = true;
                }
            }

            return retCode;
        }

        #region ExistsTable

        /// <summary>
        /// テーブルが存在するかをチェックします
        /// </summary>
        /// <param name="strParamTableName">テーブル名</param>
        /// <returns>true：テーブルあり、false：テーブルなし</returns>
        private bool ExistsTable(string strParamTableName)
        {
            bool bRetCode = false;

            // テーブル取得
            SQL_SELb717Parameters s717 = new SQL_SELb717Parameters();
            // The table name is passed as a query parameter and its presence is judged by whether
            // any row comes back.
            s717.TABLENAME = strParamTableName;

            // Unlike the other lookups, this builds the query object itself and runs it through
            // DataAccessClient.Evaluate, which fills its ResultSet in place.
            DataAccess.QueryEvaluators.SQL_SELb717 SelB717 = new SQL_SELb717(s717);

            DataAccess.DataAccessClient.Evaluate(SelB717);

            // 取得結果見て終了
            if (SelB717.ResultSet.Tables[0].Rows.Count > 0)
            {
                bRetCode = true;
            }

            return bRetCode;
        }

        #endregion

        #region レーン審議 競技者情報検索
        /// <summary>レーン審議 競技者情報を取得
        /// 
        /// </summary>
        private void GetLaneShingaiKyogisyaInfo()
        {
            // Cleared first so a reload replaces the list instead of appending to it.
            m_LaneShingaiKyogisyaInfoList.Clear();

            //===========================
            // 参加競技者情報 
            //===========================
            SQL_SELb775Parameters PARAM775 = new SQL_SELb775Parameters();
            // Filters by meet number only, so the list covers all competitors returned for the
            // meet, not just this heat.
            PARAM775.TAIKAINO = m_TaikaiNo;
            SQL_SELb775 SelB775 = DataAccess.ResultRegistration.ExecuteSQL_SELb775(PARAM775);
            
            // Keeps only the competitor number and EXTEND7, which checkLaneShingai later parses
            // for lane-review entries.
            foreach (SQL_SELb775Unit selB775Unit in SelB775)
            {
                LaneShingaiKyogisyaInfo kyogisyaInfo = new LaneShingaiKyogisyaInfo();
                kyogisyaInfo.KYOGISYANO = selB775Unit.KYOGISYANO;
                kyogisyaInfo.EXTEND7 = selB775Unit.EXTEND7;
                m_LaneShingaiKyogisyaInfoList.Add(kyogisyaInfo);
            }
        }

        #endregion

        #region Yellow 競技者情報検索

        /// <summary>イエローカード 競技者情報を取得
        ///
        /// </summary>
        private void GetYcKyogisyaInfo()
        {
            // Both the yellow-card list and the remark order list are rebuilt;
            // m_BikoCommentSortStr is not reset and only has missing labels appended.
            m_YcKyogisyaInfoList.Clear();
            m_BikoCommentSortList.Clear();

            //===========================
            // 参加競技者情報 
            //===========================
            SQL_SELb782Parameters PARAM782 = new SQL_SELb782Parameters();
            PARAM782.TAIKAINO = m_TaikaiNo;
            // As with the lane-review list, competitors are looked up by meet only; EXTEND8 is
            // what checkYellowCard compares to the current round.
            SQL_SELb782 SelB782 = DataAccess.ResultRegistration.ExecuteSQL_SELb782(PARAM782);

            foreach (SQL_SELb782Unit selB782Unit in SelB782)
            {
                YellowCardKyogisyaInfo kyogisyaInfo = new YellowCardKyogisyaInfo();
                kyogisyaInfo.KYOGISYANO = selB782Unit.KYOGISYANO;
                kyogisyaInfo.EXTEND8 = selB782Unit.EXTEND8;
                m_YcKyogisyaInfoList.Add(kyogisyaInfo);
                
            }
            //備考表示選択用
            SQL_SEL0423 sql_sel0423_table = DataAccess.RollCall.ExecuteSQL_SEL0423();
            foreach (SQL_SEL0423Unit sql_sel0423_list in sql_sel0423_table)
            {
                // A row whose short comment equals CS_YELLOW_CARD_COMMENT adds the yellow-card
                // label to the list and, once, to the comma-joined string.
                if (sql_sel0423_list.COMMENTRYAKU.Equals(CS_YELLOW_CARD_COMMENT))
                {
                    m_BikoCommentSortList.Add(CS_YELLOW_CARD_COMMENT_DISP);
                    if (string.IsNullOrEmpty(m_BikoCommentSortStr))
                    {
                        m_BikoCommentSortStr = CS_YELLOW_CARD_COMMENT_DISP;
                    }
                    else
                    {
                        // Contains keeps a label from being added twice to m_BikoCommentSortStr
                        // across repeated loads or duplicate rows; the list itself still gets one
                        // entry per matching row.
                        if (!m_BikoCommentSortStr.Contains(CS_YELLOW_CARD_COMMENT_DISP))
                        {
                            m_BikoCommentSortStr = m_BikoCommentSortStr + "," + CS_YELLOW_CARD_COMMENT_DISP;
                        }
                    }
                }
                // A row whose short comment is "L" adds the lane-review label in the same way.
                if (sql_sel0423_list.COMMENTRYAKU.Equals("L"))
                {
                    m_BikoCommentSortList.Add(CS_LANE_SHINGGAI_COMMENT_DISP);
                    if (string.IsNullOrEmpty(m_BikoCommentSortStr))
                    {
                        m_BikoCommentSortStr = CS_LANE_SHINGGAI_COMMENT_DISP;
                    }
                    else
                    {
                        if (!m_BikoCommentSortStr.Contains(CS_LANE_SHINGGAI_COMMENT_DISP))
                        {
                            m_BikoCommentSortStr = m_BikoCommentSortStr + "," + CS_LANE_SHINGGAI_COMMENT_DISP;
                        }
                    }
                }
            }
        }
        #endregion

        /// 印刷設定画面を開きます
        /// 
        private void ExecutePrintWatch()
        {

            try
            {
                // Both flags stay false unless the dialog returns OK, so a dialog result other
                // than OK or Cancel still prints as a first issue.
                bool isReprint = false;
                bool isRevision = false;

                // 除外者入力画面を開く
                System.Windows.Forms.DialogResult ret = CoreGadgets.PrimaryGears.ShowDialog("CM01900"); ;
                // The CM01900 dialog runs modally first, and its result decides whether printing
                // goes ahead.
                switch (ret) // 除外者入力のリターンで分岐
                {
                    case DialogResult.OK:         // OK

                        // 除外者入力の共有データから、その他の取得
                        SharedData data = CoreGadgets.PrimaryGears.GetSharedData("CM01900");
                        // The dialog hands back its choices through its shared data; each flag is
                        // 1 for on, and any other value reads as off.
                        int reprintFlag = Convert.ToInt32(data.Volatilly["REPRINT"]);
                        int revisionFlag = Convert.ToInt32(data.Volatilly["REVISION"]);

                        isReprint = reprintFlag == 1 ? true : false;
                        isRevision = revisionFlag == 1 ? true : false;

                        break;

                    // Cancel ends the print without building any data.
                    case DialogResult.Cancel:       // Cancel
                        return;
                }

                // 印刷の方式を分ける
                if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code ||
                    m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    // A previous round number of 0 or less means this round has no earlier round
                    // and is printed with the preliminary layout.
                    if (m_Data.PREROUNDNO <= 0)                     // 予選？
                    {
                        // Every path here uses the Preview print flag; only the layout and the two
                        // flags differ.
                        ChohyoTeamPreliminary(BaseInfo.prFlgItem.Preview, isRevision, isReprint);        // チーム競技、予選の場合
                    }
                    else
                    {
                        ChohyoTeam(BaseInfo.prFlgItem.Preview, isRevision, isReprint);                   // チーム競技、予選ではない場合
                    }
                }
                else
                {
                    if (m_Data.PREROUNDNO <= 0)                     // 予選？
                    {
                        ChohyoPreliminary(BaseInfo.prFlgItem.Preview, isRevision, isReprint);            // 個人競技、予選の場合
                    }
                    else
                    {
                        Chohyo(BaseInfo.prFlgItem.Preview, isRevision, isReprint);                       // 個人競技、予選ではない場合
                    }
                }

            }
            catch (Exception ex)
            {
                // プレビュー帳票呼出しエラー
                LogSender.SendTraceLog(TraceType.Warning, ex);
            }
        }


        /// <summary>印刷の操作(個人-予選ではない)
        /// 
        /// </summary>
        /// <param name="prFlg">印刷状態</param>
        /// <param name="isRevision">訂正印刷するかどうか</param>
        /// <param name="isReprint">再発行に印刷するかどうか</param>
        private void Chohyo(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint)
        {
            // 印刷データ設定
            DataSet rsData = new DataSet();
            // The DataSet holds the single table from GetDataSetForRoundOthers, with BIKO filled
            // for each competitor.
            rsData.Tables.Add(GetDataSetForRoundOthers());
            C050202 ouput = new C050202();

            // 情報設定
            ouput.ResultSet = rsData;
            ouput.TAIKAINO = m_TaikaiNo;
            ouput.KYOGINO = m_Data.KYOGINO;
            ouput.SUBNO = m_Data.SUBNO;
            ouput.ROUNDNO = m_Data.ROUNDNO;
            // Later-round layouts also get the previous round number; the preliminary variants do
            // not set it.
            ouput.ROUNDNO_BEFORE = m_Data.PREROUNDNO;
            ouput.SAIHAKKOU = isReprint;
            ouput.KAITEI = isRevision;
            ouput.prflg = prFlg;
            ouput.KaisiLane = inputStartLane.Value;
            // LaneSu is a count worked out from the start lane and inputLaneNum: start 1 with 8
            // gives 8 lanes, start 3 with 8 gives 6.
            ouput.LaneSu = inputLaneNum.Value - inputStartLane.Value + 1;
            // The comma-joined remark order from GetYcKyogisyaInfo is passed along with the
            // per-row BIKO text.
            ouput.BIKO_SORT_STR = m_BikoCommentSortStr;

            // 印刷処理を送出
            MakeExcelIFClass makeExcel = new MakeExcelIFClass();
            // Output does the actual printing or preview; this method only fills the output
            // object.
            makeExcel.Output(ouput);
        }

        /// <summary>印刷の操作(個人-予選)
        /// 
        /// </summary>
        /// <param name="prFlg">印刷状態</param>
        /// <param name="isRevision">訂正印刷するかどうか</param>
        /// <param name="isReprint">再発行に印刷するかどうか</param>
        private void ChohyoPreliminary(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint)
        {
            // 印刷データ設定
            DataSet rsData = new DataSet();
            // Uses the preliminary individual table, which carries KIROKUFLG but not KYOGISYANO.
            rsData.Tables.Add(GetDataSetForRoundPreliminary());
            C050201 ouput = new C050201();

            // 情報設定
            ouput.ResultSet = rsData;
            ouput.TAIKAINO = m_TaikaiNo;
            ouput.KYOGINO = m_Data.KYOGINO;
            ouput.SUBNO = m_Data.SUBNO;
            ouput.ROUNDNO = m_Data.ROUNDNO;
            // Same fields as Chohyo except ROUNDNO_BEFORE, which preliminaries do not have.
            ouput.SAIHAKKOU = isReprint;
            ouput.KAITEI = isRevision;
            ouput.prflg = prFlg;
            ouput.KaisiLane = inputStartLane.Value;
            // Same lane-count formula as in Chohyo, e.g. start 2 and 9 give 8 lanes.
            ouput.LaneSu = inputLaneNum.Value - inputStartLane.Value + 1;
            ouput.BIKO_SORT_STR = m_BikoCommentSortStr;
            
            // 印刷処理を送出
            MakeExcelIFClass makeExcel = new MakeExcelIFClass();
            makeExcel.Output(ouput);
        }

        /// <summary>印刷処理送出(チーム-予選ではない)
        /// 
        /// </summary>
        /// <param name="prFlg">印刷状態</param>
        /// <param name="isRevision">訂正印刷するかどうか</param>
        /// <param name="isReprint">再発行に印刷するかどうか</param>
        private void ChohyoTeam(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint)
        {
            // 印刷データ設定
            DataSet rsData = new DataSet();
            // The team later-round table comes from GetDataSetForRoundOthersTeam.
            rsData.Tables.Add(GetDataSetForRoundOthersTeam());
            C050402 ouput = new C050402();

            // 情報設定
            ouput.ResultSet = rsData;
            ouput.TAIKAINO = m_TaikaiNo;
            ouput.KYOGINO = m_Data.KYOGINO;
            ouput.SUBNO = m_Data.SUBNO;
            ouput.ROUNDNO = m_Data.ROUNDNO;
            // Team later rounds pass the previous round number, as the individual later-round
            // print does.
            ouput.ROUNDNO_BEFORE = m_Data.PREROUNDNO;
            ouput.SAIHAKKOU = isReprint;
            ouput.KAITEI = isRevision;
            ouput.prflg = prFlg;
            ouput.KaisiLane = inputStartLane.Value;
            ouput.LaneSu = inputLaneNum.Value - inputStartLane.Value + 1;
            ouput.BIKO_SORT_STR = m_BikoCommentSortStr;

            // 印刷処理を送出
            MakeExcelIFClass makeExcel = new MakeExcelIFClass();
            makeExcel.Output(ouput);
        }

        /// <summary>印刷処理送出(チーム-予選)
        /// 
        /// </summary>
        /// <param name="prFlg">印刷状態</param>
        /// <param name="isRevision">訂正印刷するかどうか</param>
        /// <param name="isReprint">再発行に印刷するかどうか</param>
        private void ChohyoTeamPreliminary(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint)
        {
            // 印刷データ設定
            DataSet rsData = new DataSet();
            // Uses the team preliminary table, which adds KIROKUFLG and uses the team affiliation
            // columns.
            rsData.Tables.Add(GetDataSetForRoundPreliminaryTeam());
            C050401 ouput = new C050401();

            // 情報設定
            ouput.ResultSet = rsData;
            ouput.TAIKAINO = m_TaikaiNo;
            ouput.KYOGINO = m_Data.KYOGINO;
            ouput.SUBNO = m_Data.SUBNO;
            ouput.ROUNDNO = m_Data.ROUNDNO;
            // Like ChohyoPreliminary, no previous round number is set for a preliminary.
            ouput.SAIHAKKOU = isReprint;
            ouput.KAITEI = isRevision;
            ouput.prflg = prFlg;
            ouput.KaisiLane = inputStartLane.Value;
            ouput.LaneSu = inputLaneNum.Value - inputStartLane.Value + 1;
            ouput.BIKO_SORT_STR = m_BikoCommentSortStr;

            // 印刷処理を送出
            MakeExcelIFClass makeExcel = new MakeExcelIFClass();
            makeExcel.Output(ouput);
        }

        /// <summary>レーン審議確認
        /// 
        /// </summary>
        /// <returns>true:対象、false:対象外</returns>
        private bool checkLaneShingai(int kyoisyaNo)
        {
            // False unless a matching entry is found, including when the competitor is not in the
            // lane-review list at all.
            bool retCode = false;
            // 対象大会、対象競技でラウンドNOが審議に上げられた回数よりも低い場合
            int iTaikaiNo = m_Data.KYOGINO;
            int iRound = m_Data.ROUNDNO;

            // 参加競技者情報チェック
            int idx = m_LaneShingaiKyogisyaInfoList.FindIndex(delegate(LaneShingaiKyogisyaInfo info)
            {
                // FindIndex returns the first match only, so if a competitor appears twice only
                // the first entry's EXTEND7 is used.
                return info.KYOGISYANO == kyoisyaNo;
            });

            if (0 <= idx)
            {
                // EXTEND7 holds entries split by '/', each "event,round": for "12,1/15,2" with
                // event 15 and round 3, the second entry gives 2 < 3 and returns true.
                string[] ext7Data = m_LaneShingaiKyogisyaInfoList[idx].EXTEND7.Split(new char[] { '/' });
                foreach (string ext7 in ext7Data)
                {
                    // An entry without a comma leaves result[1] missing and the read below throws;
                    // an empty EXTEND7 yields one empty entry that does not match any event.
                    string[] result = ext7.Split(new char[] { ',' });
                    // The comparison is on text, so the stored event must be written exactly as
                    // the number's ToString, without leading zeros.
                    if (result[0].Equals(iTaikaiNo.ToString()))
                    {
                        int delResult = System.Convert.ToInt32(result[1]);
                        // Only an earlier round counts: for the entry "15,2", round 2 itself gives
                        // false and round 3 gives true.
                        if (delResult < iRound)
                        {
                            retCode = true;
                            break;
                        }
                    }
                }

            }

            return retCode;
        }
        /// <summary>審議確認
        /// 
        /// </summary>
        /// <returns>true:対象、false:対象外</returns>
        private bool checkYellowCard(int kyogisyaNo)
        {
            // False when the competitor is not in the list or when EXTEND8 does not split into
            // exactly three parts.
            bool retCode = false;

            // 対象大会、対象競技でラウンドNOが審議に上げられた回数よりも低い場合
            int iTaikaiNo = m_Data.KYOGINO;
            // EXTEND8 is compared, in order, to the event number, sub number and round number of
            // the current screen.
            int iKyogiNo = m_Data.SUBNO;
            int iRound = m_Data.ROUNDNO;

            // 参加競技者情報チェック
            int idx = m_YcKyogisyaInfoList.FindIndex(delegate(YellowCardKyogisyaInfo info)
            {
                return info.KYOGISYANO == kyogisyaNo;
            });

            if (0 <= idx)
            {
                // EXTEND8 is expected as "event,sub,round"; non-numeric parts make Convert.ToInt32
                // throw.
                string[] ext8Data = m_YcKyogisyaInfoList[idx].EXTEND8.Split(new char[] { ',' });
                if (ext8Data.Length == 3)
                {
                    // The remark is suppressed only for the round the card was given in: "15,1,2"
                    // with event 15, sub 1, round 2 gives false, and round 3 gives true.
                    if (Convert.ToInt32(ext8Data[0]) == iTaikaiNo && 
                        Convert.ToInt32(ext8Data[1]) == iKyogiNo &&
                        Convert.ToInt32(ext8Data[2]) == iRound)
                    {
                        retCode = false;
                    }
                    else 
                    { 
                        retCode = true;
                    }
                }
            }

            return retCode;
        }

        /// <summary>備考文字列を返す
        /// 
        /// </summary>
        private string GetBikoStrings(int kyoisyaNo)
        {
            // Empty when the competitor matches no remark, which leaves the BIKO column blank.
            string returnStr = string.Empty;
            // Walks labels in m_BikoCommentSortList order, so the remark order follows SEL0423 and
            // each matching label is appended with a comma.
            foreach (string bikoTempStr in m_BikoCommentSortList)
            {

                // 審議判定
                if (bikoTempStr.Equals(CS_YELLOW_CARD_COMMENT_DISP) && checkYellowCard(kyoisyaNo)) 
                {
                    // The first match is taken as is and later ones are prefixed with a comma: a
                    // yellow card plus a lane review gives both labels joined by ",".
                    if (string.IsNullOrEmpty(returnStr))
                    {
                        returnStr = CS_YELLOW_CARD_COMMENT_DISP;
                    }
                    else
                    {
                        returnStr = returnStr + "," + CS_YELLOW_CARD_COMMENT_DISP;
                    }
                }
                // レーン審議判定
                if (bikoTempStr.Equals(CS_LANE_SHINGGAI_COMMENT_DISP) && checkLaneShingai(kyoisyaNo)) 
                {
                    // Lane-review labels are joined the same way, depending on checkLaneShingai
                    // for this competitor.
                    if (string.IsNullOrEmpty(returnStr))
                    {
                        returnStr = CS_LANE_SHINGGAI_COMMENT_DISP;
                    }
                    else
                    {
                        returnStr = returnStr + "," + CS_LANE_SHINGGAI_COMMENT_DISP;
                    }
                }

            }


            // Called once per printed row, so each call runs the list lookups again.
            return returnStr;
        }


        /// <summary>GridViewに設定するDataTable(個人-予選します)
        /// 
        /// </summary>
        /// <returns>GridViewに設定[DataTable]</returns>
        private DataTable GetDataSetForRoundPreliminary()
        {
            // Rows are added by position, so the column order here must match the argument order
            // in Rows.Add below.
            DataTable dtTempTable = new DataTable();
            dtTempTable.Columns.Add("KUMINO");
            // Only LANE is typed as Int32; the other columns default to string, so values stored
            // in them become text.
            dtTempTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            dtTempTable.Columns.Add("NUMBER");
            dtTempTable.Columns.Add("KYOGISYAMEI");
            dtTempTable.Columns.Add("SEINEN");
            dtTempTable.Columns.Add("GAKUNEN");
            dtTempTable.Columns.Add("KYOGISYAKANA");
            dtTempTable.Columns.Add("KOJINSYOZOKUTIMEI");
            dtTempTable.Columns.Add("SYOZOKUMEI");
            dtTempTable.Columns.Add("SYOZOKUKANA");
            dtTempTable.Columns.Add("KIROKU");
            dtTempTable.Columns.Add("RANK");
            dtTempTable.Columns.Add("KIROKUFLG");
            dtTempTable.Columns.Add("OPENFLG");
            dtTempTable.Columns.Add("BIKO");

            // m_List must already hold the heat's rows; its order is kept in the table.
            foreach (CM01700DataUnit row in m_List)
            {
                // Rows with heat 0 or lane 0 are left out, so unassigned competitors are not
                // printed.
                if (row.KUMI != 0 && row.LANE != 0)
                {
                    int forTrack = 0;
                    // KIROKUFLG comes from EXTEND2 only for track events; field events always get
                    // 0.
                    if (ClientUtilities.CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                    {
                        // An empty EXTEND2 gives 0, and non-numeric text throws and ends the print
                        // through ExecutePrintWatch's catch.
                        forTrack = string.IsNullOrEmpty(row.EXTEND2) ? 0 : System.Convert.ToInt32(row.EXTEND2);
                    }
                    // NUMBER joins NUMBER1 with NUMBER2's text into one value; BIKO is built per
                    // competitor from the remark lists.
                    dtTempTable.Rows.Add(
                        row.KUMI,
                        row.LANE,
                        row.NUMBER1 + row.NUMBER2.ToString(),
                        row.KYOGISYAMEI,
                        row.SEINEN,
                        row.GAKUNEN,
                        row.KYOGISYAKANA,
                        row.KOJINSYOZOKUTIMEI,
                        row.SYOZOKUMEI,
                        row.SYOZOKUKANA,
                        row.KIROKU,
                        row.RANKING,
                        forTrack,
                        row.OPENFLG,
                        GetBikoStrings(row.KYOGISYANO)
                        );
                }
            }

            return dtTempTable;
        }

        /// <summary>GridViewに設定するDataTable(個人-予選以外)
        /// 
        /// </summary>
        /// <returns>GridViewに設定[DataTable]</returns>
        private DataTable GetDataSetForRoundOthers()
        {
            // The later-round individual table differs from the preliminary one: it adds
            // KYOGISYANO and drops KIROKUFLG.
            DataTable dtTempTable = new DataTable();
            dtTempTable.Columns.Add("KUMINO");
            // LANE is kept numeric so the output can order lanes as numbers, with 10 after 9
            // rather than after 1.
            dtTempTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            dtTempTable.Columns.Add("KYOGISYANO");
            dtTempTable.Columns.Add("NUMBER");
            dtTempTable.Columns.Add("KYOGISYAMEI");
            dtTempTable.Columns.Add("SEINEN");
            dtTempTable.Columns.Add("GAKUNEN");
            dtTempTable.Columns.Add("KYOGISYAKANA");
            dtTempTable.Columns.Add("KOJINSYOZOKUTIMEI");
            dtTempTable.Columns.Add("SYOZOKUMEI");
            dtTempTable.Columns.Add("SYOZOKUKANA");
            dtTempTable.Columns.Add("KIROKU");
            dtTempTable.Columns.Add("RANK");
            dtTempTable.Columns.Add("OPENFLG");
            dtTempTable.Columns.Add("BIKO");

            foreach (CM01700DataUnit row in m_List)
            {
                // The same heat and lane filter as the preliminary table keeps unplaced entries
                // out.
                if (row.KUMI != 0 && row.LANE != 0)
                {
                    // The argument order follows the column list above, with KYOGISYANO in third
                    // place.
                    dtTempTable.Rows.Add(
                        row.KUMI,
                        row.LANE,
                        row.KYOGISYANO,
                        row.NUMBER1 + row.NUMBER2.ToString(),
                        row.KYOGISYAMEI,
                        row.SEINEN,
                        row.GAKUNEN,
                        row.KYOGISYAKANA,
                        row.KOJINSYOZOKUTIMEI,
                        row.SYOZOKUMEI,
                        row.SYOZOKUKANA,
                        row.KIROKU,
                        row.RANKING,
                        row.OPENFLG,
                        GetBikoStrings(row.KYOGISYANO)
                        );
                }
            }

            return dtTempTable;
        }

        /// <summary>GridViewに設定するDataTable(チーム-予選)
        /// 
        /// </summary>
        /// <returns>GridViewに設定[DataTable]</returns>
        private DataTable GetDataSetForRoundPreliminaryTeam()
        {
            // The team preliminary table puts KIROKU and KIROKUFLG right after LANE and uses team
            // affiliation columns instead of the individual name and grade columns.
            DataTable dtTempTable = new DataTable();
            dtTempTable.Columns.Add("KUMINO");
            dtTempTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            dtTempTable.Columns.Add("KIROKU");
            dtTempTable.Columns.Add("KIROKUFLG");
            dtTempTable.Columns.Add("KYOGISYANO");
            dtTempTable.Columns.Add("KYOGISYAMEI");
            dtTempTable.Columns.Add("KYOGISYAKANA");
            dtTempTable.Columns.Add("RANK");
            dtTempTable.Columns.Add("OPENFLG");
            // SYOZOKUTI is filled from SYOZOKUTIMEI, not from the KOJINSYOZOKUTIMEI used by the
            // individual tables.
            dtTempTable.Columns.Add("SYOZOKUTI");
            dtTempTable.Columns.Add("SYOZOKU");
            dtTempTable.Columns.Add("SYOZOKUKANA");
            dtTempTable.Columns.Add("BIKO");

            foreach (CM01700DataUnit row in m_List)
            {
                // The same filter applies: rows without both a heat and a lane are not printed.
                if (row.KUMI != 0 && row.LANE != 0)
                {
                    int forTrack = 0;
                    // As in the individual preliminary table, the flag is read from EXTEND2 only
                    // for track events and is 0 when it is empty.
                    if (ClientUtilities.CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                    {
                        forTrack = string.IsNullOrEmpty(row.EXTEND2) ? 0 : System.Convert.ToInt32(row.EXTEND2);
                    }

                    // The fourth argument is forTrack, matching KIROKUFLG's position after KIROKU
                    // in the column list.
                    dtTempTable.Rows.Add(
                        row.KUMI,
                        row.LANE,
                        row.KIROKU,
                        forTrack,
                        row.KYOGISYANO,
                        row.KYOGISYAMEI,
                        row.KYOGISYAKANA,
                        row.RANKING,
                        row.OPENFLG,
                        row.SYOZOKUTIMEI,
                        row.SYOZOKUMEI,
                        row.SYOZOKUKANA,
                        GetBikoStrings(row.KYOGISYANO)
                        );
                }
            }

            // The table is returned without any sorting, in m_List order.
            return dtTempTable;
        }
    }
}
