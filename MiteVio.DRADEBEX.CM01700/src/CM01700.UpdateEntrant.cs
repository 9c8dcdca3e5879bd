/*
 * Runs the whole add-or-edit round trip for one competitor from the current event's screen. It
 * fills the shared data named "CM01300" with the competitor's fields and a list of event rows,
 * shows the dialog of the same name, and acts only when that dialog returns OK. On OK it inserts
 * new affiliation rows, updates the competitor, upserts or deletes the per-event rows, and calls
 * Commit inside a transaction scope. The caller's data object is passed by ref: it comes back
 * created, on the add path, and filled with the saved group, lane, numbers and affiliation. The
 * return value is true only when that commit path is reached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 競技者情報を更新します。
        /// </summary>
        /// <param name="CM01700AndCM05000ParamKyougishaSelectInf">競技者情報を絞り込むためのパラメータ</param>
        /// <returns>競技者情報更新の成功/失敗・OK/CANCELがわかる値</returns>
        private bool UpdateKyougishaInf(ref CM01700AndCM05000Data CM01700AndCM05000ParamKyougishaSelectInf)
        {
            // 戻り値用で変数を宣言してfalseを設定しておきます。
            bool Result = false;

            // 編集状態(3：照会)を作成
            int _Mode = 3;

            // 組
            int _DanTNo = -1;
            // レーン
            int _LaneTNo = -1;
            // 競技者№
            int _KyougisyaNo = -1;

            // The current cursor is saved so the finally block can put it back on every exit,
            // including the early return, a cancelled dialog and an exception.
            Cursor nowCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Only a finally block follows, so exceptions from the queries or the dialog still
            // reach the caller after the cursor has been restored.
            try
            {
                // //////// 
                // 編集を園IOへの引き渡し用にメモリテーブルにセットする訳。。。
                // //////// 

                SharedData _SData = PrimaryGears.GetSharedData("CM01300");
                // A null argument selects the add path, where the competitor comes from the input
                // check. A non-null argument selects the edit path, where the fields are copied
                // from the argument itself.
                if (CM01700AndCM05000ParamKyougishaSelectInf == null)
                {
                    // 追加
                    SQL_SELb747 SQL_SELb747Result = null;

                    // 指定されたチームで始めて競技会に参加登録されるかどうかをチェックします。
                    if (ConfirmInputByUpdateKyougishaInf(ref SQL_SELb747Result, ref _DanTNo, ref _LaneTNo))
                    {
                        // The competitor number comes from the first row of the result that the
                        // check handed back through its ref argument. It becomes the key for every
                        // later query, update and delete in this method.
                        _KyougisyaNo = SQL_SELb747Result[0].KYOGISYANO;

                        // 「新規登録」モードで始める
                        _Mode = 5;
                        // Mode 5 is written here and mode 3 on the edit path, so "MODE" is the
                        // only value that tells the dialog which path it was opened from.
                        _SData.Volatilly.SetValue("MODE", _Mode);

                        // 競技者NO
                        _SData.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                        // 番号１
                        _SData.Volatilly.SetValue("NUMBER1", SQL_SELb747Result[0].NUMBER1);
                        // 番号２
                        _SData.Volatilly.SetValue("NUMBER2", SQL_SELb747Result[0].NUMBER2);
                        // 競技者名（漢字）
                        _SData.Volatilly.SetValue("KYOGISYAMEI", SQL_SELb747Result[0].KYOGISYAMEI);
                        // 競技者名（カナ）
                        _SData.Volatilly.SetValue("KYOGISYAKANA", SQL_SELb747Result[0].KYOGISYAKANA);
                        // 競技者名（略）
                        _SData.Volatilly.SetValue("KYOGISYARYAKU", SQL_SELb747Result[0].KYOGISYARYAKU);
                        // 陸連ID
                        _SData.Volatilly.SetValue("RIKUREN", SQL_SELb747Result[0].RIKUREN);
                        // 所属番号（チーム）
                        _SData.Volatilly.SetValue("SYOZOKUNO_1", SQL_SELb747Result[0].SYOZOKUNO1);
                        // 所属番号（クラブ）
                        if (SQL_SELb747Result[0].SYOZOKUNO2 != int.MinValue)
                        {
                            // An int.MinValue field is treated as "no club affiliation", and
                            // nothing is written under "SYOZOKUNO_2" by this call. The value is
                            // read back later and turned into a null column when it is not
                            // positive.
                            _SData.Volatilly.SetValue("SYOZOKUNO_2", SQL_SELb747Result[0].SYOZOKUNO2);
                        }
                        // 個人所属漢字名称（定型）
                        _SData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", SQL_SELb747Result[0].KOJINSYOZOKUTIMEI);
                        // 性別
                        _SData.Volatilly.SetValue("SEIBETUNO", SQL_SELb747Result[0].SEIBETU);
                        // 学年
                        _SData.Volatilly.SetValue("GAKUNEN", SQL_SELb747Result[0].GAKUNEN);
                        // 生年
                        _SData.Volatilly.SetValue("SEINEN", SQL_SELb747Result[0].SEINEN);
                        // 誕生日
                        _SData.Volatilly.SetValue("GAPPI", SQL_SELb747Result[0].GAPPI);
                        // 国番号
                        _SData.Volatilly.SetValue("COUNTRY", SQL_SELb747Result[0].COUNTRY);
                        // 競技者名（英語）
                        _SData.Volatilly.SetValue("KYOGISYAENG", SQL_SELb747Result[0].KYOGISYAMEI_E);
                        // 所属名称（漢字）
                        _SData.Volatilly.SetValue("SYOZOKUMEI", SQL_SELb747Result[0].SYOZOKUMEI);
                        // 所属名称（英語）
                        _SData.Volatilly.SetValue("SYOZOKUENG", SQL_SELb747Result[0].SYOZOKUMEI_E);
                        // 所属漢字名称（定型）
                        _SData.Volatilly.SetValue("SYOZOKUTIMEI", SQL_SELb747Result[0].SYOZOKUTIMEI);

                        // A fresh object is created so that the assignments after the commit have
                        // a target, and the caller receives it through the ref parameter. Only the
                        // fields assigned near the end of the method are filled in.
                        CM01700AndCM05000ParamKyougishaSelectInf = new CM01700AndCM05000Data();
                    }
                    else
                    {
                        // When the check fails, false is returned before any dialog is shown or
                        // any data is written, and the finally block still restores the cursor.
                        return Result;
                    }
                }
                else
                {
                    // 競技者NO
                    _KyougisyaNo = CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO;

                    // 更新
                    // 「照会」モードで始める
                    _Mode = 3;
                    // On the edit path, group and lane come from the argument rather than from the
                    // check. They are handed back unchanged at the end.
                    _SData.Volatilly.SetValue("MODE", _Mode);

                    // 組
                    _DanTNo = CM01700AndCM05000ParamKyougishaSelectInf.KUMI;
                    // レーン
                    _LaneTNo = CM01700AndCM05000ParamKyougishaSelectInf.LANE;

                    // 競技者NO
                    _SData.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                    // 番号１
                    _SData.Volatilly.SetValue("NUMBER1", CM01700AndCM05000ParamKyougishaSelectInf.NUMBER1);
                    // 番号２
                    _SData.Volatilly.SetValue("NUMBER2", CM01700AndCM05000ParamKyougishaSelectInf.NUMBER2);
                    // 競技者名（漢字）
                    _SData.Volatilly.SetValue("KYOGISYAMEI", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI);
                    // 競技者名（カナ）
                    _SData.Volatilly.SetValue("KYOGISYAKANA", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAKANA);
                    // 競技者名（略）
                    _SData.Volatilly.SetValue("KYOGISYARYAKU", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYARYAKU);
                    // 陸連ID
                    _SData.Volatilly.SetValue("RIKUREN", CM01700AndCM05000ParamKyougishaSelectInf.RIKUREN);
                    // 所属番号１（チーム）
                    _SData.Volatilly.SetValue("SYOZOKUNO_1", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO1);
                    // 所属番号２（クラブ）
                    if (CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO2 != int.MinValue)
                    {
                        // The same int.MinValue test as on the add path, so both paths leave
                        // "SYOZOKUNO_2" unset for a missing club number.
                        _SData.Volatilly.SetValue("SYOZOKUNO_2", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO2);
                    }
                    // 個人所属漢字名称(定型)
                    _SData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", CM01700AndCM05000ParamKyougishaSelectInf.KOJINSYOZOKUTIMEI);
                    // 性別
                    _SData.Volatilly.SetValue("SEIBETUNO", CM01700AndCM05000ParamKyougishaSelectInf.SEIBETU);
                    // 学年
                    _SData.Volatilly.SetValue("GAKUNEN", CM01700AndCM05000ParamKyougishaSelectInf.GAKUNEN);
                    // 生年
                    _SData.Volatilly.SetValue("SEINEN", CM01700AndCM05000ParamKyougishaSelectInf.SEINEN);
                    // 誕生日
                    _SData.Volatilly.SetValue("GAPPI", CM01700AndCM05000ParamKyougishaSelectInf.GAPPI);
                    // 国番号
                    _SData.Volatilly.SetValue("COUNTRY", CM01700AndCM05000ParamKyougishaSelectInf.COUNTRY);
                    // 競技者名（英語）
                    _SData.Volatilly.SetValue("KYOGISYAENG", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI_E);
                    // 所属名称（漢字）
                    _SData.Volatilly.SetValue("SYOZOKUMEI", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI);
                    // 所属名称（英語）
                    _SData.Volatilly.SetValue("SYOZOKUENG", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI_E);
                    // 所属漢字名称（定型）
                    _SData.Volatilly.SetValue("SYOZOKUTIMEI", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI);
                }

                // 現在の競技者が、競技会に登録済みかどうかをチェックします。
                bool IsShinKyogisyaEntry = false;

                // The rows built here go to the dialog under "ENTRY_KYOGI". The same list is kept
                // as the before-edit set, which later decides which events to delete. Item 0 is
                // KYOGINO, items 1 to 3 are KIROKU, OPENFLG and KIROKUFLG, and item 4 is the
                // editable flag.
                List<object[]> EntryKyogiItems = new List<object[]>();

                // 選択された競技者が、応援プログラムに入力されていた場合はセットします。
                if (m_IsUsePBSB)
                {
                    // With m_IsUsePBSB set, the competitor's existing event rows come from
                    // SQL_SELb721, which carries the extra PB, SB and EXTEND columns.
                    SQL_SELb721Parameters SQL_SELb721Parameters = new SQL_SELb721Parameters();
                    SQL_SELb721Parameters.TAIKAINO = m_TaikaiNo;
                    SQL_SELb721Parameters.KYOGISYANO = _KyougisyaNo;
                    SQL_SELb721 SQL_SELb721Result = CompetitionManagement.ExecuteSQL_SELb721(SQL_SELb721Parameters);
                    foreach (SQL_SELb721Unit Item in SQL_SELb721Result)
                    {
                        // This marks that the competitor already has a row for this screen's
                        // event, m_Data.KYOGINO, so no default row is added for it below.
                        if (Item.KYOGINO.Equals(m_Data.KYOGINO))
                        {
                            IsShinKyogisyaEntry = true;
                        }

                        // A second query runs for each event row. Its COUNT decides whether the
                        // dialog may edit that row.
                        SQL_SEL0260Parameters SQL_SEL0260Parameters = new SQL_SEL0260Parameters
                        {
                            TAIKAINO = m_TaikaiNo,
                            KYOGINO = Item.KYOGINO,
                            KYOGISYANO = _KyougisyaNo,
                        };
                        SQL_SEL0260 SQL_SEL0260Result = CompetitionManagement.ExecuteSQL_SEL0260(SQL_SEL0260Parameters);

                        // 編集可能種目かどうかを判定する
                        bool IsEditable = true;
                        // A row is editable when the query returns no rows or a COUNT of zero. Any
                        // positive count in the first row makes it read-only.
                        if (SQL_SEL0260Result.Items.Length > 0 && SQL_SEL0260Result.Items[0].COUNT > 0)
                        {
                            IsEditable = false;
                        }

                        // These 18 items use the layout that the PBSB writes read back: 5 and 6
                        // are the PB record and flag, 7 and 8 the SB record and flag, and 9 to 17
                        // are EXTEND1 to EXTEND9.
                        EntryKyogiItems.Add(new object[] {Item.KYOGINO, Item.KIROKU, Item.OPENFLG, Item.KIROKUFLG
                                            , IsEditable, Item.PERSONALBESTKIROKU, Item.KIROKUFLG_PB
                                            , Item.SEASONBESTKIROKU, Item.KIROKUFLG_SB
                                            , Item.EXTEND1, Item.EXTEND2, Item.EXTEND3, Item.EXTEND4, Item.EXTEND5, Item.EXTEND6, Item.EXTEND7, Item.EXTEND8, Item.EXTEND9 });
                    }

                    // 実行ボタン起動種目（トラックの種目）=競技者圏内では、新規競技者が5人になるまで、競技者を追加する
                    if (!IsShinKyogisyaEntry && SQL_SELb721Result.Items.Length < 5)
                    {
                        int KirokuFlg = 0;
                        // The track test sets the record flag to 2 instead of 0. On this path the
                        // same value is used for KIROKUFLG, KIROKUFLG_PB and KIROKUFLG_SB.
                        if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                        {
                            KirokuFlg = 2;
                        }
                        // The default row has zero records, open flag 0 and is editable. It
                        // matches the 18-item layout, with empty strings in the last three slots.
                        EntryKyogiItems.Add(new object[] { m_Data.KYOGINO, 0M, 0, KirokuFlg
                                            , true, 0M, KirokuFlg, 0M, KirokuFlg
                                            , 0M, 0M, 0M, 0, 0, 0, string.Empty, string.Empty, string.Empty });
                    }
                }
                else
                {
                    // Without m_IsUsePBSB the rows come from SQL_SEL0245 and carry only the first
                    // five items.
                    SQL_SEL0245Parameters SQL_SEL0245Parameters = new SQL_SEL0245Parameters();
                    SQL_SEL0245Parameters.TAIKAINO = m_TaikaiNo;
                    SQL_SEL0245Parameters.KYOGISYANO = _KyougisyaNo;
                    SQL_SEL0245 SQL_SEL0245Result = CompetitionManagement.ExecuteSQL_SEL0245(SQL_SEL0245Parameters);
                    foreach (SQL_SEL0245Unit Item in SQL_SEL0245Result)
                    {
                        // Same test as in the PBSB branch: it detects an existing row for this
                        // screen's event.
                        if (Item.KYOGINO.Equals(m_Data.KYOGINO))
                        {
                            IsShinKyogisyaEntry = true;
                        }

                        // The editability lookup is identical to the PBSB branch. Only the
                        // object-initializer style differs there.
                        SQL_SEL0260Parameters SQL_SEL0260Parameters = new SQL_SEL0260Parameters();
                        SQL_SEL0260Parameters.TAIKAINO = m_TaikaiNo;
                        SQL_SEL0260Parameters.KYOGINO = Item.KYOGINO;
                        SQL_SEL0260Parameters.KYOGISYANO = _KyougisyaNo;
                        SQL_SEL0260 SQL_SEL0260Result = CompetitionManagement.ExecuteSQL_SEL0260(SQL_SEL0260Parameters);

                        // 編集可能種目かどうかを判定する
                        bool IsEditable = true;
                        if (SQL_SEL0260Result.Items.Length > 0 && SQL_SEL0260Result.Items[0].COUNT > 0)
                        {
                            IsEditable = false;
                        }

                        // Five-item rows are enough here, because items 5 to 17 are read only
                        // inside blocks guarded by m_IsUsePBSB.
                        EntryKyogiItems.Add(new object[] { Item.KYOGINO, Item.KIROKU, Item.OPENFLG, Item.KIROKUFLG, IsEditable });
                    }

                    // 実行ボタン起動種目（トラックの種目）=競技者圏内では、新規競技者が5人になるまで、競技者を追加する
                    if (!IsShinKyogisyaEntry && SQL_SEL0245Result.Items.Length < 5)
                    {
                        int KirokuFlg = 0;
                        if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                        {
                            KirokuFlg = 2;
                        }
                        // The default row holds zero for the record, zero for the open flag, the
                        // track-dependent flag, and true for editable.
                        EntryKyogiItems.Add(new object[] { m_Data.KYOGINO, 0M, 0, KirokuFlg, true });
                    }
                }

                // The list is handed to the dialog by reference. After OK, the event writes read
                // the list back from this same key.
                _SData.Volatilly.SetValue("ENTRY_KYOGI", EntryKyogiItems);

                // //////// 
                // 編集を画面で、、、
                // //////// 

                DialogResult _DialogResult = PrimaryGears.ShowDialog("CM01300");

                // Only OK leads to database writes. Any other dialog result falls to default, and
                // false is returned with nothing written.
                switch (_DialogResult)
                {
                    case DialogResult.OK:
                        // 競技者編集が完了した場合、余りはDB更新までの処理を実行する作りを考える。。。
                        SharedData SData_DIALOGRESULT = PrimaryGears.GetSharedData("CM01300");

                        // Number 1, number 2, team affiliation and name are read from the dialog's
                        // shared data. They feed both the check below and the competitor update.
                        string _Number1 = Convert.ToString(SData_DIALOGRESULT.Volatilly["NUMBER1"]);
                        int _Number2 = Convert.ToInt32(SData_DIALOGRESULT.Volatilly["NUMBER2"]);
                        int _SyozokuNo1 = Convert.ToInt32(SData_DIALOGRESULT.Volatilly["SYOZOKUNO_1"]);
                        string _KyougisyaMei = Convert.ToString(SData_DIALOGRESULT.Volatilly["KYOGISYAMEI"]);

                        // The check gets 0 and the competitor number as its last two arguments.
                        // When it returns false, no database work happens and the method returns
                        // false.
                        if (!IsExecuteByDoubleKyougishaInfForInsert(_Number1, _Number2, _KyougisyaMei, _SyozokuNo1, 0, _KyougisyaNo))
                        {
                            // Clearing the dialog's volatile values discards what the user entered
                            // before leaving the switch.
                            SData_DIALOGRESULT.Volatilly.Clear();
                            break;
                        }

                        // ディレイト・ロケーションにスコープ有効を作成が必要・・・
                        using (TransactionScopeHolder TransactionScopeHolder1 = TransactionHelper.Scope)
                        {
                            // -1 means no new affiliation row was flagged in the loop below. Any
                            // number it receives is at least 1, because it is a maximum plus one.
                            int IDX_SYOZOKUNO = -1;

                            // 所属TNO
                            int _SyozokuTNo = -1;

                            // Each row of "SHOZOKUINF" is one affiliation to create. Item 1 is its
                            // SYOZOKUTINO, items 2 to 5 its names, item 6 its English name and
                            // item 7 the flag that selects it for the competitor.
                            List<object[]> Memory_SDATA_SYOZOKUINFOMATION = SData_DIALOGRESULT.Volatilly["SHOZOKUINF"] as List<object[]>;

                            // //////// 
                            // 編集結果を競技会管理用テーブルに格納するための準備。。。
                            // //////// 

                            // ---------- 
                            // 所属情報を登録する・Start----------
                            // ---------- 
                            for (int i = 0; i < Memory_SDATA_SYOZOKUINFOMATION.Count; i++)
                            {
                                // The affiliation number is the tournament's current maximum plus
                                // one. It is queried again on every pass so that the row inserted
                                // on the previous pass is counted: with a maximum of 41, three new
                                // rows get 42, 43 and 44.
                                SQL_SEL0220Parameters SQL_SEL0220Parameters = new SQL_SEL0220Parameters();
                                SQL_SEL0220Parameters.TAIKAINO = m_TaikaiNo;
                                SQL_SEL0220 SQL_SEL0220Result = CompetitionManagement.ExecuteSQL_SEL0220(SQL_SEL0220Parameters);

                                // 採番(所属コード)を取得する
                                int _SyozokuNoNew = SQL_SEL0220Result[0].MAX + 1;

                                // Item 7 goes through Convert.ToBoolean, so a bool true or the
                                // string "True" both select this row.
                                if (Convert.ToBoolean(Memory_SDATA_SYOZOKUINFOMATION[i][7]).Equals(true))
                                {
                                    IDX_SYOZOKUNO = _SyozokuNoNew;
                                }

                                // Both inserts in this pass use the same new affiliation number.
                                // The INS0202 row must exist before the next pass's maximum query
                                // so that numbers do not repeat.
                                SQL_INS0202Parameters SQL_INS0202Parameters = new SQL_INS0202Parameters();

                                // 大会コード
                                SQL_INS0202Parameters.TAIKAINO = m_TaikaiNo;
                                // 所属番号
                                SQL_INS0202Parameters.SYOZOKUNO = _SyozokuNoNew;

                                // The value is kept in _SyozokuTNo but also written straight into
                                // the insert, and nothing after the loop reads it.
                                _SyozokuTNo = Convert.ToInt32(Memory_SDATA_SYOZOKUINFOMATION[i][1]);

                                // 所属TNO
                                SQL_INS0202Parameters.SYOZOKUTINO = _SyozokuTNo;
                                // 所属名称(漢字)
                                SQL_INS0202Parameters.SYOZOKUMEI = Convert.ToString(Memory_SDATA_SYOZOKUINFOMATION[i][2]);
                                // 所属名称（カタカナ）
                                SQL_INS0202Parameters.SYOZOKUKANA = Convert.ToString(Memory_SDATA_SYOZOKUINFOMATION[i][3]);
                                // 省力名
                                SQL_INS0202Parameters.SYOZOKURYAKU = Convert.ToString(Memory_SDATA_SYOZOKUINFOMATION[i][4]);
                                // 整理名
                                SQL_INS0202Parameters.SYOZOKUSEISIKI = Convert.ToString(Memory_SDATA_SYOZOKUINFOMATION[i][5]);

                                // This inserts the main affiliation row with the Japanese, kana,
                                // short and formal names.
                                CompetitionManagement.ExecuteSQL_INS0202(SQL_INS0202Parameters);

                                // A companion row with the English name is inserted under the same
                                // affiliation number, with every EXTEND value zeroed or empty.
                                SQL_INS020eParameters SQL_INS020eParameters = new SQL_INS020eParameters();

                                // 大会コード
                                SQL_INS020eParameters.TAIKAINO = m_TaikaiNo;
                                // 所属番号
                                SQL_INS020eParameters.SYOZOKUNO = _SyozokuNoNew;
                                // 所属名称(英語)
                                SQL_INS020eParameters.SYOZOKUMEI_E = Convert.ToString(Memory_SDATA_SYOZOKUINFOMATION[i][6]);
                                // EXTEND
                                SQL_INS020eParameters.EXTEND1 = 0;
                                SQL_INS020eParameters.EXTEND2 = 0;
                                SQL_INS020eParameters.EXTEND3 = 0;
                                SQL_INS020eParameters.EXTEND4 = 0M;
                                SQL_INS020eParameters.EXTEND5 = 0M;
                                SQL_INS020eParameters.EXTEND6 = 0M;
                                SQL_INS020eParameters.EXTEND7 = string.Empty;
                                SQL_INS020eParameters.EXTEND8 = string.Empty;
                                SQL_INS020eParameters.EXTEND9 = string.Empty;

                                // Each pass therefore adds two rows. An empty "SHOZOKUINF" list
                                // inserts nothing and leaves IDX_SYOZOKUNO at -1.
                                CompetitionManagement.ExecuteSQL_INS020e(SQL_INS020eParameters);
                            }

                            // ---------- 
                            // 所属情報の登録ＥＮＤ----------
                            // ---------- 

                            // 競技者情報の更新をはじめます。----------

                            int _SyozokuNo2 = 0;

                            // These locals are kept outside the update so that the affiliation
                            // number and name can also be returned to the caller after the commit.
                            int _KojinSyozokuNoByEntery = -1;
                            string _KojinSyozokuTiMeiMaterByEntery = string.Empty;
                            string _KojinSyozokuTiMeiEngByEntery = string.Empty;
                            string _SyozokuTiMei = string.Empty;

                            // The competitor update mixes sources. Numbers, name and team
                            // affiliation come from the values read after the dialog, and the
                            // remaining fields are read from _SData.
                            SQL_UPD0202Parameters SQL_UPD0202Parameters = new SQL_UPD0202Parameters();
                            // 大会コード
                            SQL_UPD0202Parameters.TAIKAINO = m_TaikaiNo;
                            // 競技者コード
                            SQL_UPD0202Parameters.KYOGISYANO = _KyougisyaNo;
                            // 番号1
                            SQL_UPD0202Parameters.NUMBER1 = _Number1;
                            // 番号２
                            SQL_UPD0202Parameters.NUMBER2 = _Number2;

                            // 所属番号
                            _KojinSyozokuNoByEntery = _SyozokuNo1;
                            // The competitor keeps the dialog's SYOZOKUNO_1 unless a new
                            // affiliation row's item 7 is true; that row wins instead. If several
                            // rows are flagged, the last one wins: flags false, true, false with a
                            // maximum of 41 give the competitor 43.
                            if (IDX_SYOZOKUNO >= 0)
                            {
                                _KojinSyozokuNoByEntery = IDX_SYOZOKUNO;
                            }

                            // The affiliation number chosen above is written as SYOZOKUNO1 and
                            // later returned as SYOZOKUNO.
                            SQL_UPD0202Parameters.SYOZOKUNO1 = _KojinSyozokuNoByEntery;
                            // Convert.ToInt32 turns a null value into 0, so an unset club number
                            // takes the else branch and is stored as null. So does any value of 0
                            // or below.
                            _SyozokuNo2 = Convert.ToInt32(_SData.Volatilly["SYOZOKUNO_2"]);
                            if (_SyozokuNo2 > 0)
                            {
                                SQL_UPD0202Parameters.SYOZOKUNO2 = _SyozokuNo2;
                            }
                            else
                            {
                                //未設定の場合はnullを設定します
                                SQL_UPD0202Parameters.SYOZOKUNO2 = null;
                            }
                            // 競技者名（漢字）
                            SQL_UPD0202Parameters.KYOGISYAMEI = _KyougisyaMei;
                            // 競技者名（カナ）
                            _KojinSyozokuTiMeiMaterByEntery = Convert.ToString(_SData.Volatilly["KYOGISYAKANA"]);
                            // The value read from "KYOGISYAKANA" is written as the kana name.
                            SQL_UPD0202Parameters.KYOGISYAKANA = _KojinSyozokuTiMeiMaterByEntery;
                            // 競技者名（略）
                            SQL_UPD0202Parameters.KYOGISYARYAKU = Convert.ToString(_SData.Volatilly["KYOGISYARYAKU"]);
                            // 陸連ＩＤ
                            SQL_UPD0202Parameters.RIKUREN = Convert.ToString(_SData.Volatilly["RIKUREN"]);
                            // 個人所属名称
                            SQL_UPD0202Parameters.KOJINSYOZOKUTIMEI = Convert.ToString(_SData.Volatilly["KOJINSYOZOKUTIMEI"]);
                            // 学年
                            SQL_UPD0202Parameters.GAKUNEN = Convert.ToString(_SData.Volatilly["GAKUNEN"]);
                            // 生年
                            SQL_UPD0202Parameters.SEINEN = Convert.ToString(_SData.Volatilly["SEINEN"]);
                            // 誕生日
                            SQL_UPD0202Parameters.GAPPI = Convert.ToString(_SData.Volatilly["GAPPI"]);
                            //性別ＴＮＯ
                            SQL_UPD0202Parameters.SEIBETU = Convert.ToInt32(_SData.Volatilly["SEIBETUNO"]);
                            //所属名称（漢字）
                            _SyozokuTiMei = Convert.ToString(_SData.Volatilly["SYOZOKUMEI"]);
                            // The Japanese affiliation name is kept in _SyozokuTiMei so that it
                            // can be returned as SYOZOKUMEI after the commit.
                            SQL_UPD0202Parameters.SYOZOKUMEI = _SyozokuTiMei;
                            // The main competitor row is updated before the common-info and event
                            // writes that follow, all inside the same transaction scope.
                            CompetitionManagement.ExecuteSQL_UPD0202(SQL_UPD0202Parameters);
                            // 競技者情報の更新 -- 終了。----------

                            // 競技会（主）個人共通の選手情報を修正します。----------
                            int _KyogisyaNoTmp;

                            // ----------共通選手情報を修正する Start----------
                            _KojinSyozokuTiMeiEngByEntery = Convert.ToString(_SData.Volatilly["KYOGISYAENG"]);
                            // The English name and country are passed to both the update and the
                            // fallback insert.
                            string CountryStr = Convert.ToString(_SData.Volatilly["COUNTRY"]);
                            // The return value is used as an affected-row count. Zero means no
                            // common-info row existed, so the identical values are inserted
                            // instead.
                            int ret = CompetitionManagement.ExecuteSQL_UPD0208(new SQL_UPD0208Parameters
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGISYANO = SQL_UPD0202Parameters.KYOGISYANO,
                                KYOGISYAMEI_E = _KojinSyozokuTiMeiEngByEntery,
                                COUNTRY = CountryStr,
                                KOJINSYOZOKUTIMEI_E = string.Empty,
                                EXTEND1 = 0,
                                EXTEND2 = 0,
                                EXTEND3 = 0,
                                EXTEND4 = 0M,
                                EXTEND5 = 0M,
                                EXTEND6 = 0M,
                                EXTEND7 = string.Empty,
                                EXTEND8 = string.Empty,
                                EXTEND9 = string.Empty
                            });
                            // 該当情報がない場合は追加します
                            if (ret == 0)
                            {
                                // The insert carries exactly the same values as the failed update,
                                // so either path leaves one row with the same content.
                                CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGISYANO = SQL_UPD0202Parameters.KYOGISYANO,
                                    KYOGISYAMEI_E = _KojinSyozokuTiMeiEngByEntery,
                                    COUNTRY = CountryStr,
                                    KOJINSYOZOKUTIMEI_E = string.Empty,
                                    EXTEND1 = 0,
                                    EXTEND2 = 0,
                                    EXTEND3 = 0,
                                    EXTEND4 = 0M,
                                    EXTEND5 = 0M,
                                    EXTEND6 = 0M,
                                    EXTEND7 = string.Empty,
                                    EXTEND8 = string.Empty,
                                    EXTEND9 = string.Empty
                                });
                            }
                            // ----------共通選手情報を修正する End----------

                            // ----------種目情報を修正する Start----------
                            List<object[]> Memory_SData_KYOGIINFORMATION = _SData.Volatilly["ENTRY_KYOGI"] as List<object[]>;

                            // A non-empty list means upsert each listed event and delete the
                            // events that dropped out. A null or empty list deletes all of the
                            // competitor's events instead.
                            if (Memory_SData_KYOGIINFORMATION != null && Memory_SData_KYOGIINFORMATION.Count > 0)
                            {
                                // One parameter object is reused for every row. Each field that
                                // changes per row is reassigned at the top of each pass.
                                SQL_UPD0206Parameters SQL_UPD0206Parameters = new SQL_UPD0206Parameters();
                                SQL_UPD0206Parameters.TAIKAINO = m_TaikaiNo;
                                SQL_UPD0206Parameters.KYOGISYANO = _KyougisyaNo;

                                foreach (object[] Info in Memory_SData_KYOGIINFORMATION)
                                {
                                    // Item 0 of every row is the event number, in both the 5-item
                                    // and the 18-item layouts.
                                    SQL_UPD0206Parameters.KYOGINO = Convert.ToInt32(Info[0]);

                                    // 1. 種目情報の対象競技者について更新します。

                                    SQL_UPD0206Parameters.KIROKU = new Decimal(0);
                                    // A null record is stored as 0 rather than as null. For
                                    // example, a row with item 1 null is written with KIROKU 0.
                                    if (Info[1] != null)
                                    {
                                        SQL_UPD0206Parameters.KIROKU = Convert.ToDecimal(Info[1]);
                                    }

                                    // Open flag and record flag are converted without a null
                                    // check, so every row is expected to carry them.
                                    SQL_UPD0206Parameters.OPENFLG = Convert.ToInt32(Info[2]);

                                    SQL_UPD0206Parameters.KIROKUFLG = Convert.ToInt32(Info[3]);

                                    // An update touching zero rows means the competitor had no row
                                    // for this event yet. The same values are then inserted, so
                                    // each listed event ends up with a row.
                                    if (CompetitionManagement.ExecuteSQL_UPD0206(SQL_UPD0206Parameters) == 0)
                                    {
                                        // 2. 2.該当がない場合は、INSERT文を実行します。
                                        SQL_INS0205Parameters SQL_INS0205Parameters = new SQL_INS0205Parameters();
                                        // The insert copies the values just used by the update, so
                                        // it needs no second read of the row.
                                        SQL_INS0205Parameters.TAIKAINO = m_TaikaiNo;
                                        SQL_INS0205Parameters.KYOGINO = SQL_UPD0206Parameters.KYOGINO;
                                        SQL_INS0205Parameters.KYOGISYANO = SQL_UPD0206Parameters.KYOGISYANO;
                                        SQL_INS0205Parameters.KIROKU = SQL_UPD0206Parameters.KIROKU;
                                        SQL_INS0205Parameters.KIROKUFLG = SQL_UPD0206Parameters.KIROKUFLG;
                                        SQL_INS0205Parameters.OPENFLG = SQL_UPD0206Parameters.OPENFLG;
                                        CompetitionManagement.ExecuteSQL_INS0205(SQL_INS0205Parameters);
                                    }
                                }
                                // 応援プログラムを使用する場合は、個人情報も追加
                                if (m_IsUsePBSB)
                                {
                                    // One parameter object is reused across the rows here as well.
                                    // Each field is reset to its default before the null check, so
                                    // no value carries over from the previous row.
                                    SQL_UPD0647Parameters SQL_UPD0647Parameters = new SQL_UPD0647Parameters();
                                    SQL_UPD0647Parameters.TAIKAINO = m_TaikaiNo;
                                    SQL_UPD0647Parameters.KYOGISYANO = _KyougisyaNo;

                                    foreach (object[] Info in Memory_SData_KYOGIINFORMATION)
                                    {
                                        SQL_UPD0647Parameters.KYOGINO = Convert.ToInt32(Info[0]);

                                        // 1. 種目情報の対象競技者について更新します。
                                        SQL_UPD0647Parameters.PERSONALBESTKIROKU = new Decimal(0);
                                        if (Info[5] != null)
                                        {
                                            SQL_UPD0647Parameters.PERSONALBESTKIROKU = Convert.ToDecimal(Info[5]);
                                        }

                                        SQL_UPD0647Parameters.KIROKUFLG_PB = 0;
                                        if (Info[6] != null)
                                        {
                                            SQL_UPD0647Parameters.KIROKUFLG_PB = Convert.ToInt32(Info[6]);
                                        }

                                        SQL_UPD0647Parameters.SEASONBESTKIROKU = new Decimal(0);
                                        if (Info[7] != null)
                                        {
                                            SQL_UPD0647Parameters.SEASONBESTKIROKU = Convert.ToDecimal(Info[7]);
                                        }

                                        SQL_UPD0647Parameters.KIROKUFLG_SB = 0;
                                        if (Info[8] != null)
                                        {
                                            SQL_UPD0647Parameters.KIROKUFLG_SB = Convert.ToInt32(Info[8]);
                                        }

                                        // The EXTEND1 to EXTEND6 slots default to 0 and are
                                        // overridden only by non-null items 9 to 14.
                                        SQL_UPD0647Parameters.EXTEND1 = 0;
                                        if (Info[9] != null)
                                        {
                                            SQL_UPD0647Parameters.EXTEND1 = Convert.ToInt32(Info[9]);
                                        }
                                        SQL_UPD0647Parameters.EXTEND2 = 0;
                                        if (Info[10] != null)
                                        {
                                            SQL_UPD0647Parameters.EXTEND2 = Convert.ToInt32(Info[10]);
                                        }
                                        SQL_UPD0647Parameters.EXTEND3 = 0;
                                        if (Info[11] != null)
                                        {
                                            SQL_UPD0647Parameters.EXTEND3 = Convert.ToInt32(Info[11]);
                                        }
                                        SQL_UPD0647Parameters.EXTEND4 = new Decimal(0);
                                        if (Info[12] != null)
                                        {
                                            SQL_UPD0647Parameters.EXTEND4 = Convert.ToDecimal(Info[12]);
                                        }
                                        SQL_UPD0647Parameters.EXTEND5 = new Decimal(0);
                                        if (Info[13] != null)
                                        {
                                            SQL_UPD0647Parameters.EXTEND5 = Convert.ToDecimal(Info[13]);
                                        }
                                        SQL_UPD0647Parameters.EXTEND6 = new Decimal(0);
                                        if (Info[14] != null)
                                        {
                                            SQL_UPD0647Parameters.EXTEND6 = Convert.ToDecimal(Info[14]);
                                        }
                                        SQL_UPD0647Parameters.EXTEND7 = Info[15].ToString();
                                        SQL_UPD0647Parameters.EXTEND8 = Info[16].ToString();
                                        SQL_UPD0647Parameters.EXTEND9 = Info[17].ToString();

                                        // This is the same update-or-insert pattern: a zero count
                                        // from UPD0647 leads to INS030f with the identical values.
                                        int ExecuteResult = CompetitionManagement.ExecuteSQL_UPD0647(SQL_UPD0647Parameters);
                                        if (ExecuteResult.Equals(0))
                                        {
                                            SQL_INS030fParameters SQL_INS030fParameters = new SQL_INS030fParameters();
                                            SQL_INS030fParameters.TAIKAINO = SQL_UPD0647Parameters.TAIKAINO;
                                            SQL_INS030fParameters.KYOGINO = SQL_UPD0647Parameters.KYOGINO;
                                            SQL_INS030fParameters.KYOGISYANO = SQL_UPD0647Parameters.KYOGISYANO;
                                            SQL_INS030fParameters.PERSONALBESTKIROKU = SQL_UPD0647Parameters.PERSONALBESTKIROKU;
                                            SQL_INS030fParameters.KIROKUFLG_PB = SQL_UPD0647Parameters.KIROKUFLG_PB;
                                            SQL_INS030fParameters.SEASONBESTKIROKU = SQL_UPD0647Parameters.SEASONBESTKIROKU;
                                            SQL_INS030fParameters.KIROKUFLG_SB = SQL_UPD0647Parameters.KIROKUFLG_SB;
                                            SQL_INS030fParameters.EXTEND1 = SQL_UPD0647Parameters.EXTEND1;
                                            SQL_INS030fParameters.EXTEND2 = SQL_UPD0647Parameters.EXTEND2;
                                            SQL_INS030fParameters.EXTEND3 = SQL_UPD0647Parameters.EXTEND3;
                                            SQL_INS030fParameters.EXTEND4 = SQL_UPD0647Parameters.EXTEND4;
                                            SQL_INS030fParameters.EXTEND5 = SQL_UPD0647Parameters.EXTEND5;
                                            SQL_INS030fParameters.EXTEND6 = SQL_UPD0647Parameters.EXTEND6;
                                            SQL_INS030fParameters.EXTEND7 = SQL_UPD0647Parameters.EXTEND7;
                                            SQL_INS030fParameters.EXTEND8 = SQL_UPD0647Parameters.EXTEND8;
                                            SQL_INS030fParameters.EXTEND9 = SQL_UPD0647Parameters.EXTEND9;
                                            ExecuteResult = CompetitionManagement.ExecuteSQL_INS030f(SQL_INS030fParameters);
                                        }
                                    }
                                }

                                // 2. 今回更新したデータに無い競技者について、種目情報の削除を行う必要があります。

                                foreach (object[] Old in EntryKyogiItems)
                                {
                                    // Each row of the before-edit list is looked up by event
                                    // number in the list read back after the dialog. Events not
                                    // found are deleted. For example, before {101, 102} and after
                                    // {101} deletes only 102.
                                    bool IsFind = false;
                                    foreach (object[] New in Memory_SData_KYOGIINFORMATION)
                                    {
                                        if (Convert.ToInt32(Old[0]) == Convert.ToInt32(New[0]))
                                        {
                                            IsFind = true;
                                            break;
                                        }
                                    }
                                    if (!IsFind)
                                    {
                                        // The delete is keyed by tournament, event and competitor,
                                        // so only this competitor's row for the dropped event is
                                        // removed.
                                        CompetitionManagement.ExecuteSQL_DEL0204(new SQL_DEL0204Parameters
                                        {
                                            TAIKAINO = m_TaikaiNo,
                                            KYOGINO = Convert.ToInt32(Old[0]),
                                            KYOGISYANO = _KyougisyaNo
                                        });
                                    }
                                }

                                // 応援プログラムを使用する場合は、個人情報も削除を行う必要があります。
                                if (m_IsUsePBSB)
                                {
                                    // Same comparison as above, applied to the PBSB rows through
                                    // DEL1904.
                                    foreach (object[] Old in EntryKyogiItems)
                                    {
                                        bool IsFind = false;
                                        foreach (object[] New in Memory_SData_KYOGIINFORMATION)
                                        {
                                            if (Convert.ToInt32(Old[0]) == Convert.ToInt32(New[0]))
                                            {
                                                IsFind = true;
                                                break;
                                            }
                                        }
                                        if (!IsFind)
                                        {
                                            CompetitionManagement.ExecuteSQL_DEL1904(new SQL_DEL1904Parameters
                                            {
                                                TAIKAINO = m_TaikaiNo,
                                                KYOGINO = Convert.ToInt32(Old[0]),
                                                KYOGISYANO = _KyougisyaNo
                                            });
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // 3. 「参加可能な全ての種目について削除」を実行して下さい。
                                CompetitionManagement.ExecuteSQL_DEL0215(new SQL_DEL0215Parameters
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGISYANO = _KyougisyaNo
                                });

                                // 応援プログラムを使用する場合は、個人情報も削除を行う必要があります。
                                if (m_IsUsePBSB)
                                {
                                    // When the list is empty, the PBSB rows of every event are
                                    // removed for this competitor as well.
                                    CompetitionManagement.ExecuteSQL_DEL1905(new SQL_DEL1905Parameters
                                    {
                                        TAIKAINO = m_TaikaiNo,
                                        KYOGISYANO = _KyougisyaNo
                                    });
                                }
                            }

                            // ----------種目情報を修正する End----------
                            // 選択した競技者の組、レーン情報を戻り値に設定する
                            CM01700AndCM05000ParamKyougishaSelectInf.KUMI = _DanTNo;
                            // Group and lane come from the input check on the add path and are
                            // unchanged from the argument on the edit path.
                            CM01700AndCM05000ParamKyougishaSelectInf.LANE = _LaneTNo;
                            // 選択した競技者の競技者NOを戻り値に設定する
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO = _KyougisyaNo;
                            // 選択した競技者の番号1と番号2を戻り値に設定する
                            CM01700AndCM05000ParamKyougishaSelectInf.NUMBER1 = _Number1;
                            // Number 2 and the name are returned as the dialog left them, matching
                            // what the competitor update wrote.
                            CM01700AndCM05000ParamKyougishaSelectInf.NUMBER2 = _Number2;
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI = _KyougisyaMei;

                            //所属のセット
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO = _KojinSyozokuNoByEntery;
                            // The returned affiliation is the one written as SYOZOKUNO1, so a
                            // flagged new affiliation replaces the dialog's team number here too.
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI = _SyozokuTiMei;

                            // The affiliation is looked up by its final number, and SYOZOKUTINO
                            // and SYOZOKUTIMEI are read from the first row of the first table.
                            // This expects at least one row for that number, which holds for a row
                            // inserted in the loop above.
                            SQL_SELb748Parameters SQL_SELb748Parameters = new SQL_SELb748Parameters();
                            SQL_SELb748Parameters.TAIKAINO = m_TaikaiNo;
                            SQL_SELb748Parameters.SYOZOKUNO = _KojinSyozokuNoByEntery;

                            SQL_SELb748 SQL_SELb748Result = CompetitionManagement.ExecuteSQL_SELb748(SQL_SELb748Parameters);
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTINO = Convert.ToInt32(SQL_SELb748Result.ResultSet.Tables[0].Rows[0]["SYOZOKUTINO"]);
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI = SQL_SELb748Result.ResultSet.Tables[0].Rows[0]["SYOZOKUTIMEI"].ToString();

                            // Only the row for this screen's event, m_Data.KYOGINO, sets
                            // KIROKU_SANKAKYOGI, with a null record returned as 0. Without such a
                            // row the loop leaves that field as it was.
                            foreach (object[] Info in Memory_SData_KYOGIINFORMATION)
                            {
                                _KyogisyaNoTmp = Convert.ToInt32(Info[0]);
                                if (_KyogisyaNoTmp.Equals(m_Data.KYOGINO))
                                {
                                    object TmpTime = Info[1];
                                    CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = TmpTime != null ? Convert.ToDecimal(TmpTime) : 0M;
                                }
                            }

                            // Commit is reached only after every write above has returned. An
                            // exception earlier leaves the using block without reaching this call.
                            DataAccessClient.Commit();

                            // This is the only place Result becomes true, so true means the OK
                            // path ran through to the commit.
                            Result = true;
                        }
                        // The break leaves the switch with Result true, and the method then
                        // returns it.
                        break;
                    // Cancel and every other dialog result leave Result false, with the shared
                    // data left as the dialog set it.
                    default:
                        break;
                }
                // The single return covers every switch outcome. The earlier return only handles
                // the failed input check on the add path.
                return Result;
            }
            finally
            {
                // The cursor saved at the start is restored here whatever path or exception ended
                // the method.
                Cursor.Current = nowCursor;
            }
        }
    }
}
