/*
 * Lets the user edit a team entry through the modal CM01500 dialog, then writes the result to the
 * database in one transaction. It also checks that an empty lane is selected before a new team is
 * registered. UpdateKyougishaInfForTeam fills the "CM01500" shared data with a mode, the team
 * fields and an entry-detail array, then shows the dialog. On OK it reads the dialog's values back
 * from the same shared data, inserts any new affiliations, updates the team and entry rows, and
 * copies the results into the caller's ref object before committing.
 * ConfirmInputByInsertKyougishaInf only reads the last clicked group and grid selection, and
 * returns true when the selected lane's name cell is empty.
 */
namespace MiteVio.DRADEBEX.CM01700
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;


    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region - CM01500共通処理 -

        /// <summary>
        /// チーム情報更新処理
        /// </summary>
        /// <param name="CM01700AndCM05000ParamKyougishaSelectInf">CM01700AndCM05000Data</param>
        private bool UpdateKyougishaInfForTeam(
            ref CM01700AndCM05000Data CM01700AndCM05000ParamKyougishaSelectInf)
        {
            //戻り値
            bool blBuff = false;

            //CM01500呼出し設定用変数
            int intParamMode = 3;   //初期処理モード
            // Written back to the caller's LANE field at the end of the OK path, together with
            // kumi as KUMI. Both are set either by ConfirmInputByUpdateKyougishaInf through ref or
            // copied from the argument.
            int intParamKumiNo = -1;//レーン番号

            // The competitor number that keys every query, update, insert and delete below. It
            // stays -1 until one of the two branches sets it.
            int dataKyogisyaNo = -1;
            int kumi = -1;
            // Taken for the key "CM01500" both before and after the dialog. Values written here
            // before ShowDialog are what the dialog starts from, and values it leaves behind are
            // read after OK.
            MiteVio.DRADEBEX.CoreGadgets.Utilities.SharedData sharedData;
            //マウスカーソル
            Cursor cs = Cursor.Current;
            // The previous cursor was saved in cs. The finally block restores it on every exit,
            // including the early return and any exception from the queries.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                //共有データインスタンス生成
                sharedData =
                    PrimaryGears.GetSharedData("CM01500");

                //選手情報更新ボタンを押下
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb747 sqlSELb747Result = null;
                // A null argument means the team must be read from the database: the confirmation
                // call supplies the SQL_SELb747 rows and the group and lane, and the mode is 5. A
                // non-null argument supplies all team fields directly, and the mode is 3.
                if (CM01700AndCM05000ParamKyougishaSelectInf == null)				//大会運営
                {
                    //選手情報更新モードで起動
                    if (!ConfirmInputByUpdateKyougishaInf(ref sqlSELb747Result, ref kumi, ref intParamKumiNo))
                    {
                        // Returns false before anything is stored in shared data or the dialog is
                        // shown. The finally block still runs.
                        return blBuff;
                    }

                    // Only the first row of the SQL_SELb747 result is used, both for the
                    // competitor number and for every team field placed in shared data below.
                    dataKyogisyaNo = sqlSELb747Result[0].KYOGISYANO;

                    intParamMode = 5;//現在変更中のモード(チーム情報更新モード)

                    //モード
                    sharedData.Volatilly.SetValue("MODE", intParamMode);
                    //競技者番号
                    sharedData.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                    //所属番号
                    sharedData.Volatilly.SetValue("SYOZOKUNO", sqlSELb747Result[0].SYOZOKUNO);
                    //チーム名
                    sharedData.Volatilly.SetValue("TEAMMEI", sqlSELb747Result[0].KYOGISYAMEI);
                    //チーム名カナ
                    sharedData.Volatilly.SetValue("TEAMKANA", sqlSELb747Result[0].KYOGISYAKANA);
                    //略称
                    sharedData.Volatilly.SetValue("TEAMRYAKU", sqlSELb747Result[0].KYOGISYARYAKU);
                    //チーム正式名称
                    sharedData.Volatilly.SetValue("TEAMSEISIKIMEI", sqlSELb747Result[0].KYOGISYASEISIKI);
                    //チーム外国語表記
                    sharedData.Volatilly.SetValue("TEAMENG", sqlSELb747Result[0].KYOGISYAMEI_E);
					//国コード
					sharedData.Volatilly.SetValue("TEAMCOUNTRY", sqlSELb747Result[0].COUNTRY);

                    // Because the parameter is ref, the caller's variable now points to this new
                    // object even if the dialog is later cancelled. Its fields are filled only at
                    // the end of the OK path.
                    CM01700AndCM05000ParamKyougishaSelectInf = new MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01700AndCM05000Data();
                }
                else																//一般
                {
                    //呼出し設定
                    intParamMode = 3;//初期処理モード
                    // Group and lane come unchanged from the argument and are written back to it
                    // at the end, so this path never alters them.
                    kumi = CM01700AndCM05000ParamKyougishaSelectInf.KUMI;
                    intParamKumiNo = CM01700AndCM05000ParamKyougishaSelectInf.LANE;
                    //競技者番号
                    dataKyogisyaNo = CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO;

                    //モード
                    sharedData.Volatilly.SetValue("MODE", intParamMode);
                    //競技者番号
                    sharedData.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                    //所属番号
                    sharedData.Volatilly.SetValue("SYOZOKUNO", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO);
                    //チーム名
                    sharedData.Volatilly.SetValue("TEAMMEI", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI);
                    //チーム名カナ
                    sharedData.Volatilly.SetValue("TEAMKANA", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAKANA);
                    //略称
                    sharedData.Volatilly.SetValue("TEAMRYAKU", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYARYAKU);
                    //チーム正式名称
                    sharedData.Volatilly.SetValue("TEAMSEISIKIMEI", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYASEISIKI);
                    //チーム外国語表記
                    sharedData.Volatilly.SetValue("TEAMENG", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI_E);
					//国コード
					sharedData.Volatilly.SetValue("TEAMCOUNTRY", CM01700AndCM05000ParamKyougishaSelectInf.COUNTRY);
                }

                // blDataKyogiCD records whether a row for the current event (m_Data.KYOGINO) was
                // found for this competitor. If none is found and the competitor already has five
                // or more rows, arrClubEntryDetailInf stays null and null is stored as
                // ENTRY_KYOGI.
                bool blDataKyogiCD = false;
                object[] arrClubEntryDetailInf = null;
                // With m_IsUsePBSB the entry-detail array has 18 elements, adding personal best,
                // season best and spare fields. Otherwise it has five elements. Later code reads
                // the array by position, so the two layouts must stay in step with it.
                if (this.m_IsUsePBSB)
                {
                    SQL_SELb721Parameters param721 = new SQL_SELb721Parameters();
                    param721.TAIKAINO = m_TaikaiNo;
                    param721.KYOGISYANO = dataKyogisyaNo;
                    SQL_SELb721 result721 = CompetitionManagement.ExecuteSQL_SELb721(param721);

                    // Stops at the first row whose event number matches the current event. Any
                    // later match is ignored.
                    foreach (SQL_SELb721Unit item721 in result721)
                    {
                        //競技者一件を取得
                        if ((int)item721.KYOGINO == (int)m_Data.KYOGINO)
                        {
                            blDataKyogiCD = true;
                            //バックピッチ仕上済確認
                            SQL_SEL0260 result260 = CompetitionManagement.ExecuteSQL_SEL0260(
                                new SQL_SEL0260Parameters()
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGINO = item721.KYOGINO,
                                    KYOGISYANO = dataKyogisyaNo,
                                });
                            bool blBackPitch = true;
                            // blBackPitch stays true unless SQL_SEL0260 returns a first row with
                            // COUNT above zero. For example, COUNT 2 gives false, and no rows or
                            // COUNT 0 gives true.
                            if (result260.Items.Length > 0 && result260.Items[0].COUNT > 0)
                            {
                                blBackPitch = false;
                            }

                            // Positions: [0] event, [1] record, [2] open flag, [3] record flag,
                            // [4] blBackPitch, [5]-[6] personal best and its flag, [7]-[8] season
                            // best and its flag, [9]-[17] EXTEND1 to EXTEND9.
                            arrClubEntryDetailInf = new object[] {
                                                    item721.KYOGINO,
                                                    item721.KIROKU,
                                                    item721.OPENFLG,
                                                    item721.KIROKUFLG,
                                                    blBackPitch,
                                                    item721.PERSONALBESTKIROKU,
                                                    item721.KIROKUFLG_PB,
                                                    item721.SEASONBESTKIROKU,
                                                    item721.KIROKUFLG_SB,
                                                    item721.EXTEND1,
                                                    item721.EXTEND2,
                                                    item721.EXTEND3,
                                                    item721.EXTEND4,
                                                    item721.EXTEND5,
                                                    item721.EXTEND6,
                                                    item721.EXTEND7,
                                                    item721.EXTEND8,
                                                    item721.EXTEND9
                                                };

                            break;
                        }
                    }

                    //競技者情報が存在しない場合は登録
                    if (!blDataKyogiCD && result721.Items.Length < 5)
                    {
                        //結果付加競技（不均等走路競技等）
                        int extend = 0;
                        // For track events the record flag and both best-record flags start at 2;
                        // otherwise they start at 0.
                        if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                        {
                            extend = 2;
                        }
                        // Follows the same 18-position layout as the found-row array, with zero
                        // numbers, empty strings, and back pitch set to true.
                        arrClubEntryDetailInf = new object[] {
                                                m_Data.KYOGINO,
                                                0m,//記録
                                                0,//オープン参加フラグ
                                                extend,//記録フラグ
                                                true,//バックピッチ仕上済
                                                0m,//パーソナルベスト
                                                extend,//パーソナルベスト記録フラグ
                                                0m,//パーソナル最高記録
                                                extend,//パーソナル最高記録フラグ
                                                0m,
                                                0m,
                                                0m,
                                                0,//EXTEND4
                                                0,
                                                0,
                                                string.Empty,
                                                string.Empty,
                                                string.Empty
                                                };
                    }
                }
                else
                {
                    // Without PB/SB, the same search runs against SQL_SEL0245 and builds the
                    // five-element layout instead.
                    SQL_SEL0245Parameters param0245 = new SQL_SEL0245Parameters();
                    param0245.TAIKAINO = m_TaikaiNo;
                    param0245.KYOGISYANO = dataKyogisyaNo;
                    SQL_SEL0245 result = CompetitionManagement.ExecuteSQL_SEL0245(param0245);

                    foreach (SQL_SEL0245Unit item in result)
                    {
                        //競技者一件を取得
                        if ((int)item.KYOGINO != (int)m_Data.KYOGINO)
                        {
                            continue;
                        }
                        blDataKyogiCD = true;

                        //呼び出し時選択した競技者の入力値を退避（取消時に復帰するため）
                        SQL_SEL0260 result260 = CompetitionManagement.ExecuteSQL_SEL0260(
                            new SQL_SEL0260Parameters()
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGINO = item.KYOGINO,
                                KYOGISYANO = dataKyogisyaNo,
                            });
                        bool blBackPitch = true;
                        if (result260.Items.Length > 0 && result260.Items[0].COUNT > 0)
                        {
                            blBackPitch = false;
                        }

                        // Five elements only: event, record, open flag, record flag and back
                        // pitch, matching positions [0]-[4] of the longer layout.
                        arrClubEntryDetailInf = new object[] {
                            item.KYOGINO,
                            item.KIROKU,
                            item.OPENFLG,
                            item.KIROKUFLG,
                            blBackPitch,
                        };
                        break;
                    }

                    //競技者情報が存在しない場合は登録
                    if (!blDataKyogiCD && result.Items.Length < 5)
                    {
                        //結果付加競技（不均等走路競技等）
                        int extend = 0;
                        if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                        {
                            extend = 2;
                        }
                        // Default five-element array, with the same track rule for the record flag
                        // as in the PB/SB branch.
                        arrClubEntryDetailInf = new object[] {
                            m_Data.KYOGINO,
                            0m,//記録
                            0,//オープン参加フラグ
                            extend,//記録フラグ
                            true,//バックピッチ仕上済
                        };
                    }
                }

                //退避処理
                sharedData.Volatilly.SetValue("ENTRY_KYOGI", arrClubEntryDetailInf);
                //CM01500をモーダルで呼出し
                DialogResult dialRet = PrimaryGears.ShowDialog("CM01500");
                // Only OK leads to database writes. Cancel, and any other result, fall through
                // with blBuff still false.
                switch (dialRet)
                {
                    case DialogResult.OK:
                        //処理で使用する競技者所属情報を退避している
                        sharedData = PrimaryGears.GetSharedData("CM01500");

                        // These two dialog values drive the duplicate check and the team update.
                        // The number is also the fallback affiliation number when no new
                        // affiliation is flagged.
                        int intPreSyozokuNo = Convert.ToInt32(sharedData.Volatilly["SYOZOKUNO"]);
                        string strPreSyozokuName = Convert.ToString(sharedData.Volatilly["TEAMMEI"]);

                        //エントリー済み所属は登録できないように対応
                        if (!IsExecuteByDoubleKyougishaInfForInsert(string.Empty, null, strPreSyozokuName, intPreSyozokuNo, 1, dataKyogisyaNo))
                        {
                            //EntryDBをクリア
                            sharedData.Volatilly.Clear();
                            // A duplicate clears all shared data and leaves the switch before the
                            // transaction starts, so nothing is written and false is returned.
                            break;
                        }

                        // Every insert, update and delete below runs inside this scope.
                        // DataAccessClient.Commit is called only at the end, so an exception
                        // before it skips the commit.
                        using (TransactionScopeHolder scope = TransactionHelper.Scope)
                        {
                            //新規登録アルゴリズム設定
                            int insertsyozokuno = -1;
                            int insertsyozokuTINO = -1;
                            // Each element is positional: [1] region number, [2] name, [3] kana,
                            // [4] short name, [5] formal name, [6] foreign-language name and [7]
                            // provisional-number flag. An empty list inserts nothing.
                            List<object[]> shozokuinf = sharedData.Volatilly["SHOZOKUINF"] as List<object[]>;
                            // One pass per new affiliation row the dialog returned. Each pass
                            // writes two inserts under the same new number.
                            for (int i = 0; i < shozokuinf.Count; i++)
                            {
                                SQL_SEL0220Parameters param0220 =
                                    new SQL_SEL0220Parameters();
                                param0220.TAIKAINO = m_TaikaiNo;
                                SQL_SEL0220 sqlSEL0220Result =
                                    CompetitionManagement.ExecuteSQL_SEL0220(param0220);
                                // The maximum is queried again on every pass, after the previous
                                // pass's insert. For example, if SEL0220's first row has MAX 40,
                                // this row gets number 41.
                                int intNewSyozokuNo = sqlSEL0220Result[0].MAX + 1;
                                // Position [7] is converted with Convert.ToBoolean, so a missing
                                // or false value leaves insertsyozokuno unchanged for this row.
                                if (Convert.ToBoolean(shozokuinf[i][7])) //仮番フラグ
                                {
                                    insertsyozokuno = intNewSyozokuNo;
                                }

                                #region INSERT処理
                                SQL_INS0202Parameters param0202 = new SQL_INS0202Parameters();
                                param0202.TAIKAINO = m_TaikaiNo;                                       //大会番号
                                param0202.SYOZOKUNO = intNewSyozokuNo;                                  //所属番号
                                insertsyozokuTINO = Convert.ToInt32(shozokuinf[i][1]);
                                param0202.SYOZOKUTINO = insertsyozokuTINO;  //所属地方番号
                                param0202.SYOZOKUMEI = Convert.ToString(shozokuinf[i][2]);              //所属名称
                                param0202.SYOZOKUKANA = Convert.ToString(shozokuinf[i][3]);             //所属名称カナ
                                param0202.SYOZOKURYAKU = Convert.ToString(shozokuinf[i][4]);            //所属略称
                                param0202.SYOZOKUSEISIKI = Convert.ToString(shozokuinf[i][5]);          //所属正式名称
                                // Writes the affiliation's number, region number and Japanese name
                                // fields from positions [1]-[5].
                                CompetitionManagement.ExecuteSQL_INS0202(param0202);
                                #endregion

                                #region 外国語登録処理(SQL_INS020e)
                                // A second row under the same number holds the foreign-language
                                // name from position [6]. All spare fields are set to 0 or empty.
                                SQL_INS020eParameters parameterINS20e = new SQL_INS020eParameters();

                                //大会番号
                                parameterINS20e.TAIKAINO = this.m_TaikaiNo;
                                //所属番号
                                parameterINS20e.SYOZOKUNO = intNewSyozokuNo;

                                //所属名称-英語)
                                parameterINS20e.SYOZOKUMEI_E = Convert.ToString(shozokuinf[i][6]);
                                //予備１
                                parameterINS20e.EXTEND1 = 0;
                                //予備２
                                parameterINS20e.EXTEND2 = 0;
                                //予備３
                                parameterINS20e.EXTEND3 = 0;
                                //予備４
                                parameterINS20e.EXTEND4 = 0;
                                //予備５
                                parameterINS20e.EXTEND5 = 0;
                                //予備６
                                parameterINS20e.EXTEND6 = 0;
                                //予備７
                                parameterINS20e.EXTEND7 = string.Empty;
                                //予備８
                                parameterINS20e.EXTEND8 = string.Empty;
                                //予備９
                                parameterINS20e.EXTEND9 = string.Empty;

                                //外国語登録処理実行
                                CompetitionManagement.ExecuteSQL_INS020e(parameterINS20e);

                                #endregion
                            }

                            //所属番号(EntryDB競技者情報用)
                            int intRegistSYOZOKUNO = -1;
                            // Each new row flagged as provisional overwrites insertsyozokuno, so
                            // the last flagged row's number is used. If no row is flagged,
                            // intPreSyozokuNo, the dialog's SYOZOKUNO, is used instead.
                            if (insertsyozokuno >= 0)
                            {
                                intRegistSYOZOKUNO = insertsyozokuno;
                            }
                            else
                            {
                                intRegistSYOZOKUNO = intPreSyozokuNo;
                            }

                            #region - チーム情報更新 -
                            string strEnglishTeamName = string.Empty;

                            string strCountryCode = string.Empty;

                            // Updates the team row for this competitor number. Its SYOZOKUNO1 is
                            // the affiliation chosen above, and its name is the dialog's TEAMMEI,
                            // which is the name the duplicate check tested.
                            SQL_UPD0203Parameters param203 = new SQL_UPD0203Parameters();
                            param203.TAIKAINO = m_TaikaiNo;//大会番号
                            param203.KYOGISYANO = dataKyogisyaNo;//競技者番号

                            param203.SYOZOKUNO1 = intRegistSYOZOKUNO;

                            param203.KYOGISYAMEI = strPreSyozokuName;
                            param203.KYOGISYAKANA = Convert.ToString(sharedData.Volatilly["TEAMKANA"]);
                            param203.KYOGISYARYAKU = Convert.ToString(sharedData.Volatilly["TEAMRYAKU"]);
                            param203.KYOGISYASEISIKI = Convert.ToString(sharedData.Volatilly["TEAMSEISIKIMEI"]);
                            param203.KOJINSYOZOKUTIMEI = Convert.ToString(sharedData.Volatilly["KOJINSYOZOKUTIMEI"]);

                            // Read now and used only when SYOZOKUMEI is written back to the
                            // caller's object.
                            string strMemo = Convert.ToString(sharedData.Volatilly["SYOZOKUMEI"]);

                            CompetitionManagement.ExecuteSQL_UPD0203(param203);

                            #region - チーム英語名・国名登録 -
                            strEnglishTeamName = Convert.ToString(sharedData.Volatilly["TEAMENG"]);
                            strCountryCode = Convert.ToString(sharedData.Volatilly["COUNTRY"]);

                            // Update first; when SQL_UPD0208 reports zero affected rows, the same
                            // values are inserted with SQL_INS020d. The result count is not used
                            // after that.
                            int intResultCountryCount =
                                CompetitionManagement.ExecuteSQL_UPD0208(new SQL_UPD0208Parameters()
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGISYANO = param203.KYOGISYANO,
                                    KYOGISYAMEI_E = strEnglishTeamName,
                                    COUNTRY = strCountryCode,
                                    KOJINSYOZOKUTIMEI_E = string.Empty,
                                    EXTEND1 = 0,
                                    EXTEND2 = 0,
                                    EXTEND3 = 0,
                                    EXTEND4 = 0,
                                    EXTEND5 = 0,
                                    EXTEND6 = 0,
                                    EXTEND7 = string.Empty,
                                    EXTEND8 = string.Empty,
                                    EXTEND9 = string.Empty
                                });
                            if (intResultCountryCount == 0)
                            {
                                intResultCountryCount =
                                    CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters()
                                    {
                                        TAIKAINO = m_TaikaiNo,
                                        KYOGISYANO = param203.KYOGISYANO,
                                        KYOGISYAMEI_E = strEnglishTeamName,
                                        COUNTRY = strCountryCode,
                                        KOJINSYOZOKUTIMEI_E = string.Empty,
                                        EXTEND1 = 0,
                                        EXTEND2 = 0,
                                        EXTEND3 = 0,
                                        EXTEND4 = 0,
                                        EXTEND5 = 0,
                                        EXTEND6 = 0,
                                        EXTEND7 = string.Empty,
                                        EXTEND8 = string.Empty,
                                        EXTEND9 = string.Empty
                                    });
                            }
                            #endregion

                            //FXDB競技者情報更新用
                            object[] arrResultEntryDetailInf =
                                sharedData.Volatilly["ENTRY_KYOGI"] as object[];

                            // A non-empty array from the dialog is saved as the entry. A null or
                            // empty array deletes this competitor's entry rows instead.
                            if (arrResultEntryDetailInf != null && arrResultEntryDetailInf.Length > 0)
                            {
                                SQL_UPD0206Parameters upd206Param = new SQL_UPD0206Parameters();
                                upd206Param.TAIKAINO = m_TaikaiNo;
                                upd206Param.KYOGISYANO = dataKyogisyaNo;
                                // The open flag and record flag come from the array saved before
                                // the dialog. The event number and record value come from the
                                // array the dialog returned.
                                upd206Param.KYOGINO=Convert.ToInt32(arrResultEntryDetailInf[0]);
                                upd206Param.KIROKU=Convert.ToDecimal(arrResultEntryDetailInf[1]);
                                upd206Param.OPENFLG=Convert.ToInt32(arrClubEntryDetailInf[2]);
                                upd206Param.KIROKUFLG=Convert.ToInt32(arrClubEntryDetailInf[3]);
                                int result206 = CompetitionManagement.ExecuteSQL_UPD0206(upd206Param);

                                // Zero updated rows means no entry row existed for this event, so
                                // one is inserted with the same values.
                                if (result206 == 0)
                                {
                                    CompetitionManagement.ExecuteSQL_INS0205(new SQL_INS0205Parameters()
                                    {
                                        TAIKAINO = m_TaikaiNo,
                                        KYOGINO = upd206Param.KYOGINO,
                                        KYOGISYANO = upd206Param.KYOGISYANO,
                                        KIROKU=upd206Param.KIROKU,
                                        KIROKUFLG = upd206Param.KIROKUFLG,
                                        OPENFLG = upd206Param.OPENFLG,
                                    });
                                }

                                // The dialog's returned array is read with its own layout here:
                                // [4]-[5] personal best and flag, [6]-[7] season best and flag,
                                // [8]-[13] EXTEND1 to EXTEND6, and [14]-[16] EXTEND7 to EXTEND9.
                                if (this.m_IsUsePBSB)
                                {
                                    // PB更新
                                    SQL_UPD0647Parameters parameter0647 = new SQL_UPD0647Parameters();
                                    parameter0647.TAIKAINO = m_TaikaiNo;
                                    parameter0647.KYOGISYANO = dataKyogisyaNo;
                                    parameter0647.KYOGINO = Convert.ToInt32(arrResultEntryDetailInf[0]);

                                    parameter0647.PERSONALBESTKIROKU = 0;
                                    // Each numeric field defaults to 0 and is overwritten only
                                    // when its position is not null. For example, a null at [4]
                                    // leaves PERSONALBESTKIROKU at 0.
                                    if (arrResultEntryDetailInf[4] != null)
                                        parameter0647.PERSONALBESTKIROKU = Convert.ToDecimal(arrResultEntryDetailInf[4]);

                                    parameter0647.KIROKUFLG_PB = 0;
                                    if (arrResultEntryDetailInf[5] != null)
                                        parameter0647.KIROKUFLG_PB = Convert.ToInt32(arrResultEntryDetailInf[5]);

                                    parameter0647.SEASONBESTKIROKU = 0;
                                    if (arrResultEntryDetailInf[6] != null)
                                        parameter0647.SEASONBESTKIROKU = Convert.ToDecimal(arrResultEntryDetailInf[6]);

                                    parameter0647.KIROKUFLG_SB = 0;
                                    if (arrResultEntryDetailInf[7] != null)
                                        parameter0647.KIROKUFLG_SB = Convert.ToInt32(arrResultEntryDetailInf[7]);

                                    parameter0647.EXTEND1 = 0;
                                    if (arrResultEntryDetailInf[8] != null)
                                        parameter0647.EXTEND1 = Convert.ToInt32(arrResultEntryDetailInf[8]);

                                    parameter0647.EXTEND2 = 0;
                                    if (arrResultEntryDetailInf[9] != null)
                                        parameter0647.EXTEND2 = Convert.ToInt32(arrResultEntryDetailInf[9]);
                                    parameter0647.EXTEND3 = 0;
                                    if (arrResultEntryDetailInf[10] != null)
                                        parameter0647.EXTEND3 = Convert.ToInt32(arrResultEntryDetailInf[10]);
                                    parameter0647.EXTEND4 = 0;
                                    if (arrResultEntryDetailInf[11] != null)
                                        parameter0647.EXTEND4 = Convert.ToDecimal(arrResultEntryDetailInf[11]);
                                    parameter0647.EXTEND5 = 0;
                                    if (arrResultEntryDetailInf[12] != null)
                                        parameter0647.EXTEND5 = Convert.ToDecimal(arrResultEntryDetailInf[12]);
                                    parameter0647.EXTEND6 = 0;
                                    if (arrResultEntryDetailInf[13] != null)
                                        parameter0647.EXTEND6 = Convert.ToDecimal(arrResultEntryDetailInf[13]);

                                    //予備７
                                    parameter0647.EXTEND7 = arrResultEntryDetailInf[14].ToString();
                                    //予備８
                                    parameter0647.EXTEND8 = arrResultEntryDetailInf[15].ToString();
                                    //予備９
                                    parameter0647.EXTEND9 = arrResultEntryDetailInf[16].ToString();

                                    // Same update-then-insert pattern: when no row is updated,
                                    // SQL_INS030f inserts a row copied from every value just set.
                                    int intResult = CompetitionManagement.ExecuteSQL_UPD0647(parameter0647);
                                    if ((intResult).Equals(0))
                                    {
                                        //INSERT処理を行う
                                        SQL_INS030fParameters param030f = new SQL_INS030fParameters();
                                        param030f.TAIKAINO = parameter0647.TAIKAINO;
                                        param030f.KYOGINO = parameter0647.KYOGINO;
                                        param030f.KYOGISYANO = parameter0647.KYOGISYANO;

                                        param030f.PERSONALBESTKIROKU = parameter0647.PERSONALBESTKIROKU;
                                        param030f.KIROKUFLG_PB = parameter0647.KIROKUFLG_PB;
                                        param030f.SEASONBESTKIROKU = parameter0647.SEASONBESTKIROKU;
                                        param030f.KIROKUFLG_SB = parameter0647.KIROKUFLG_SB;
                                        param030f.EXTEND1 = parameter0647.EXTEND1;
                                        param030f.EXTEND2 = parameter0647.EXTEND2;
                                        param030f.EXTEND3 = parameter0647.EXTEND3;
                                        param030f.EXTEND4 = parameter0647.EXTEND4;
                                        param030f.EXTEND5 = parameter0647.EXTEND5;
                                        param030f.EXTEND6 = parameter0647.EXTEND6;
                                        param030f.EXTEND7 = parameter0647.EXTEND7;
                                        param030f.EXTEND8 = parameter0647.EXTEND8;
                                        param030f.EXTEND9 = parameter0647.EXTEND9;

                                        intResult = CompetitionManagement.ExecuteSQL_INS030f(param030f);
                                    }
                                }

                                //初期値取得.競技者番号と情報入力画面の競技者番号が
                                //異なる場合
                                bool blBuffCheck = false;
                                // Compares the event number saved before the dialog with the one
                                // returned. For example, 3 before and 5 after means the user moved
                                // the entry to another event.
                                if (Convert.ToInt32(arrClubEntryDetailInf[0]) == Convert.ToInt32(arrResultEntryDetailInf[0]))
                                {
                                    blBuffCheck = true;
                                }

                                //選手情報更新処理で競技者Noを変更した場合は
                                //変更前の競技者ナンバーの情報を削除する
                                if (!blBuffCheck)
                                {
                                    // Removes the row for the event the competitor was entered in
                                    // before the dialog, because the update or insert above has
                                    // already written the row under the new event.
                                    CompetitionManagement.ExecuteSQL_DEL0204(new SQL_DEL0204Parameters()
                                    {
                                        TAIKAINO = m_TaikaiNo,
                                        KYOGINO = Convert.ToInt32(arrClubEntryDetailInf[0]),
                                        KYOGISYANO = upd206Param.KYOGISYANO,
                                    });
                                }
                                // With PB/SB, the same comparison is repeated so that the record
                                // row for the old event is also deleted through SQL_DEL1904.
                                if (this.m_IsUsePBSB)
                                {
                                    blBuffCheck = false;
                                    if (Convert.ToInt32(arrClubEntryDetailInf[0]) == Convert.ToInt32(arrResultEntryDetailInf[0]))
                                    {
                                        blBuffCheck = true;
                                    }

                                    if (!blBuffCheck)
                                    {
                                        CompetitionManagement.ExecuteSQL_DEL1904(new SQL_DEL1904Parameters()
                                        {
                                            TAIKAINO = m_TaikaiNo,
                                            KYOGINO = Convert.ToInt32(arrClubEntryDetailInf[0]),
                                            KYOGISYANO = upd206Param.KYOGISYANO,
                                        });
                                    }
                                }
                            }
                            else
                            {
                                //DELETE処理を行う
                                CompetitionManagement.ExecuteSQL_DEL0215(new SQL_DEL0215Parameters()
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGISYANO = dataKyogisyaNo,
                                });
                                // With PB/SB, the competitor's best-record rows are deleted as
                                // well, keeping them in step with the entry delete.
                                if (this.m_IsUsePBSB)
                                {
                                    CompetitionManagement.ExecuteSQL_DEL1905(new SQL_DEL1905Parameters()
                                    {
                                        TAIKAINO = m_TaikaiNo,
                                        KYOGISYANO = dataKyogisyaNo,
                                    });
                                }
                            }

                            #endregion

                            //戻り値用インスタンスへ値退避
                            CM01700AndCM05000ParamKyougishaSelectInf.KUMI =
                                kumi;
                            // The caller gets back the group and lane, the competitor number, the
                            // dialog's team name, and the affiliation number actually stored.
                            CM01700AndCM05000ParamKyougishaSelectInf.LANE =
                                intParamKumiNo;
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO =
                                dataKyogisyaNo;
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI =
                                strPreSyozokuName;
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO =
                                intRegistSYOZOKUNO;
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI =
                                strMemo;

                            // Looks up the affiliation number just stored. Only the first row of
                            // the first table is read for the region number and region name.
                            SQL_SELb748Parameters paramb748 = new SQL_SELb748Parameters();
                            paramb748.TAIKAINO = m_TaikaiNo;
                            paramb748.SYOZOKUNO = intRegistSYOZOKUNO;
                            SQL_SELb748 resultb748 = CompetitionManagement.ExecuteSQL_SELb748(paramb748);

                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTINO =
                                Convert.ToInt32(resultb748.ResultSet.Tables[0].Rows[0]["SYOZOKUTINO"]);
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI =
                                resultb748.ResultSet.Tables[0].Rows[0]["SYOZOKUTIMEI"].ToString();

                            // The record is copied back only when the returned entry is for the
                            // current event; a null record gives 0.
                            if (arrResultEntryDetailInf != null && arrResultEntryDetailInf.Length > 0 &&
                                (int)m_Data.KYOGINO == Convert.ToInt32(arrResultEntryDetailInf[0]))
                            {
                                object tmp = arrResultEntryDetailInf[1];
                                CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI =
                                    tmp != null ? Convert.ToDecimal(tmp) : 0;
                            }

                            // Committed only after the write-back and the SQL_SELb748 lookup have
                            // succeeded. blBuff becomes true only after the commit.
                            DataAccessClient.Commit();

                            //TRUE
                            blBuff = true;
                        }
                        break;
                    // The dialog was cancelled, so nothing was written and false is returned.
                    case DialogResult.Cancel:
                        //FALSEの為、処理なし
                        break;
                }
            }
            finally
            {

                // Runs on every exit from the try, restoring the cursor that was active before the
                // wait cursor was set.
                Cursor.Current = cs;
            }
            //TRUE or FALSE
            return blBuff;
        }

        /// <summary>
        /// チーム新規登録入力確認
        /// </summary>
        /// <param name="intParamKumiNo">組番</param>
        /// <param name="intParamLaneNo">レーン番号</param>
        private bool ConfirmInputByInsertKyougishaInf(ref int intParamKumiNo, ref int intParamLaneNo)
        {
            // Returns false when no group has been clicked (0) or there is no clicked grid with a
            // selected row. This case shows no message.
            bool result = false;
            // All three conditions are needed before the grid's first selected row is read below.
            if (m_LastClickKumi != 0 &&
                m_LastClickGrid != null && m_LastClickGrid.SelectedRows.Count != 0)
            {
                //マスターに組が存在するか
                int[] arrKumi = m_KumiKyogiFlgList.Find(n => n[0] == m_LastClickKumi);
                if (arrKumi == null)
                {
                    // The warning includes the configured group count and the clicked group
                    // number; result stays false.
                    PrimaryGears.ShowWarning("CM01700_MSG00",
                        "組数が" + m_Data.KUMISU + "のため、" + m_LastClickKumi + "組は編集できません");
                }
                else
                {
                    //チーム名取得
                    DataGridView dataGridViewTarget = null;
                    TextBox txtKumi = null;
                    // Fills the target grid and group text box through ref. The returned string is
                    // prefixed to "Lane" and "Name" to pick the selected row's cells.
                    string strTargetColumn = GetTargetColumnInf(ref dataGridViewTarget, ref txtKumi);

                    //レーンが選択されていない場合
                    if (dataGridViewTarget == null)
                    {
                        PrimaryGears.ShowWarning("CM01700_MSG99", "登録するレーンを選択してください");
                        return result;
                    }

                    // The ref values are written before the empty-lane check, so the caller sees
                    // them even when false is returned. A non-numeric lane cell or group text
                    // throws FormatException.
                    intParamLaneNo =
                        Convert.ToInt32(dataGridViewTarget.SelectedRows[0].Cells[strTargetColumn +
                        "Lane"].Value.ToString());

                    // The group number is taken from the text box that GetTargetColumnInf
                    // returned.
                    intParamKumiNo = Convert.ToInt32(txtKumi.Text);
                    string strBuffTeam =
                        dataGridViewTarget.SelectedRows[0].Cells[strTargetColumn +
                        "Name"].Value.ToString();

                    //空のレーン以外を選択した場合
                    if (!strBuffTeam.Equals(string.Empty))
                    {
                        // Only an empty lane may receive a new team. For example, a name cell of
                        // "" returns true, and any other text shows this warning and returns
                        // false.
                        PrimaryGears.ShowWarning("CM01700_MSG99", "空レーンを選択してください");
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            // True only when the group exists, a lane row was resolved and its name cell is empty.
            return result;
        }
        #endregion
    }
}
