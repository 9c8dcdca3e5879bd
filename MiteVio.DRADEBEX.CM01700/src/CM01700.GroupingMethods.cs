/*
 * Assigns competitors to groups (the KUMI field) and to lanes, working in place on the shared
 * m_List and reading event settings from m_Data and the form's inputs. The Kumiwake_ methods each
 * split the whole list into groups by a different rule: snake order, round-robin, random, or
 * contiguous blocks by record. The Dispersion methods then swap KUMI and LANE between entries so
 * that no group holds two entries with the same SYOZOKUNO or SYOZOKUTINO, and finish by sorting by
 * group. The Grouping methods place one group's entries into lanes, with the first four after
 * sorting in a four-lane central block. GetLaneOrderAndBlank reads a group back lane by lane and
 * fills empty lanes with placeholder entries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// ﾚｰﾝ順に並べたﾃﾞｰﾀを取得します。
        /// 足りないﾚｰﾝにはNewで生成されたCM01700DataUnitが入ってます。
        /// </summary>
        /// <param name="kumi">組</param>
        /// <param name="minLaneNum">種目のﾚｰﾝ数より多い場合の最小の数がある場合に指定</param>
        /// <returns>ﾚｰﾝ順に選手を格納した配列</returns>
        private CM01700DataUnit[] GetLaneOrderAndBlank(int kumi, int minLaneNum)
        {
            // Indexes into m_List for the requested group; -1 is later inserted as a marker for an
            // empty lane.
            List<int> returnIndexList = new List<int>();

            // 順番に取得する事を保障
            for (int i = 0; i < m_List.Count; i++)
            {
                // Entries are collected in list order. The checks below compare them with the lane
                // sequence position by position, so they line up only when the group's entries are
                // in ascending LANE order.
                if (m_List[i].KUMI == kumi)
                {
                    returnIndexList.Add(i);
                }
            }

            // 循環取得したﾃﾞｰﾀが一つもないなら
            if (returnIndexList.Count == 0)
            {
                // 空白1つだけの配列を作って返す。
                List<CM01700DataUnit> blank = new List<CM01700DataUnit>();
                // An empty group still yields one placeholder in lane 1. minLaneNum and the
                // start-lane inputs are not consulted on this path.
                CM01700DataUnit dummy = new CM01700DataUnit();
                dummy.KUMI = kumi;
                dummy.KYOGISYANO = 0;
                dummy.LANE = 1;
                blank.Add(dummy);

                return blank.ToArray();
            }

            int laneStart = 1;
            // The group's last collected entry supplies the lane count. This is its highest lane
            // only when entries are in lane order.
            int laneNum = m_List[returnIndexList[returnIndexList.Count - 1]].LANE;

            if (minLaneNum > 0)
            {
                // A positive minLaneNum replaces the count taken from the data, whether it is
                // larger or smaller.
                laneNum = minLaneNum;
            }

            // ﾄﾗｯｸ競技なら競技ごとのﾚｰﾝが最優先
            if (this.IsLaneAri())
            {
                // An empty text box falls back to m_Start. Convert.ToInt32 throws FormatException
                // on non-numeric text.
                laneStart = this.inputStartLane.Text.Equals(string.Empty) ? m_Start : Convert.ToInt32(this.inputStartLane.Text);

                // 組結合の時は分けられていないｼｽﾃﾑなのでﾚｰﾝも分からない
                if (!this.IsTrackLapSeparate())
                {
                    // The text box holds the last lane, so the count is last minus start plus one.
                    // For example, start 3 and text 8 give 6 lanes, 3 to 8. m_LaneNum is used as a
                    // count directly.
                    laneNum = this.inputLaneNum.Text.Equals(string.Empty) ? m_LaneNum : Convert.ToInt32(this.inputLaneNum.Text) - laneStart + 1;
                }
            }

            List<int> lanes = new List<int>();
           
            // The expected lane numbers, for example laneStart 1 and laneNum 8 give 1 to 8.
            for (int i = laneStart; i < laneStart + laneNum; i++)
            {
                lanes.Add(i);
            }

            // 空白ﾚｰﾝがあるなら空白ﾚｰﾝに-1を入れる作戦
            int comp = returnIndexList.Count;

            /*
             * 数が足りない時と増えた時で処理を分ける。
             * 数が足りないのは選手変更で選手にﾚｰﾝがついていない。
             * 数が増えるのはスタートレーン変更で増える。
             */
            if (comp != lanes.Count)
            {
                // 足りないﾚｰﾝに空白ﾚｰﾝを入れる作戦
                for (int i = 0; i < lanes.Count; i++)
                {
                    // Trace with lanes 1 to 8 and entries in lanes 2, 3 and 5. At i=0 lane 2 is
                    // not 1, so -1 is inserted. Positions 1 and 2 match. At i=3 lane 5 is not 4,
                    // so -1 is inserted. Position 4 matches. Positions 5 to 7 are past the end and
                    // receive -1. The result is [-1,2,3,-1,5,-1,-1,-1].
                    if (returnIndexList.Count > i)
                    {
                        // 開始ﾚｰﾝ以前でﾚｰﾝが始まってて足りない
                        if (m_List[returnIndexList[i]].LANE != lanes[i])
                        {
                            // Inserting shifts the current entry to i+1, where it is compared with
                            // the next expected lane.
                            returnIndexList.Insert(i, -1);
                        }
                    }
                    // ﾚｰﾝが終わってる
                    else
                    {
                        // Once the list runs out, each further iteration appends one marker, so
                        // the tail lanes become blanks.
                        returnIndexList.Add(-1);
                    }
                }
            }
            // 開始ﾚｰﾝより前にｱｳﾄ前、通さないﾀｲﾑの選手がいる
            else if (comp > 0 && lanes.Count > 0)
            {
                // The counts match, but the first entry sits above the start lane, so one leading
                // blank is added. The array then has one more slot than there are lanes.
                if (this.IsLaneAri() && (laneStart < m_List[returnIndexList[0]].LANE))
                {
                    returnIndexList.Insert(0, -1);
                }
            }

            // The array can be longer than lanes, for example when entries sit in lanes beyond the
            // expected range. Markers are only inserted or appended at indices below lanes.Count,
            // though.
            CM01700DataUnit[] returnArray = new CM01700DataUnit[returnIndexList.Count];

            // 上で用意した-1を空白ﾚｰﾝに変換
            for (int cnt = 0; cnt < returnArray.Length; cnt++)
            {
                if (returnIndexList[cnt] == -1)
                {
                    CM01700DataUnit dummy = new CM01700DataUnit();
                    dummy.KUMI = kumi;
                    // Safe indexing: every -1 sits at an index below lanes.Count, so each blank
                    // gets the lane number of its slot.
                    dummy.LANE = lanes[cnt];
                    dummy.KYOGISYANO = 0;
                    returnArray[cnt] = dummy;
                }
                else
                {
                    // Real entries are the same objects held in m_List, because CM01700DataUnit is
                    // a reference type (it is used with the as operator). Changes made through the
                    // array change m_List.
                    returnArray[cnt] = m_List[returnIndexList[cnt]];
                }
            }

            return returnArray;
        }

        /// <summary>
        /// 出力ﾛｸﾞ用のﾒｿｯﾄﾞ
        /// </summary>
        private void DebugOutputPlayerAll()
        {
            // Writes one line per entry, with RANKING and name, to the trace listeners.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("==================================================");

            m_List.ForEach(unit =>
            {
                sb.AppendLine(string.Format("Rank={0}, 氏名={1}", unit.RANKING, unit.KYOGISYAMEI));
            });

            System.Diagnostics.Trace.WriteLine(sb.ToString());
        }

        /// <summary>
        /// ｼﾞｸﾞｻﾞｸ組分け
        /// </summary>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamLaneSuu">ﾚｰﾝ数</param>
        private void Kumiwake_Zigzag(int intParamKumiSuu, int intParamLaneSuu, int intParamRound)
        {
            int i = 0;
            int KumiSu = intParamKumiSuu;
            int[] no;

            if (intParamRound == 0)
            {
                // Round 0 sorts by record ascending; any other round sorts by ranking.
                m_List.Sort(CompareKirokuAsc);
            }
            else
            {
                m_List.Sort(CompareRanking);
            }

            // SameRankingShuffle rebuilds the list in ascending RANKING order and shuffles ties.
            // That order, not the sort above, is what the loop below walks.
            m_List = SameRankingShuffle(m_List);

            // 組数分のﾗﾝﾀﾞﾑﾅﾝﾊﾞｰ取得
            no = MakeRandom(KumiSu);

            // 全選手
            while (i < m_List.Count)
            {
                // 順番振り分け
                for (int j = 0; j < KumiSu; j++)
                {
                    if (i >= m_List.Count)
                    {
                        break;
                    }

                    // Forward pass: one entry per group, in the order of no.
                    m_List[i].KUMI = no[j];
                    i++;
                }

                // 逆順
                for (int j = KumiSu - 1; j >= 0; j--)
                {
                    if (i >= m_List.Count)
                    {
                        break;
                    }

                    // Backward pass over the same group order makes a snake. With 3 groups and
                    // no={2,3,1}, six entries get 2,3,1,1,3,2. Both passes stop as soon as the
                    // list is exhausted.
                    m_List[i].KUMI = no[j];
                    i++;
                }
            }
        }

        /// <summary>
        /// 均等割組分け
        /// </summary>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamLaneSuu">ﾚｰﾝ数</param>
        private void Kumiwake_Equally(int intParamKumiSuu, int intParamLaneSuu)
        {
            int _Kumi = 0;
            int[] tmp;

            // Track and road events in the first round (SUBNO 0) sort by record ascending.
            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN) || CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
            {
                // 予選の時
                if (m_Data.SUBNO == 0)
                {
                    m_List.Sort(CompareKirokuAsc);
                }
            }
            // Field events and later rounds sort by record descending. When both conditions hold,
            // this sort runs last and decides the order.
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN) || m_Data.SUBNO != 0)
            {
                // ﾌｨｰﾙﾄﾞか準決、決勝
                m_List.Sort(CompareKirokuDesc);
            }

            // As in Kumiwake_Zigzag, the order after this call is ascending RANKING with shuffled
            // ties.
            m_List = SameRankingShuffle(m_List);

            // ﾗﾝﾀﾞﾑ配列コピー
            tmp = MakeRandom(intParamKumiSuu);

            // 全選手
            for (int i = 0; i < m_List.Count; i++)
            {
                // Round-robin through the shuffled group numbers. With tmp={3,1,2}, entries get
                // 3,1,2,3,1,2,… so group sizes differ by at most one.
                m_List[i].KUMI = tmp[_Kumi];

                _Kumi++;

                if (_Kumi >= intParamKumiSuu)
                {
                    _Kumi = 0;
                }
            }
        }

        /// <summary>
        /// ﾗﾝﾀﾞﾑ組分け
        /// </summary>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamLaneSuu">ﾚｰﾝ数</param>
        private void Kumiwake_Random(int intParamKumiSuu, int intParamLaneSuu)
        {
            // no serves as a shuffled visiting order over m_List. The values are used as 1-based
            // row numbers.
            int[] no = MakeRandom(m_List.Count);  // 人数分のﾗﾝﾀﾞﾑﾅﾝﾊﾞｰ取得
            int KumiNo = 1;

            for (int i = 0; i < m_List.Count; i++)
            {
                // The i-th visited entry gets group (i mod groups)+1. For example, 7 entries and 3
                // groups give sizes 3,2,2, and the lower group numbers take the extra entries.
                m_List[no[i] - 1].KUMI = KumiNo;

                KumiNo++;

                if (KumiNo > intParamKumiSuu)
                {
                    KumiNo = 1;
                }
            }
        }

        /// <summary>
        /// 記録順ﾛｰﾙ
        /// </summary>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamLaneSuu">ﾚｰﾝ数</param>
        private void Kumiwake_SortDesc(int intParamKumiSuu, int intParamLaneSuu)
        {
            // The sort rules match Kumiwake_Equally. No tie shuffle follows, so the record order
            // is used as is.
            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN) || CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
            {
                // 予選の時
                if (m_Data.SUBNO == 0)
                {
                    m_List.Sort(CompareKirokuAsc);
                }
            }
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN) || m_Data.SUBNO != 0)
            {
                // ﾌｨｰﾙﾄﾞか準決、決勝
                m_List.Sort(CompareKirokuDesc);
            }

            // Lane is the largest group size, rounded up, and Amari is the number of groups that
            // get that size.
            int Lane = m_List.Count / intParamKumiSuu;
            int Amari = m_List.Count % intParamKumiSuu;

            if (Amari > 0)
            {
                Lane++;
            }

            int cnt = 0;

            // Fills groups 1 to K with consecutive sorted entries. Example: 10 entries and 3
            // groups give Lane=4 and Amari=1. Group 1 takes rows 0–3, Amari drops to 0 and Lane
            // becomes 3, then groups 2 and 3 take 3 rows each.
            for (int Kumi = 1; Kumi <= intParamKumiSuu; Kumi++)
            {
                for (int j = 1; j <= Lane; j++)
                {
                    m_List[cnt].KUMI = Kumi;
                    cnt++;
                }

                Amari--;

                // When the count divides evenly, Amari starts at 0 and goes negative, so Lane
                // never shrinks. With fewer entries than groups, for example 2 entries and 3
                // groups, Lane becomes 1, then 0, and group 3 stays empty.
                if (Amari == 0)
                {
                    Lane--;
                }
            }
        }

        /// <summary>
        /// 記録順ﾛﾝｸﾞ
        /// </summary>
        /// <param name="intParamKumiSuu">組数</param>
        /// <param name="intParamLaneSuu">ﾚｰﾝ数</param>
        private void Kumiwake_SortAsc(int intParamKumiSuu, int intParamLaneSuu)
        {
            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN) || CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
            {
                // 予選の時
                if (m_Data.SUBNO == 0)
                {
                    m_List.Sort(CompareKirokuAsc);
                }
            }
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN) || m_Data.SUBNO != 0)
            {
                // ﾌｨｰﾙﾄﾞか準決、決勝
                m_List.Sort(CompareKirokuDesc);
            }

            // The sizes are computed as in Kumiwake_SortDesc.
            int Lane = m_List.Count / intParamKumiSuu;  //ﾚｰﾝ数
            int Amari = m_List.Count % intParamKumiSuu;

            if (Amari > 0)
            {
                Lane++;
            }

            int cnt = 0;

            // Groups are filled from K down to 1, so the first sorted entries land in the highest
            // group number. With 10 entries and 3 groups, group 3 gets 4 entries and groups 2 and
            // 1 get 3 each.
            for (int Kumi = intParamKumiSuu; Kumi >= 1; Kumi--)
            {
                for (int j = 1; j <= Lane; j++)
                {
                    m_List[cnt].KUMI = Kumi;
                    cnt++;
                }

                Amari--;

                if (Amari == 0)
                {
                    Lane--;
                }
            }
        }

        /// <summary>
        /// Returns a new list holding the same entry objects, ordered by ascending RANKING with
        /// each run of equal rankings randomly reordered. Callers must assign the result back to
        /// m_List.
        /// </summary>
        private List<CM01700DataUnit> SameRankingShuffle(List<CM01700DataUnit> target)
        {
            List<CM01700DataUnit> ret = new List<CM01700DataUnit>();

            List<int> rankings = new List<int>();

            for (int i = 0; i < target.Count; i++)
            {
                if (!rankings.Contains(target[i].RANKING))
                {
                    rankings.Add(target[i].RANKING);
                }
            }

            // Distinct rankings are collected and then sorted, so the output order depends on
            // RANKING only.
            rankings.Sort((x, y) => x - y);

            int seed = 0;

            foreach (int rank in rankings)
            {
                // FindAll keeps the input order within one ranking, and the shuffle below then
                // reorders it.
                List<CM01700DataUnit> units = target.FindAll(u => rank == u.RANKING);

                // The incrementing seed gives each ranking's Random a different seed within one
                // call, even when the tick count has not changed.
                Random rand = new Random((int)DateTime.Now.Ticks + seed++);

                for (int i = 0; i < units.Count; i++)
                {
                    // Each step swaps a random slot with slot 0. Runs of one entry stay unchanged.
                    int n = rand.Next(units.Count);
                    object objWork = units[n];
                    units[n] = units[0];
                    units[0] = objWork as CM01700DataUnit;
                }

                ret.AddRange(units.ToArray());
            }

            return ret;
        }

        /// <summary>
        /// 所属分散
        /// </summary>
        /// <param name="seed">種目数</param>
        /// <param name="kumisu">組数</param>
        /// <param name="start">開始ﾚｰﾝ</param>
        /// <param name="lane">使用ﾚｰﾝ数</param>
        private void DispersionSyozoku(int seed, int kumisu, int start, int lane)
        {
            // 同じ所属の選手がいなくなるまで繰り返す
            for (int a = 0; FindSameSyozoku(ref a); a++)
            {
                // 記録近い選手を探す
                int rckinn = Int32.MaxValue;        // 記録差
                // The loop visits clash rows in increasing index order. FindSameSyozoku advances a
                // to the next clashing row at or after a, and a++ moves past it. Each row is
                // therefore handled at most once, and the loop ends when no clash remains at or
                // after a, even if some swaps were not possible.
                int ckinn = -1;             //近い選手のﾚｺｰﾄの①番目

                for (int b = 0; b < m_List.Count; b++)
                {
                    // The candidate must be a different entry in a different group.
                    if (b != a && m_List[b].KUMI != m_List[a].KUMI)
                    {
                        // ｸﾞﾙｰﾋﾟﾝｸﾞをしてるなら範囲を狭める
                        if (this.inputGroupComboBox.SelectedIndex == 1)
                        {
                            // a番目の選手とｸﾞﾙｰﾌﾟ外
                            if (IsLaneInCentralBlock(m_List[b].LANE, start, lane) != IsLaneInCentralBlock(m_List[a].LANE, start, lane))
                            {
                                // Grouping options 1 and 2 apply the same test: a swap is allowed
                                // only between entries that are both inside, or both outside, the
                                // central four-lane block. This matters because Swap also
                                // exchanges lanes.
                                continue;
                            }
                        }
                        // ﾌﾞﾛｯｸｸﾞﾙｰﾋﾟﾝｸﾞなら同じﾌﾞﾛｯｸのみ
                        else if (this.inputGroupComboBox.SelectedIndex == 2)
                        {
                            // a番目の選手とｸﾞﾙｰﾌﾟ外
                            if (IsLaneInCentralBlock(m_List[b].LANE, start, lane) != IsLaneInCentralBlock(m_List[a].LANE, start, lane))
                            {
                                continue;
                            }
                        }

                        // 最少差を求める
                        // ﾚｺｰﾄを入れ替えて同じ組に同じ所属がいないか
                        if (Math.Abs(m_List[b].KIROKU - m_List[a].KIROKU) < rckinn && !SwapCausesSameSyozoku(b, a))
                        {
                            // The candidate with the closest record is kept. The strict comparison
                            // keeps the earliest row on ties. The swap must not create a new clash
                            // in either group.
                            rckinn = Convert.ToInt32(Math.Abs(m_List[b].KIROKU - m_List[a].KIROKU));
                            ckinn = b;
                        }
                    }
                }

                // 当てはまるﾚｺｰﾄが見つかったなら
                if (ckinn != -1)
                {
                    // When no candidate qualifies, the clash stays and the loop moves on.
                    // Afterwards m_List is sorted by group, which changes row indices.
                    Swap(a, ckinn);
                }
            }

            // 組ごとにｿｰﾄ
            m_List.Sort(CompareKumi);
        }

        /// <summary>
        /// 同じ所属を探す
        /// </summary>
        /// <param name="n">開始行</param>
        /// <returns>重複あるなら真</returns>
        private bool FindSameSyozoku(ref int n)
        {
            // 同じ所属同士があればtrueを返す
            for (int i = n; i < m_List.Count; i++)
            {
                // j scans the whole list, including rows before n, so a clash with an earlier row
                // is also found.
                for (int j = 0; j < m_List.Count; j++)
                {
                    // 別人で同じ所属で
                    if (i != j && m_List[i].SYOZOKUNO == m_List[j].SYOZOKUNO && m_List[i].KUMI == m_List[j].KUMI)
                    {
                        // n is set to the clashing row so that the caller swaps that row.
                        n = i;
                        return true;    // 重複選手いるのでtrue
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 所属を交換すると重複が生じるかどうか
        /// </summary>
        /// <param name="candidateRow">入れ替えたい所属の行</param>
        /// <param name="clashRow">重複ある所属の行</param>
        /// <returns>重複が生じるなら真</returns>
        private bool SwapCausesSameSyozoku(int candidateRow, int clashRow)
        {
            // 入れ替えると同じ所属同士になるならtrueを返す
            for (int i = 0; i < m_List.Count; i++)
            {
                // The two rows being swapped are left out, since they change groups in the swap.
                if (i != candidateRow && i != clashRow)
                {
                    // 重複のある組に入れ替えたい選手と同じ所属がいれば重複
                    if (m_List[i].KUMI == m_List[clashRow].KUMI && m_List[i].SYOZOKUNO == m_List[candidateRow].SYOZOKUNO)
                    {
                        // After the swap the candidate moves into clashRow's group, where this
                        // entry would share its SYOZOKUNO.
                        return true;
                    }

                    // 入れ替えたい組に重複のある選手と同じ所属がいれば重複
                    if (m_List[i].KUMI == m_List[candidateRow].KUMI && m_List[i].SYOZOKUNO == m_List[clashRow].SYOZOKUNO)
                    {
                        // The clash row moves into the candidate's group. It clashes there if that
                        // group already has its SYOZOKUNO.
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 同一所属団の分散
        /// </summary>
        /// <param name="seed">種目数</param>
        /// <param name="kumisu">組数</param>
        /// <param name="start">開始ﾚｰﾝ</param>
        /// <param name="lane">使用ﾚｰﾝ数</param>
        private void DispersionSyozokuti(int seed, int kumisu, int start, int lane)
        {
            // 同じ所属の選手がいなくなるまで繰り返す
            for (int a = 0; FindSameSyozokuti(ref a); a++)
            {
                // 記録近い選手を探す
                int rckinn = Int32.MaxValue;        // 記録差
                // Same procedure as DispersionSyozoku, but the clash key is SYOZOKUTINO.
                int ckinn = -1;             //近い選手のﾚｺｰﾄの①番目

                for (int b = 0; b < m_List.Count; b++)
                {
                    if (b != a && m_List[b].KUMI != m_List[a].KUMI)
                    {
                        // ｸﾞﾙｰﾋﾟﾝｸﾞをしてるなら範囲を狭める
                        if (this.inputGroupComboBox.SelectedIndex == 1)
                        {
                            // a番目の選手とｸﾞﾙｰﾌﾟ外
                            if (IsLaneInCentralBlock(m_List[b].LANE, start, lane) != IsLaneInCentralBlock(m_List[a].LANE, start, lane))
                            {
                                continue;
                            }
                        }
                        // ﾌﾞﾛｯｸｸﾞﾙｰﾋﾟﾝｸﾞなら同じﾌﾞﾛｯｸのみ
                        else if (this.inputGroupComboBox.SelectedIndex == 2)
                        {
                            // a番目の選手とｸﾞﾙｰﾌﾟ外
                            if (IsLaneInCentralBlock(m_List[b].LANE, start, lane) != IsLaneInCentralBlock(m_List[a].LANE, start, lane))
                            {
                                continue;
                            }
                        }

                        // 記録差を求める
                        // 同じ組に同じ所属がいないか
                        if (Math.Abs(m_List[b].KIROKU - m_List[a].KIROKU) < rckinn && !SwapCausesSameSyozokuti(b, a))
                        {
                            // Closest record wins, with earliest row on ties, as long as the swap
                            // creates no new SYOZOKUTINO clash.
                            rckinn = Convert.ToInt32(Math.Abs(m_List[b].KIROKU - m_List[a].KIROKU));
                            ckinn = b;
                        }
                    }
                }


                // 当てはまるﾚｺｰﾄが見つかったなら
                if (ckinn != -1)
                {
                    // Swapping exchanges both group and lane. The final sort by group follows
                    // after the loop.
                    Swap(a, ckinn);
                }
            }

            // 組ごとにｿｰﾄ
            m_List.Sort(CompareKumi);
        }

        /// <summary>
        /// 同じ所属を探す
        /// </summary>
        /// <param name="n">開始位置</param>
        /// <returns>重複の所属があればtrue</returns>
        private bool FindSameSyozokuti(ref int n)
        {
            // 同じ所属同士があればtrueを返す
            for (int i = n; i < m_List.Count; i++)
            {
                // A clash needs the same SYOZOKUTINO and the same KUMI in two different rows. n is
                // returned pointing at the first such row.
                for (int j = 0; j < m_List.Count; j++)
                {
                    // 別人で同じ組で同じ所属で
                    if (i != j && m_List[i].SYOZOKUTINO == m_List[j].SYOZOKUTINO && m_List[i].KUMI == m_List[j].KUMI)
                    {
                        n = i;
                        return true;    // 重複選手いるのでtrue
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 所属団を交換すると重複が生じるかどうか
        /// </summary>
        /// <param name="candidateRow">入れ替えたい所属団の行</param>
        /// <param name="clashRow">重複ある所属団の行</param>
        /// <returns>重複が生じるなら真</returns>
        private bool SwapCausesSameSyozokuti(int candidateRow, int clashRow)
        {
            // 入れ替えると同じ所属同士になるならtrueを返す
            for (int i = 0; i < m_List.Count; i++)
            {
                // Both rows of the proposed swap are excluded, as in SwapCausesSameSyozoku.
                if (i != candidateRow && i != clashRow)
                {
                    // 重複のある組に入れ替えたい選手と同じ所属団がいれば重複
                    if (m_List[i].KUMI == m_List[clashRow].KUMI && m_List[i].SYOZOKUTINO == m_List[candidateRow].SYOZOKUTINO)
                    {
                        // The candidate would land in clashRow's group next to an entry with its
                        // SYOZOKUTINO.
                        return true;
                    }

                    // 入れ替えたい組に重複のある選手と同じ所属団がいれば重複
                    if (m_List[i].KUMI == m_List[candidateRow].KUMI && m_List[i].SYOZOKUTINO == m_List[clashRow].SYOZOKUTINO)
                    {
                        // The clash row would land in the candidate's group next to an entry with
                        // its SYOZOKUTINO.
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 種目のﾚｰﾝ外とﾌﾞﾛｯｸに分割する処理です
        /// （入れ替えたいレーンがブロックの範囲にあるかどうか）
        /// </summary>
        /// <param name="playerLane">選手のﾚｰﾝ</param>
        /// <param name="start">ﾌﾞﾛｯｸの先頭ﾚｰﾝ</param>
        /// <param name="lane">ﾌﾞﾛｯｸﾚｰﾝ数</param>
        /// <returns>ﾌﾞﾛｯｸ内なら真</returns>
        private bool IsLaneInCentralBlock(int playerLane, int start, int lane)
        {
            // The block is four lanes, with any odd surplus placed above it. Example: start 1 and
            // 8 lanes give s=3, e=6. Start 1 and 9 lanes give s=4, e=7. With 3 lanes, (−1)/2 and
            // (−1)%2 truncate to 0 and −1, so s=start and e=start+3.
            int s, e;

            // ﾌﾞﾛｯｸの先頭ﾚｰﾝを求める。
            s = start + ((lane - 4) / 2);

            if (((lane - 4) % 2) > 0)
            {
                s = s + 1;
            }

            // ﾌﾞﾛｯｸの末尾を求める。
            e = s + 4 - 1;

            // ﾚｰﾝがﾌﾞﾛｯｸ内なら真
            return s <= playerLane && playerLane <= e;
        }

        /// <summary>
        /// Exchanges only KUMI and LANE. The two entries keep their positions in m_List and all
        /// other fields.
        /// </summary>
        private void Swap(int n, int m)
        {
            int tmpKumi = m_List[n].KUMI;
            m_List[n].KUMI = m_List[m].KUMI;
            m_List[m].KUMI = tmpKumi;

            int tmpLane = m_List[n].LANE;
            m_List[n].LANE = m_List[m].LANE;
            m_List[m].LANE = tmpLane;
        }

        /// <summary>
        /// ブロック分離を行います
        /// </summary>
        /// <param name="intParamKumi">組</param>
        /// <param name="intParamLaneSuu">ﾚｰﾝ数</param>
        /// <param name="intParamStartLane">先頭ﾚｰﾝ</param>
        /// <param name="intParamInOut">開始方向</param>
        private void Grouping3(int intParamKumi, int intParamLaneSuu, int intParamStartLane, int intParamInOut, int intParamRound)
        {
            // Places the given group's entries into lanes: the first four after CompareForSplitAsc
            // go into the central block in random order, and the rest go outside it. LANE is set
            // on the entry objects GetLaneOrder returns. The final sort reorders only the local
            // list.
            CM01700DataUnit[] laneOrder = this.GetLaneOrder(intParamKumi);
            int length = laneOrder.Length;

            if (length < 1)
            {
                return;
            }

            // 配列をListに入れ替える
            List<CM01700DataUnit> ldo = new List<CM01700DataUnit>();

            for (int i = 0; i < laneOrder.Length; i++)
            {
                // Every LANE is cleared first, so an entry that gets no lane below keeps 0.
                laneOrder[i].LANE = 0;
                ldo.Add(laneOrder[i]);
            }

            // ﾗﾝｹﾝ順に
            ldo.Sort(CompareForSplitAsc);

            // tmp is the first of the 4 central seeded lanes, found by the same rule as
            // IsLaneInCentralBlock.
            int tmp = intParamStartLane + ((intParamLaneSuu - 4) / 2);

            // An odd surplus moves the block up one lane, matching IsLaneInCentralBlock.
            if (((intParamLaneSuu - 4) % 2) > 0)
            {
                tmp++;
            }

            // 8球あるならｼｰﾄﾞﾚｰﾝ配置
            int[] no = MakeRandom(4);

            // 4選手いない場合はB3,D5には配置しない
            if (ldo.Count < 4)
            {
                // With fewer than four entries, the first two slots are forced to the inner
                // positions 2 and 3. Example: no={4,1,3,2} becomes {3,1,4,2}, then {3,2,4,1}. With
                // three entries, the third still takes position 1 or 4.
                for (int i = 0; i < no.Length - 2; i++)
                {
                    if (no[i] == 1 || no[i] == 4)
                    {
                        int icn = no[i];

                        for (int j = i; j < no.Length; j++)
                        {
                            if (no[j] != 1 && no[j] != 4)
                            {
                                no[i] = no[j];
                                no[j] = icn;
                                break;
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < no.Length && i < ldo.Count; i++)
            {
                // Position p becomes lane tmp+p−1. For example, tmp 3 maps positions 1 to 4 onto
                // lanes 3 to 6.
                ldo[i].LANE = no[i] + tmp - 1;
            }

            // 5人以上いたら
            if (ldo.Count > 4)
            {
                // ｼｰﾄﾞ以外ﾚｰﾝ数
                int rnum = ldo.Count - 4;

                // The outside count is raised to at least 3. This sizes no2, no3 and no4 larger
                // than the real number of outside entries when there are only 1 or 2.
                if (rnum < 3)
                {
                    rnum = 3;
                }

                int num = rnum / 2;

                if ((rnum % 2) > 0)
                {
                    num = num + 1;
                }

                // num is half the outside count, rounded up. no3 repeats the shuffled offsets
                // 1..num twice: the first copy is used above the block and the second below.
                int[] no2 = MakeRandom(num);   // 侯補ﾚｰﾝA
                int[] no3 = new int[no2.Length * 2];

                for (int j = 0; j < no3.Length; j++)
                {
                    no3[j] = j < no2.Length ? no2[j] : no2[j - no2.Length];
                }

                if ((rnum % 2) > 0)
                {
                    // 2ﾚｰﾝの前を小さくする
                    for (int j = no2.Length; j < no3.Length - 1; j++)
                    {
                        // With an odd count, one adjacent-swap pass moves the largest offset of
                        // the second copy to its end.
                        if (no3[j] > no3[j + 1])
                        {
                            int par = no3[j];
                            no3[j] = no3[j + 1];
                            no3[j + 1] = par;
                        }
                    }
                }

                int[] no4 = MakeRandom(rnum);  // 選手ﾗﾝﾀﾞﾑ配列

                for (int j = 0; j < no4.Length; j++)
                {
                    // no4 holds 1-based rows 5..rnum+4, the entries after the four seeded ones, in
                    // shuffled order.
                    no4[j] = no4[j] + 4;
                }

                // With only 1 or 2 outside entries, sorting no4 puts the real rows first. The loop
                // condition then stops at the first row past the end, instead of skipping a real
                // row.
                if (ldo.Count - 4 < 3)
                {
                    List<int> lst = new List<int>();
                    lst.AddRange(no4);
                    lst.Sort((x, y) => x - y);
                    no4 = lst.ToArray();

                    if ((ldo.Count - 4) == 1 && no3[0] > no3[1])
                    {
                        int par = no3[0];
                        no3[0] = no3[1];
                        no3[1] = par;
                    }
                }

                // 選手をｼｰﾄﾞﾚｰﾝ4,5と外ｼｰﾄﾞ
                bool flg = false;

                // Trace with 8 lanes, start 1 and 6 entries: tmp=3 and rnum=3. With no2={2,1},
                // no3={2,1,2,1} becomes {2,1,1,2}, and no4={5,6,7}. Row 4 gets lane 8 and row 5
                // gets lane 7, then row index 6 stops the loop.
                for (int i = 0; i < no4.Length && i < no3.Length && (no4[i] - 1) < ldo.Count; i++)
                {
                    if (!flg)
                    {
                        // The first no2.Length outside entries go above the block at tmp+3+offset.
                        // Entries after that go below it.
                        ldo[no4[i] - 1].LANE = tmp + 3 + no3[i];

                        if (i >= no2.Length - 1)
                        {
                            flg = true;
                        }
                    }
                    else
                    {
                        // Offset 1 is the lane just below the block. inOut is not consulted here,
                        // so above is always filled first.
                        ldo[no4[i] - 1].LANE = (tmp) - no3[i];
                    }
                }
            }

            // ﾚｰﾝ順に
            ldo.Sort((x, y) => x.LANE - y.LANE);
        }

        /// <summary>
        /// ブロック分離を行います
        /// </summary>
        /// <param name="kumi">組</param>
        /// <param name="lane">ﾚｰﾝ数</param>
        /// <param name="start">先頭ﾚｰﾝ</param>
        /// <param name="inOut">開始方向</param>
        private void Grouping2(int kumi, int lane, int start, int inOut, int round)
        {
            // Same lane placement as Grouping3, except that the outside count has a minimum of 2
            // and inOut chooses which side of the block is filled first.
            CM01700DataUnit[] laneOrder = this.GetLaneOrder(kumi);
            int length = laneOrder.Length;

            if (length < 1)
            {
                return;
            }

            // 配列をListに入れ替える
            List<CM01700DataUnit> ldo = new List<CM01700DataUnit>();

            for (int i = 0; i < laneOrder.Length; i++)
            {
                laneOrder[i].LANE = 0;
                ldo.Add(laneOrder[i]);
            }

            // ﾗﾝｹﾝ順に
            ldo.Sort(CompareForSplitAsc);

            int tmp = start + ((lane - 4) / 2);

            if (((lane - 4) % 2) > 0)
            {
                tmp++;
            }

            // 8球あるならｼｰﾄﾞﾚｰﾝ配置
            int[] no = MakeRandom(4);

            // 4選手いない場合はB3,D5には配置しない
            if (ldo.Count < 4)
            {
                for (int i = 0; i < no.Length - 2; i++)
                {
                    if (no[i] == 1 || no[i] == 4)
                    {
                        int icn = no[i];

                        for (int j = i; j < no.Length; j++)
                        {
                            if (no[j] != 1 && no[j] != 4)
                            {
                                no[i] = no[j];
                                no[j] = icn;
                                break;
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < no.Length && i < ldo.Count; i++)
            {
                ldo[i].LANE = no[i] + tmp - 1;
            }

            // 5人以上いたら
            if (ldo.Count > 4)
            {
                // ｼｰﾄﾞ以外ﾚｰﾝ数
                int rnum = ldo.Count - 4;

                // With exactly one outside entry, rnum=2 gives num=1 and no3={1,1}.
                if (rnum < 2)
                {
                    rnum = 2;
                }

                int num = rnum / 2;

                if ((rnum % 2) > 0)
                {
                    num = num + 1;
                }

                int[] no2 = MakeRandom(num);   // 侯補ﾚｰﾝA
                int[] no3 = new int[no2.Length * 2];

                for (int j = 0; j < no3.Length; j++)
                {
                    no3[j] = j < no2.Length ? no2[j] : no2[j - no2.Length];
                }

                if ((rnum % 2) > 0)
                {
                    // 2ﾚｰﾝの前を小さくする
                    for (int j = no2.Length; j < no3.Length - 1; j++)
                    {
                        if (no3[j] > no3[j + 1])
                        {
                            int par = no3[j];
                            no3[j] = no3[j + 1];
                            no3[j + 1] = par;
                        }
                    }
                }

                int[] no4 = MakeRandom(rnum);  // 選手ﾗﾝﾀﾞﾑ配列

                for (int j = 0; j < no4.Length; j++)
                {
                    no4[j] = no4[j] + 4;
                }

                // One outside entry: no4 sorted puts the only real row first, and swapping no3[0]
                // and no3[1] leaves {1,1} unchanged.
                if ((ldo.Count - 4) == 1)
                {
                    List<int> lst = new List<int>();
                    lst.AddRange(no4);
                    lst.Sort((x, y) => x - y);
                    no4 = lst.ToArray();

                    int par = no3[0];
                    no3[0] = no3[1];
                    no3[1] = par;
                }

                // 選手をｼｰﾄﾞﾚｰﾝ4,5と外ｼｰﾄﾞ
                bool flg = false;

                for (int i = 0; i < no4.Length && i < no3.Length && (no4[i] - 1) < ldo.Count; i++)
                {
                    if (!flg)
                    {
                        // inOut 0 fills below the block first. Example with 8 lanes, start 1, 7
                        // entries, tmp=3 and no3={1,2,1,2}: the first two outside entries get
                        // lanes 2 and 1, and the third gets lane 7.
                        ldo[no4[i] - 1].LANE = inOut == 0 ? tmp - no3[i] : tmp + 3 + no3[i];

                        if (i >= no2.Length - 1)
                        {
                            flg = true;
                        }
                    }
                    else
                    {
                        // This second copy of the offsets fills the opposite side from the first.
                        ldo[no4[i] - 1].LANE = inOut == 0 ? tmp + 3 + no3[i] : tmp - no3[i];
                    }
                }
            }

            // ﾚｰﾝ順に
            ldo.Sort((x, y) => x.LANE - y.LANE);
        }

        /// <summary>
        /// ブロック分離を行います
        /// </summary>
        /// <param name="kumi">組</param>
        /// <param name="lane">ﾚｰﾝ数</param>
        /// <param name="start">先頭ﾚｰﾝ</param>
        /// <param name="inOut">開始方向</param>
        private void NewGrouping2(int kumi, int lane, int start, int inOut, int round)
        {
            CM01700DataUnit[] laneOrder = this.GetLaneOrder(kumi);
            int length = laneOrder.Length;

            if (length < 1)
            {
                return;
            }

            // 配列をListに入れ替える
            List<CM01700DataUnit> ldo = new List<CM01700DataUnit>();

            for (int i = 0; i < laneOrder.Length; i++)
            {
                laneOrder[i].LANE = 0;
                ldo.Add(laneOrder[i]);   

                // Clears the seed-lane flag kept by CM01700DataUnitExtender for each entry of the
                // group.
                MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01700DataUnitExtender.Of(laneOrder[i]).ContainsSeedLane = false;
            }

            // ﾗﾝｹﾝ順に
            ldo.Sort(CompareForSplitAsc);

            // Unlike Grouping3 and Grouping2, there is no odd-surplus adjustment. With start 1 and
            // 9 lanes, the block starts at lane 3 here, but at lane 4 in IsLaneInCentralBlock.
            int tmp = start + ((lane - 4) / 2);

            // 8球あるならｼｰﾄﾞﾚｰﾝ配置
            int[] no = MakeRandom(4);

            // 4選手いない場合はB3,D5には配置しない
            if (ldo.Count < 4)
            {
                for (int i = 0; i < no.Length - 2; i++)
                {
                    if (no[i] == 1 || no[i] == 4)
                    {
                        int icn = no[i];

                        for (int j = i; j < no.Length; j++)
                        {
                            if (no[j] != 1 && no[j] != 4)
                            {
                                no[i] = no[j];
                                no[j] = icn;
                                break;
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < no.Length && i < ldo.Count; i++)
            {
                ldo[i].LANE = no[i] + tmp - 1;
            }
            
            // 5人以上いたら
            if (ldo.Count > 4)
            {
                List<int> inOutList = new List<int>();

                // Builds the outside lanes, moving outward and alternating sides, starting on the
                // side inOut selects. Each out-of-range candidate increments i, which extends the
                // bound. The loop therefore stops once lane−4 lanes are collected. Example: start
                // 1, 9 lanes, inOut 0 gives {2,7,1,8,9}, with lane 0 skipped.
                for (int i = 0, j = 0; j < (lane - 4) + i; j++)
                {
                    if (j % 2 == 0)
                    {
                        // Even j gives the first side: lane tmp−1−j/2 below the block for inOut 0,
                        // or tmp+4+j/2 above it otherwise. A lane outside start..start+lane−1 is
                        // skipped.
                        if (inOut == 0 ? start > ((tmp - 1) - (j / 2)) :
                            (start + lane - 1) < (tmp + 4 + (j / 2)))
                        {
                            i++;
                        }
                        else
                        {
                            inOutList.Add(inOut == 0 ? ((tmp - 1) - (j / 2)) : (tmp + 4 + (j / 2)));
                        }
                    }
                    else
                    {
                        // Odd j gives the opposite side, at the same distance j/2 from the block.
                        if (inOut == 0 ? (start + lane - 1) < (tmp + 4 + (j / 2)) :
                            start > ((tmp - 1) - (j / 2)))
                        {
                            i++;
                        }
                        else
                        {
                            inOutList.Add(inOut == 0 ? (tmp + 4 + (j / 2)) : ((tmp - 1) - (j / 2)));
                        }
                    }
                }

                // Writes the start lane, lane count and the built lane list to the trace
                // listeners.
                System.Diagnostics.Trace.WriteLine("☆☆開始ﾚｰﾝ：" + start.ToString() + " ﾚｰﾝ数：" + lane.ToString());
                foreach (int output in inOutList)
                {
                    System.Diagnostics.Trace.WriteLine(output.ToString());
                }
                System.Diagnostics.Trace.WriteLine("☆-------------------");

                {
                    int[] tmp1 = MakeRandom(ldo.Count - 4);

                    for (int i = 0; i < (ldo.Count - 4) && i < inOutList.Count; i++)
                    {
                        // The i-th outward lane goes to a randomly chosen entry after the first
                        // four. Entries beyond the length of the list keep LANE 0, and the final
                        // sort puts them first in the local list.
                        ldo[tmp1[i] - 1 + 4].LANE = inOutList[i];
                    }
                }
            }

             
            // ﾚｰﾝ順に
            ldo.Sort((x, y) => x.LANE - y.LANE);
        }
    }
}
