/*
 * Arranges competitors into groups (組) and lanes for the CM01700 control, and lets the user find a
 * competitor on its paged grid display. NewGrouping3 reassigns the lanes inside one group around a
 * central four-lane block. ChangeKumi moves or swaps whole groups, then re-sorts m_List and
 * refreshes the grids. A search runs SearchMain, IsVaild_Input and SetKumiwakeGoInf, which copies
 * m_List into the m_dstKumiwakeGoInf table built by SetTableSchema_KumiwakeGoInf and filters it by
 * number or name; a single hit, or the row picked in frmSearchKekka, goes to SearchByKumiAndLane,
 * which pages through the grids with painting suspended and selects the matching row. The two
 * insert methods register a competitor into a group slot and refresh the display when the insert
 * returns true.
 */
#region 使用宣言
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
#endregion

namespace MiteVio.DRADEBEX.CM01700
{
    ///<summary>
    ///競技別情報登録画面
    ///</summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Single Group配置
        /// </summary>
        /// <param name="intParamKumi">組</param>
        /// <param name="intParamLaneSuu">ﾚｰﾝ数</param>
        /// <param name="intParamStartLane">開始ﾚｰﾝ</param>
        /// <param name="intParamInOut">0:ｲﾝ,1:ｱｳﾄ</param>
        /// <param name="intParamRound">1:1ﾗｳﾝﾄﾞ目,2:2ﾗｳﾝﾄﾞ目</param>
        private void NewGrouping3(int intParamKumi,
                                    int intParamLaneSuu,
                                    int intParamStartLane,
                                    int intParamInOut,
                                    int intParamRound)
        {
            CM01700DataUnit[] laneOrders = GetLaneOrder(intParamKumi);

            int count = laneOrders.Length;
            // An empty group has nothing to place, so the method returns before any lane or seed
            // flag is touched.
            if (count < 1)
            {
                return;
            }

            List<CM01700DataUnit> tmp = new List<CM01700DataUnit>();
            // Every unit starts from LANE 0 with its seed flag cleared. A unit that the placement
            // steps below do not reach, for example when there are fewer free lanes than remaining
            // entrants, keeps lane 0.
            for (int i = 0; i < laneOrders.Length; i++)
            {
                //ﾚｰﾝを消す
                laneOrders[i].LANE = 0;

                //ﾘｽﾄに追加
                tmp.Add(laneOrders[i]);

                //シード対象を消す
                CM01700DataUnitExtender.Of(laneOrders[i]).ContainsSeedLane = false;
            }
            //組内での順序を戻す
            tmp.Sort(delegate(CM01700DataUnit x, CM01700DataUnit y) 
                    {
                        // NUMBER1 decides which units take the first four list positions, which
                        // get the central block, and which go to the outer lanes. Ties have no
                        // guaranteed order because List.Sort is not stable.
                        return x.NUMBER1.CompareTo(y.NUMBER1);
                    });

            //4名までの場合は定型
            int seedLaneNo = intParamStartLane + (intParamLaneSuu - 4) / 2;
            //1～9で9名の場合は定型
            if (intParamStartLane == 1 && intParamLaneSuu == 9 && tmp.Count == 9)
            {
                // seedLaneNo is the first lane of a four-lane block centred in the lane range:
                // start 1 with 8 lanes gives 1 + (8-4)/2 = 3, so the block is lanes 3-6. With 9
                // lanes the integer division rounds low (1 + 5/2 = 3), so for exactly nine
                // entrants on lanes 1-9 the block moves up to lanes 4-7.
                seedLaneNo += 1;
            }

            //残りをランダムに振り当て
            int[] tmpRandam = MakeRandom(4);

            //4が1となるように調整
            if (tmp.Count < 4)
            {
                // The random values are treated as positions inside the block (lane = value +
                // seedLaneNo - 1). With fewer than four entrants, only the first tmp.Count values
                // are used. This pass swaps outer positions 1 and 4 out of the first two slots,
                // each with the next later value that is 2 or 3. For example {1,4,2,3} becomes
                // {2,4,1,3} and then {2,3,1,4}, so two entrants land in the two middle lanes. The
                // bound Length - 2 limits the pass to two slots.
                for (int i = 0; i < tmpRandam.Length - 2; i++)
                {
                    if (tmpRandam[i] == 1 || tmpRandam[i] == 4)
                    {
                        int tmpNumber = tmpRandam[i];

                        for (int j = i; j < tmpRandam.Length; j++)
                        {
                            if (tmpRandam[j] != 1 && tmpRandam[j] != 4)
                            {
                                tmpRandam[i] = tmpRandam[j];
                                tmpRandam[j] = tmpNumber;
                                break;
                            }
                        }
                    }
                }
            }

            //組内での順序を戻す
            for (int i = 0; i < tmpRandam.Length && i < tmp.Count; i++)
            {
                // Position p maps to lane seedLaneNo + p - 1, so with seedLaneNo 3 positions 1-4
                // become lanes 3-6. Only the first four list entries are placed here.
                tmp[i].LANE = tmpRandam[i] + seedLaneNo - 1;
            }

            //4名を超過している場合
            if (tmp.Count > 4)
            {
                //残りMAX6名分を想定
                int overCount = (tmp.Count - 4) / 2;
                // Entrants beyond the first four are split between lanes above the block
                // (overCount) and lanes below it (underCount), and the two always add up to
                // tmp.Count - 4. An odd remainder gives the extra entrant to the upper side. The
                // exception is nine entrants on lanes 1-9, which gets 2 above and 3 below to match
                // the block moved to lanes 4-7.
                int underCount = overCount;
                if (intParamStartLane == 1 && intParamLaneSuu == 9 && tmp.Count == 9)
                {
                    //ｼｰﾄﾞﾚｰﾝは6にする
                    underCount++;
                }
                else if ((tmp.Count - 4) % 2 > 0)
                {
                    //偶数でない場合は多い方で調整
                    overCount++;
                }

                List<int> freeLane = new List<int>();

                // freeLane lists the upper lanes first, counting up from just above the block and
                // stopping at lane intParamStartLane + intParamLaneSuu - 1 or after overCount
                // lanes. It then lists the lower lanes, counting down from just below the block to
                // intParamStartLane. Example: start 1, 8 lanes and seven entrants give over 2,
                // under 1 and freeLane {7, 8, 2}.
                for (int i = seedLaneNo + 4, j = 0; i < intParamStartLane + intParamLaneSuu && j < overCount; i++, j++)
                {
                    freeLane.Add(i);
                }
                for (int i = seedLaneNo - 1, j = 0; i >= intParamStartLane && j < underCount; i--, j++)
                {
                    freeLane.Add(i);
                }
                // Trace output only: the lane range and the candidate outer lanes, for checking
                // the layout.
                Trace.WriteLine("☆☆開始ﾚｰﾝ：" + intParamStartLane.ToString() + " ﾚｰﾝ数：" + intParamLaneSuu.ToString());
                foreach (int value in freeLane)
                {
                    Trace.WriteLine(value.ToString());
                }
                Trace.WriteLine("☆-------------------");

                // Each random array is used as an order of positions 1..n. The value minus one
                // picks which entrant on that side takes the next free lane.
                int[] overRandam = MakeRandom(overCount);
                int[] underRandam = MakeRandom(underCount);

                int cnt = 0;
                // cnt walks freeLane across both loops, so lanes are handed out in freeLane order:
                // first to the upper-side entrants (list indexes 4 to 3 + overCount), then to the
                // lower-side ones. The cnt < freeLane.Count test stops placement when the lane
                // range runs out.
                for (int i = 0, j = 0; i < overCount && cnt < freeLane.Count; j++, i++, cnt++)
                {
                    // An overRandam value v puts entrant index 3 + v on freeLane[cnt]. With
                    // overCount 2 and overRandam {2,1}, index 5 takes the first upper lane and
                    // index 4 the second.
                    int tmpId = overRandam[i] - 1 + 4;
                    tmp[tmpId].LANE = freeLane[cnt];
                }

                for (int i = 0, j = 0; i < underCount && cnt < freeLane.Count; j++, i++, cnt++)
                {
                    // The lower-side entrants follow the upper-side ones in tmp, hence the offset
                    // 4 + overCount.
                    int tmpId = underRandam[i] - 1 + (4 + overCount);
                    tmp[tmpId].LANE = freeLane[cnt];
                }
            }

            //組内での順序を戻す
            tmp.Sort(delegate(CM01700DataUnit x, CM01700DataUnit y) 
            {
                // This sort orders only the local list, by lane, for the trace below; entries left
                // at lane 0 come first. The lanes themselves were already set on the units.
                return x.LANE - y.LANE;
            });
            //戻した組内順序を確認
            DebugPrint(tmp, intParamKumi);
        }

        /// <summary>
        /// Writes one group to the trace listener: a header, then one line per unit with the lane
        /// right-aligned to 3 characters and the competitor number to 8, then a footer.
        /// </summary>
        private void DebugPrint(List<CM01700DataUnit> list, int kumi)
        {
            Trace.WriteLine(string.Format("▼▼▼{0}組分内容出力開始▼▼▼", kumi.ToString()));
            Trace.WriteLine("ﾚｰﾝ 競技者NO 競技者名");
            foreach (CM01700DataUnit data in list)
            {
                Trace.WriteLine(string.Format("{0} {1} {2}",
                                                data.LANE.ToString().PadLeft(3, ' '),
                                                data.KYOGISYANO.ToString().PadLeft(8, ' '),
                                                data.KYOGISYAMEI));
            }
            Trace.WriteLine("▲▲▲　　　終了　　　▲▲▲");
        }
        
        /// <summary>
        /// Mode 0 moves group fromKumi to position toKumi and shifts the groups in between by one.
        /// Mode 1 swaps the two groups. Any other mode renumbers nothing but still re-sorts and
        /// refreshes.
        /// </summary>
        private void ChangeKumi(int fromKumi, int toKumi, int Mode)
        {
            CM01700DataUnit[] changeTarget;
            CM01700DataUnit[] otherTarget;

            switch (Mode)
            {
                //指定した組と指定した組フロントの組を交換
                case 0:
                    //(移動) from→to between from-1→to
                    changeTarget = GetLaneOrderAndBlank(fromKumi);
                    // The moving group is fetched before any renumbering, because after the shift
                    // another group takes its number and a later lookup by fromKumi would mix the
                    // two. Moving 2 to 4: groups 3 and 4 become 2 and 3, then the held group
                    // becomes 4.
                    if (fromKumi < toKumi)
                    {
                        for (int tmpKumi = fromKumi + 1; tmpKumi <= toKumi; tmpKumi++)
                        {
                            otherTarget = GetLaneOrderAndBlank(tmpKumi);
                            foreach (CM01700DataUnit data in otherTarget)
                            {
                                data.KUMI = tmpKumi - 1;
                            }
                        }
                    }
                    else if (fromKumi > toKumi)
                    {
                        // Moving down, for example 4 to 2: group 3 becomes 4, then group 2 becomes
                        // 3, and the held group takes 2. Working from the top relabels each group
                        // before its old number is reused by the group below.
                        for (int tmpKumi = fromKumi; tmpKumi > toKumi; tmpKumi--)
                        {
                            otherTarget = GetLaneOrderAndBlank(tmpKumi - 1);
                            foreach (CM01700DataUnit data in otherTarget)
                            {
                                data.KUMI = tmpKumi;
                            }
                        }
                    }
                    // When fromKumi equals toKumi neither loop runs and the group keeps its
                    // number.
                    foreach (CM01700DataUnit data in changeTarget)
                    {
                        data.KUMI = toKumi;
                    }
                    break;
                //完全に入替
                case 1:
                    // Both groups are fetched before either is renumbered, so the second lookup
                    // does not pick up units already moved into toKumi.
                    changeTarget = GetLaneOrderAndBlank(fromKumi);
                    otherTarget = GetLaneOrderAndBlank(toKumi);
                    foreach (CM01700DataUnit data in changeTarget)
                    {
                        data.KUMI = toKumi;
                    }
                    foreach (CM01700DataUnit data in otherTarget)
                    {
                        data.KUMI = fromKumi;
                    }
                    break;
            }
            //ﾘｽﾄの並び順を正常化するために組順でｿｰﾄを行う
            m_List.Sort(CompareKumi);

            //競技組Gridを更新する
            SetKumiwakeDataGridViewFor1940();
        }

        /// <summary>
        /// コントロールグリッドから対象行を取得するメソッド
        /// </summary>
        /// <param name="kumi">組</param>
        /// <param name="lane">ﾚｰﾝ</param>
        /// <returns>対象行</returns>
        private DataGridViewRow[] GetRow(int kumi, int lane)
        {
            // Collects the grid rows whose group box shows kumi and whose first cell (the lane)
            // equals lane. The checked radio button selects the one-, two- or four-group layout,
            // and only that layout's grids are scanned. In the two- and four-group layouts each
            // grid is checked, so rows from more than one grid can come back. No match, or no
            // layout checked, gives an empty array.
            List<DataGridViewRow> returnValue = new List<DataGridViewRow>();

            if (this.radio1Men.Checked)
            {
                if (Convert.ToInt32(this.textBox1_1.Text) == kumi)
                {
                    foreach (DataGridViewRow targetLane in this.dataGridView1_1.Rows)
                    {
                        if (Convert.ToInt32(targetLane.Cells[0].Value) == lane)
                        {
                            returnValue.Add(targetLane);
                        }
                    }
                }
            }
            else if(this.radio2Men.Checked)
            {
                if (Convert.ToInt32(this.textBox2_1.Text) == kumi)
                {
                    foreach (DataGridViewRow targetLane in this.dataGridView2_1.Rows)
                    {
                        if (Convert.ToInt32(targetLane.Cells[0].Value) == lane)
                        {
                            returnValue.Add(targetLane);
                        }
                    }
                }

                if (Convert.ToInt32(this.textBox2_2.Text) == kumi)
                {
                    foreach (DataGridViewRow targetLane in this.dataGridView2_2.Rows)
                    {
                        if (Convert.ToInt32(targetLane.Cells[0].Value) == lane)
                        {
                            returnValue.Add(targetLane);
                        }
                    }
                }
            }
            else if (this.radio4Men.Checked)
            {
                if (Convert.ToInt32(this.textBox4_1.Text) == kumi)
                {
                    foreach (DataGridViewRow targetLane in this.dataGridView4_1.Rows)
                    {
                        if (Convert.ToInt32(targetLane.Cells[0].Value) == lane)
                        {
                            returnValue.Add(targetLane);
                        }
                    }
                }

                if (Convert.ToInt32(this.textBox4_2.Text) == kumi)
                {
                    foreach (DataGridViewRow targetLane in this.dataGridView4_2.Rows)
                    {
                        if (Convert.ToInt32(targetLane.Cells[0].Value) == lane)
                        {
                            returnValue.Add(targetLane);
                        }
                    }
                }

                if (Convert.ToInt32(this.textBox4_3.Text) == kumi)
                {
                    foreach (DataGridViewRow targetLane in this.dataGridView4_3.Rows)
                    {
                        if (Convert.ToInt32(targetLane.Cells[0].Value) == lane)
                        {
                            returnValue.Add(targetLane);
                        }
                    }
                }

                if (Convert.ToInt32(this.textBox4_4.Text) == kumi)
                {
                    foreach (DataGridViewRow targetLane in this.dataGridView4_4.Rows)
                    {
                        if (Convert.ToInt32(targetLane.Cells[0].Value) == lane)
                        {
                            returnValue.Add(targetLane);
                        }
                    }
                }
            }

            return returnValue.ToArray();
        }

        #region 検索ボタンを押した場合
        /// <summary>
        /// 検索ボタンを押した場合
        /// </summary>
        private void SearchMain()
        {
            // 入力情報チェック
            if (!IsVaild_Input()) return;

            // 競技組情報検索用ﾃｰﾌﾞﾙ情報取得
            SetKumiwakeGoInf(true);

            // SetKumiwakeGoInf(true) rebuilds the search table from m_List on every search, so
            // moves and inserts made since the last search are seen. The true/false result of
            // either search is not used here.
            if (this.rdoSearchByNumber.Checked)
            {
                // ナンバー検索の場合
                SearchByNumber();
            }
            else if (this.rdoSearchByName.Checked)
            {
                // 競技者名検索の場合
                SearchByName();
            }
        }
        #endregion

        #region 入力情報チェック
        /// <summary>
        /// 入力情報チェック
        /// </summary>
        /// <returns></returns>
        private bool IsVaild_Input()
        {
            // Returns true only when the text suits the checked mode; each rejection shows a
            // warning and returns false. Name search accepts any non-empty text. Number search
            // accepts a whole number, a single character that is one byte in code page 932
            // (Shift_JIS), or such a character followed by a whole number. "12", "A" and "A12"
            // pass; a full-width "Ａ12" or "A1B" fails.
            bool blnRet = false;
            string strMessage = string.Empty;

            if (this.txtSaerchConditions.Text.Length <= 0)
            {
                // With neither radio button checked the label in the message stays empty.
                if (this.rdoSearchByNumber.Checked) { strMessage = "ナンバー"; }
                if (this.rdoSearchByName.Checked) { strMessage = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI; }
                PrimaryGears.ShowWarning("CM01700_MSG22", "検索対象とする" + strMessage + "を入力して下さい。");
            }
            else
            {
                if (this.rdoSearchByName.Checked)
                {
                    blnRet = true;
                }
                else
                {
                    int iTmp;
                    if (int.TryParse(this.txtSaerchConditions.Text, out iTmp))
                    {
                        blnRet = true;
                    }
                    else
                    {
                        if (this.txtSaerchConditions.Text.Length == 1)
                        {
                            Encoding sEnc = Encoding.GetEncoding(932);
                            byte[] aBuf1 = sEnc.GetBytes(this.txtSaerchConditions.Text);
                            // A character that needs more than one byte in Shift_JIS, such as a
                            // full-width letter or a kanji, makes the byte count differ from the
                            // character count.
                            if (aBuf1.Length != this.txtSaerchConditions.Text.Length)
                            {
                                PrimaryGears.ShowWarning("CM01700_MSG23", "条件が不正です");
                                return blnRet;
                            }
                        }
                        if (this.txtSaerchConditions.Text.Length > 1)
                        {
                            string strTmp = this.txtSaerchConditions.Text.Substring(0, 1);
                            Encoding sEnc = Encoding.GetEncoding(932);
                            byte[] aBuf1 = sEnc.GetBytes(strTmp);
                            if (aBuf1.Length != strTmp.Length)
                            {
                                PrimaryGears.ShowWarning("CM01700_MSG24", "条件が不正です");
                                return blnRet;
                            }
                            // Everything after the first character must parse as an integer. This
                            // matches the number built as NUMBER1 followed by NUMBER2 in
                            // SetKumiwakeGoInf.
                            string strTmp2 = this.txtSaerchConditions.Text.Substring(1, this.txtSaerchConditions.Text.Length - 1);
                            if (!int.TryParse(strTmp2, out iTmp))
                            {
                                PrimaryGears.ShowWarning("CM01700_MSG25", "条件が不正です");
                                return blnRet;
                            }
                        }
                        blnRet = true;
                    }
                }
            }
            return blnRet;
        }
        #endregion

        #region 競技組情報検索用ﾃｰﾌﾞﾙ情報取得
        /// <summary>
        /// 競技組情報検索用ﾃｰﾌﾞﾙ情報セットメソッド
        /// </summary>
        private void SetKumiwakeGoInf(bool blnIsReSet)
        {
            // With blnIsReSet false, a table that already has rows is kept as it is. With true,
            // the table is cleared and rebuilt. An empty table is filled in either case. The table
            // must already exist, because the Tables indexer returns null for a name it does not
            // hold.
            if (blnIsReSet == false
                && this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Rows.Count > 0)
            {
                return;
            }

            if (blnIsReSet == true
                && this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Rows.Count > 0)
            {
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Rows.Clear();
            }

            foreach (CM01700DataUnit i in m_List)
            {
                // The search number is NUMBER1 followed by NUMBER2, so "A" and 12 give "A12".
                // Relay and long relay events use KYOGISYANO instead.
                string strNumber = i.NUMBER1 + i.NUMBER2.ToString();
                if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                        || this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    strNumber = i.KYOGISYANO.ToString();
                }
                // The values follow the column order set in SetTableSchema_KumiwakeGoInf, so
                // changing one means changing the other.
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO]
                                .Rows.Add(new object[] { i.KUMI,
                                                            i.LANE,
                                                            strNumber,
                                                            i.KYOGISYAMEI,
                                                            i.KYOGISYAKANA,
                                                            i.SYOZOKUMEI,
                                                            i.SYOZOKUKANA,
                                                            i.KYOGISYANO,
                                                            i.NUMBER1,
                                                            i.NUMBER2 });
            }
        }
        #endregion

        #region 競技組情報取得用スキーマ生成
        /// <summary>
        /// 競技組情報取得用スキーマ生成
        /// </summary>
        private void SetTableSchema_KumiwakeGoInf()
        {
            // The table is built only once per data set; a second call leaves the existing table
            // and its rows untouched.
            if (!this.m_dstKumiwakeGoInf.Tables.Contains(CS_TABLENAME_KUMIWAKEGO))
            {
                this.m_dstKumiwakeGoInf.Tables.Add(CS_TABLENAME_KUMIWAKEGO);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add("組");
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_LANE);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_NUMBER);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI_KANA);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1);
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2);

                // Columns are strings by default. 組, the lane and NUMBER_2 (indexes 0, 1 and 9)
                // are made Int32 so the searches sort groups and lanes numerically (2 before 10).
                // The types are set right after creation, while the table holds no rows.
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[0].DataType = Type.GetType("System.Int32");
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[1].DataType = Type.GetType("System.Int32");
                this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[9].DataType = Type.GetType("System.Int32");
            }
        }
        #endregion

        #region ナンバー検索の場合
        /// <summary>
        /// ナンバー検索の場合
        /// </summary>
        /// <returns></returns>
        private bool SearchByNumber()
        {
            bool blnRet = false;
            string strWhere = string.Empty;
            string strSort = string.Empty;
            DataRow[] dtrRet = null;

            // The filter and sort strings use DataTable expression syntax. Select returns the
            // matching rows ordered by group, then lane, then number.
            strWhere = GetSearchQueryForNumber();
            strSort = "組" + ","
                    + CS_CULUMNNAME_KUMIWAKEGO_LANE + ","
                    + CS_CULUMNNAME_KUMIWAKEGO_NUMBER;

            dtrRet = this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Select(strWhere, strSort);
            // Zero hits shows a warning, one hit jumps straight to that row, and several hits let
            // the user choose in a dialog. The result tells whether a grid row was selected.
            if (dtrRet.Length <= 0)
            {
                // 該当データが見つからなかった場合
                PrimaryGears.ShowWarning("CM01700_MSG23", "該当する競技者が見つかりません。");
            }
            else if (dtrRet.Length == 1)
            {
                // 該当データが１件見つかった場合
                blnRet = SearchByKumiAndLane(dtrRet[0]);
                // Refresh repaints the control after the page change and row selection.
                this.Refresh();
            }
            else
            {
                // 該当データが複数見つかった場合
                blnRet = this.ShowSearchKekkaDialog(dtrRet);
                this.Refresh();
            }

            return blnRet;
        }
        #endregion

        #region 競技者名検索の場合
        /// <summary>
        /// 競技者名検索の場合
        /// </summary>
        private bool SearchByName()
        {
            bool blnRet = false;
            string strWhere = string.Empty;
            string strSort = string.Empty;
            DataRow[] dtrRet = null;

            // Name search is a contains match. EscapeLikeValue turns wildcard characters in the
            // input into literals and keeps a quote in the text from closing the literal. Relay
            // and long relay events match on the team name column instead.
            strWhere = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI + " LIKE " + "'%" + EscapeLikeValue(this.txtSaerchConditions.Text) + "%'";
            if (m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                    || m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
            {
                strWhere = "チーム名" + " LIKE " + "'%" + EscapeLikeValue(this.txtSaerchConditions.Text) + "%'";
            }
            strSort = "組" + ","
                    + CS_CULUMNNAME_KUMIWAKEGO_LANE + ","
                    + CS_CULUMNNAME_KUMIWAKEGO_NUMBER;

            dtrRet = this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Select(strWhere, strSort);
            // The same three-way handling of zero, one and several hits as in SearchByNumber.
            if (dtrRet.Length <= 0)
            {
                // 該当データが見つからなかった場合
                PrimaryGears.ShowWarning("CM01700_MSG23", "該当する競技者が見つかりません。");
            }
            else if (dtrRet.Length == 1)
            {
                // 該当データが１件見つかった場合
                blnRet = this.SearchByKumiAndLane(dtrRet[0]);
                this.Refresh();
            }
            else
            {
                // 該当データが複数見つかった場合
                blnRet = this.ShowSearchKekkaDialog(dtrRet);
                this.Refresh();
            }

            return blnRet;
        }
        #endregion

        #region 検索複数ヒット時処理
        /// <summary>
        /// 検索複数ヒット時処理
        /// </summary>
        /// <param name="dtrRet">検索結果</param>
        /// <returns></returns>
        private bool ShowSearchKekkaDialog(DataRow[] dtrRet)
        {
            bool blnRet = false;
            DataTable dtbSearchData = null;
            DataTable dtbSelectRow = null;
            frmSearchKekka fs = null;
            DataRow dtrSource = null;
            DataRow dtrPaste = null;

            // Clone copies the columns but no rows, so the dialog gets only the hits and the
            // picked row gets a table with the same columns. Tables[0] is taken to be the search
            // table.
            dtbSearchData = m_dstKumiwakeGoInf.Tables[0].Clone();
            dtbSelectRow = m_dstKumiwakeGoInf.Tables[0].Clone();

            foreach (DataRow row in dtrRet)
            {
                // Rows.Add() with no values appends an empty row, which ItemArray then fills with
                // every column value of the hit.
                dtrSource = dtbSearchData.Rows.Add();
                dtrSource.ItemArray = row.ItemArray;
            }

            Int32 intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_QUES_SERCH;

            // Team events open the dialog in its team mode.
            if (IsTeamKyougi())
            {
                intCheckKindBase = CS_CHECKKEKKA_DIALOG_MODE_QUES_SERCH_TEAM;
            }
            fs = new frmSearchKekka(SystemIcons.Question, intCheckKindBase, this.txtSaerchConditions.Text, dtbSearchData);
            try
            {
                DialogResult dr = fs.ShowDialog();

                // OKで終了し、選択行がある場合のみ処理する
                if (dr.Equals(DialogResult.OK) && fs.SelectRow != null)
                {
                    // コントロールの値を再セット対象へコピー
                    dtrPaste = dtbSelectRow.Rows.Add();
                    // Cell values are copied by position, so the dialog grid's columns must follow
                    // the table's column order. The copied row then carries 組 and the lane for
                    // SearchByKumiAndLane.
                    for (int i = 0; i < fs.SelectRow.Cells.Count; i++)
                    {
                        dtrPaste[i] = fs.SelectRow.Cells[i].Value;
                    }

                    // Gridのクリック処理
                    blnRet = SearchByKumiAndLane(dtrPaste);
                }
            }
            finally
            {
                // The two cloned tables and the dialog are disposed whether the dialog ended with
                // OK, was cancelled or threw.
                dtbSelectRow.Dispose();
                dtbSearchData.Dispose();
                fs.Dispose();
            }

            return blnRet;
        }
        #endregion

        #region 検索結果競技者の組とﾚｰﾝをキーに該当競技者が存在する画面・ﾚｰﾝが選択され存在するﾒｿｯﾄﾞ
        /// <summary>
        /// 検索結果競技者の組とﾚｰﾝをキーに該当競技者が存在する画面・ﾚｰﾝが選択され存在するﾒｿｯﾄﾞ
        /// </summary>
        /// <param name="dtrRet">検索結果</param>
        private bool SearchByKumiAndLane(DataRow dtrRet)
        {
            // Finds the page holding the row's group and lane and selects that row. It starts on
            // the page computed from the group number; if the row is not there, it steps forward
            // one page at a time, wrapping from the last page to page 1. The scan ends on a match,
            // when the loop counter passes m_PageSum, or once a wrap returns to the page shown
            // when the method began. It returns true only if a row was selected; otherwise the
            // display stays on the last page visited.
            bool blnRet = false;
            bool blnPageChange = false;

            //結果取得時のページ
            Int32 intFirstPage = m_PageNow;

            Int32 intPageForecast = 0;
            Int32 intSplit = 0;
            Int32 intKumiCnt = 0;
            Int32 intLaneCnt = 0;
            Int32 intTargetKumi = 0;
            Int32 intTargetLane = 0;
            String strControlName = string.Empty;
            String strControlText = string.Empty;
            Control[] ctlDataGridView = null;
            DataGridView dgvSearchResults = null;
            TextBox txtTargetKumi = null;

            // The wait cursor is restored in the finally block even if a lookup throws.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                intTargetKumi = Convert.ToInt32(dtrRet["組"]);
                intTargetLane = Convert.ToInt32(dtrRet[CS_CULUMNNAME_KUMIWAKEGO_LANE]);

                // 表示組数を取得
                intSplit = GetSplit();

                // 表示ページを取得（１ページ目からループ）
                intPageForecast = GetPageForecastBySpritSuuAndKumi(intSplit, intTargetKumi);

                // Example: group 7 with four groups per page gives page 2, whose top group is 5.
                MovePageBySearch(intPageForecast, intSplit);

                for (int k = m_PageNow; k < m_PageSum + 1; k++)
                {
                    // 画面表示可能組ループ処理
                    for (int j = 1; j < intSplit + 1; j++)
                    {
                        // 再取得対象組特定
                        strControlName = "dataGridView" + intSplit.ToString() + "_" + j.ToString();
                        // Grid names follow dataGridView{groups per page}_{slot}, so
                        // dataGridView4_3 is the third slot of the four-group layout. Find
                        // searches child controls recursively, and the first match is used.
                        ctlDataGridView = this.Controls.Find(strControlName, true);
                        dgvSearchResults = (DataGridView)ctlDataGridView[0];

                        // grid行数ループ
                        for (int l = 0; l < dgvSearchResults.Rows.Count; l++)
                        {
                            // 未入力ﾚｺードの場合は次レコードへ
                            if (dgvSearchResults.Rows[l].Cells[3].Value.Equals(string.Empty))
                                continue;

                            // 該当組の取得
                            txtTargetKumi = m_TextBoxList[m_DataGridViewList.IndexOf(dgvSearchResults)];
                            // The group number comes from the text box at the same index as the
                            // grid in m_TextBoxList and m_DataGridViewList, so the two lists must
                            // stay in matching order. Rows whose fourth cell is an empty string
                            // were skipped just above as unfilled.
                            intKumiCnt = Convert.ToInt32(txtTargetKumi.Text);
                            intLaneCnt = Convert.ToInt32(dgvSearchResults.Rows[l].Cells[0].Value);

                            if (intKumiCnt.Equals(intTargetKumi)
                                && intLaneCnt.Equals(intTargetLane))
                            {
                                // Records the found grid as both the last clicked and the current
                                // grid, and its group as the last clicked group.
                                // ResetDataGridViewSelectionColor then runs before the row and its
                                // first cell are selected.
                                m_LastClickGrid = dgvSearchResults;
                                m_CurrentGrid = dgvSearchResults;
                                m_LastClickKumi = intKumiCnt;

                                this.ResetDataGridViewSelectionColor();
                                dgvSearchResults.Rows[l].Selected = true;
                                dgvSearchResults.Rows[l].Cells[0].Selected = true;

                                blnRet = true;
                                break;
                            }
                        }

                        // The breaks leave the slot and page loops as soon as a row is selected,
                        // so the display stays on the page with the match.
                        if (blnRet)
                            break;
                    }

                    if (blnRet)
                        break;

                    if (!blnRet)
                    {
                        // 総ページより大きいかチェック（進める）　又は　小さいかチェック（戻す）
                        if (m_PageNow.Equals(m_PageSum))
                        {
                            // ページ総数に達している場合は戻る
                            m_CurrentTopKumi = 1;
                            m_PageNow = 1;
                            k = 1;
                            blnPageChange = true;
                        }
                        else
                        {
                            m_CurrentTopKumi += intSplit;
                            m_PageNow++;
                        }
                        // Redraws the grids for the new page with painting suspended.
                        MovePageBySearch();

                        //先頭に戻った場合で結果取得時点をすでに表示している場合はループを外れる
                        if (blnPageChange && intFirstPage.Equals(m_PageNow))
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                // 処理終了後カーソルを戻す
                this.Cursor = Cursors.Default;
            }
            return blnRet;
        }

        /// <summary>
        /// Suspends painting (Yokushi) or resumes it (any other value) on each grid of the current
        /// layout, found by the same dataGridView{split}_{slot} names the search uses.
        /// </summary>
        private void GridUpdate(ByougaSeigyoKB blnParamByougaSeigyoKB)
        {
            string strControlName = string.Empty;
            Control[] ctlDataGridView = null;
            DataGridView dgvSearchResults = null;
            
            Int32 intSplit = GetSplit();
            for (int j = 1; j < intSplit + 1; j++)
            {
                // 再取得対象組特定
                strControlName = "dataGridView" + intSplit.ToString() + "_" + j.ToString();
                ctlDataGridView = this.Controls.Find(strControlName, true);
                dgvSearchResults = (DataGridView)ctlDataGridView[0];

                if (blnParamByougaSeigyoKB.Equals(ByougaSeigyoKB.Yokushi))
                {
                    BeginControlUpdate(dgvSearchResults);
                }
                else
                {
                    EndControlUpdate(dgvSearchResults);
                }
            }
        }
       
        /// <summary>
        /// 描画を一時抑制して画面のちらつきを抑えます
        /// 使い終わったら必ずEndControlUpdateで描画を戻して下さい
        /// </summary>
        /// <param name="ctrlParamTarget">対象コントロール</param>  
        public void BeginControlUpdate(System.Windows.Forms.Control ctrlParamTarget)
        {
            // WM_SETREDRAW with wParam 0 tells the window to stop repainting. Reading Handle
            // creates the window handle if it does not exist yet. HandleRef keeps the control
            // reachable by the garbage collector until the call returns.
            SendMessage(new System.Runtime.InteropServices.HandleRef(ctrlParamTarget, ctrlParamTarget.Handle), WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }
        /// <summary>
        /// 描画抑制を解除します。BeginControlUpdateで抑制していた時はこちらで解除して下さい
        /// </summary>
        /// <param name="ctrlParamTarget">対象コントロール</param>
        public void EndControlUpdate(System.Windows.Forms.Control ctrlParamTarget)
        {
            // 描画抑制を解除の依頼
            SendMessage(new System.Runtime.InteropServices.HandleRef(ctrlParamTarget, ctrlParamTarget.Handle), WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            // 再描画を要求
            ctrlParamTarget.Invalidate();
        }

        /// <summary>
        /// 指定したページに移動する（ページ検索から使用）
        /// </summary>
        /// <param name="intParamPage">移動対象のページ数</param>
        /// <param name="intParamSplitSuu">分割数</param>
        private void MovePageBySearch(Int32 intParamPage, Int32 intParamSplitSuu)
        {
            // 現在の先頭組を判定
            m_CurrentTopKumi = GetCurrentTopKumiByySpritSuuAndPage(intParamSplitSuu, intParamPage);

            // The top group and the page number are both set before the no-argument overload
            // redraws.
            m_PageNow = intParamPage;
            MovePageBySearch();
        }

        /// <summary>
        /// 指定したページに移動する（ﾍﾟｰｼﾞ検索から呼出）
        /// </summary>
        private void MovePageBySearch()
        {
            // Painting is suspended around MovePage and resumed in finally, so an exception inside
            // MovePage does not leave the grids frozen. The resume also invalidates the grids, so
            // the new page is painted once.
            GridUpdate(ByougaSeigyoKB.Yokushi);

            try
            {
                MovePage();
            }
            finally
            {
                GridUpdate(ByougaSeigyoKB.Yokushi_Saikai);
            }
        }
        #endregion

        #region 指定した組数・指定した組が存在するページを取得
        /// <summary>
        /// 指定した組数・指定した組が存在するページを取得
        /// </summary>
        /// <param name="intParamSpritSuu">指定した組数</param>
        /// <param name="intParamKumi">指定した競技者の組</param>
        /// <returns></returns>
        private Int32 GetPageForecastBySpritSuuAndKumi(Int32 intParamSpritSuu, Int32 intParamKumi)
        {
            // Ceiling division: the page is kumi / split rounded up, so group 8 with 4 per page is
            // on page 2 and group 9 on page 3. A split of 0 throws DivideByZeroException.
            Int32 intRet = -1;
            intRet = intParamKumi / intParamSpritSuu;
            if ((intParamKumi % intParamSpritSuu) > 0)
            {
                intRet = intRet + 1;
            }
            return intRet;
        }
        #endregion

        #region 指定した組数・指定したページの先頭組を取得
        /// <summary>
        /// 指定した組数・指定したページの先頭組を取得
        /// </summary>
        /// <param name="intParamSpritSuu">指定した組数</param>
        /// <param name="intParamPageNow">指定した表示ページ</param>
        /// <returns></returns>
        private Int32 GetCurrentTopKumiByySpritSuuAndPage(Int32 intParamSpritSuu, Int32 intParamPageNow)
        {
            // The first group on a page is (page - 1) × split + 1; page 3 with 4 per page gives 9.
            // This is the inverse of GetPageForecastBySpritSuuAndKumi for the first group of each
            // page.
            Int32 intRet = (intParamPageNow * intParamSpritSuu) - intParamSpritSuu + 1;
            return intRet;
        }
        #endregion

        #region ナンバー検索条件WHERE文生成
        /// <summary>
        /// ナンバー検索条件WHERE文生成
        /// </summary>
        /// <returns></returns>
        private string GetSearchQueryForNumber()
        {
            string strRet = string.Empty;
            // Single quotes are doubled so the input stays inside the quoted literal of the
            // filter.
            string strValue = this.txtSaerchConditions.Text.Replace("'", "''");
            int iTmp;
            // A whole number matches NUMBER_2, or KYOUGISHANO for relay and long relay events.
            // Otherwise a single character matches NUMBER_1 alone, finding every competitor with
            // that prefix. Longer text matches the combined number column, for example "A12".
            if (int.TryParse(this.txtSaerchConditions.Text, out iTmp))
            {
                if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code
                        || this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    strRet = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO + "=" + "'" + strValue + "'";
                }
                else
                {
                    strRet = CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2 + "=" + "'" + strValue + "'";
                }
            }
            else
            {
                if (this.txtSaerchConditions.Text.Length == 1)
                {
                    strRet = CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1 + "=" + "'" + strValue + "'";
                }
                else
                {
                    strRet = CS_CULUMNNAME_KUMIWAKEGO_NUMBER + "=" + "'" + strValue + "'";
                }
            }
            return strRet;
        }
        #endregion

        #region LIKE検索条件値のエスケープ
        /// <summary>
        /// LIKE検索条件値のエスケープ
        /// </summary>
        /// <param name="strValue">検索条件値</param>
        /// <returns>エスケープ後の値</returns>
        private static string EscapeLikeValue(string strValue)
        {
            // Wraps *, %, [ and ] in brackets so the DataTable LIKE operator reads them as literal
            // characters, and doubles single quotes for the quoted literal. "50%" becomes "50[%]"
            // and "it's" becomes "it''s".
            StringBuilder sbRet = new StringBuilder();
            foreach (char c in strValue)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sbRet.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sbRet.Append("''");
                }
                else
                {
                    sbRet.Append(c);
                }
            }
            return sbRet.ToString();
        }
        #endregion

        #region 選択されたクラスorﾁｰﾑの空白ﾚｺｰﾄﾞに競技者情報を登録する（ボタン用）
        /// <summary>
        /// 選択されたクラスorﾁｰﾑの空白ﾚｺｰﾄﾞに競技者情報を登録する（ボタン用）
        /// </summary>
        private void InsertKyougishaInfFromButton()
        {
            // 既登録判定フラグ
            Boolean blnExistsFlg = false;

            // tmpData starts as null and is filled by the insert method through ref. The refresh
            // runs only when the insert returns true.
            CM01700AndCM05000Data tmpData = null;

            // 種目区分が「駅伝」又は「長距離駅伝」の場合
            if (IsTeamKyougi())
            {
                // 駅伝選手登録
                blnExistsFlg = InsertKyougishaInfForTeam(ref tmpData);
            }
            else
            {
                // 選手登録
                blnExistsFlg = InsertKyougishaInf(ref tmpData);
            }

            if (blnExistsFlg)
            {
                // 再表示処理
                RefreshDataForInsert(tmpData);

            }
        }
        #endregion
        #region 選択されたクラスorﾁｰﾑの空白ﾚｺｰﾄﾞに競技者情報を登録する（Grid用）
        /// <summary>
        /// 選択されたクラスorﾁｰﾑの空白ﾚｺｰﾄﾞに競技者情報を登録する（Grid用）
        /// </summary>
        private void InsertKyougishaInfWithGrid()
        {
            Boolean blnRet = false;

            Int32 iTarget = -1;
            Int32 iBlankLane = -1;
            // ConfirmInputByInsertKyougishaInf supplies the target group and a blank lane; when it
            // returns false nothing is inserted.
            if (!ConfirmInputByInsertKyougishaInf(ref iTarget, ref iBlankLane))
            {
                return;
            }

            // Unlike the button path, the unit handed to the insert already carries the group and
            // the blank lane, with every other field empty or zero.
            CM01700AndCM05000Data tmpData = new CM01700AndCM05000Data();  
            tmpData.KUMI = iTarget;
            tmpData.LANE = iBlankLane;
            tmpData.KYOGISYANO = 0;
            tmpData.KYOGISYAMEI = string.Empty;
            tmpData.KYOGISYAKANA = string.Empty;
            tmpData.GAKUNEN = string.Empty;
            tmpData.SEINEN = string.Empty;
            tmpData.NUMBER1 = string.Empty;
            tmpData.NUMBER2 = 0;
            tmpData.SYOZOKUNO = 0;
            tmpData.SYOZOKUMEI = string.Empty;
            tmpData.SYOZOKUTINO = 0;
            tmpData.SYOZOKUTIMEI = string.Empty;
            tmpData.KOJINSYOZOKUTIMEI = string.Empty;
            // 種目区分が「駅伝」又は「長距離駅伝」の場合
            if (IsTeamKyougi())
            {
                // 駅伝選手登録
                blnRet = InsertKyougishaInfForTeam(ref tmpData);
            }
            else
            {
                // 選手登録
                blnRet = InsertKyougishaInf(ref tmpData);
            }
            // A successful grid insert refreshes through RefreshGridForInsert, while the button
            // path uses RefreshDataForInsert.
            if (blnRet)
            {
                // 再表示処理
                RefreshGridForInsert(tmpData);
            }
        }
        #endregion
    }
}
