/*
 * Runs result entry for throws and horizontal jumps. It loads each athlete's result and trial rows
 * for the selected group and shows them in a grid that can be narrowed to TOP8 finalists. Edits
 * are written back through ResultRegistration queries. Saving a trial updates the trial row,
 * recomputes the athlete's best mark and stores it on the result row, creating that row first when
 * it is missing. m_List is the shared in-memory copy read by the grid, ranking, CSV, reports and
 * scoreboard packets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;

namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// 電光掲示盤へ送る内容（ファンクションキー F1 〜 F6）
    /// </summary>
    public enum SendType
    {
        /// <summary>競技者（ナンバー、氏名、所属）</summary>
        F1 = 1,
        /// <summary>記録</summary>
        F2 = 2,
        /// <summary>順位</summary>
        F3 = 3,
        /// <summary>記録と順位</summary>
        F4 = 4,
        /// <summary>最高記録</summary>
        F5 = 5,
        /// <summary>消去</summary>
        F6 = 6,
    }

    /// <summary>
    /// プレス出力の種類
    /// </summary>
    public enum PressType
    {
        /// <summary>TOP8 の選出</summary>
        Best8 = 1,
    }

    /// <summary>
    /// 投てき・長さの跳躍 結果登録：CM02300.cs 〜 .4.cs が使うフィールド、コンストラクタと処理。
    /// </summary>
    public partial class CM02300
    {
        #region フィールド

        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        // フィールド電光（TCP）を使うか
        private bool m_deviceFDenko;
        /// <summary>
        /// Athletes read from the extension table by GetYCKyougishaInf. DispMain adds a marker to
        /// the comment of any athlete whose EXTEND8 equals CS_YC_COMMENT.
        /// </summary>
        private List<YC_KyogisyaInfo> m_YC_KyogisyaInfoList = new List<YC_KyogisyaInfo>();
        // 電光掲示盤の電文の開始・終了
        private const byte CS_STX = 0x02;
        /// <summary>
        /// SendDenko wraps every scoreboard message between CS_STX and this byte.
        /// </summary>
        private const byte CS_ETX = 0x03;

        #endregion

        /// <summary>
        /// Builds the designer controls, registers the host menu commands and subscribes to their
        /// calls. It then reads the four abbreviated status comments from the mission settings and
        /// fills the view-mode drop-down.
        /// </summary>
        public CM02300()
        {
            InitializeComponent();

            HostFunctions.Register(
                new PageHostFunction("DETERMINE", "判定", true)
               , new PageHostFunction("DISCUSSION", "検討", true)
               , new PageHostFunction("RELOAD", "再表示", true)
               , new PageHostFunction("READINI", "設定再読込", true)
               , new PageHostFunction("OUTCSV", "CSV出力", true)
               , new PageHostFunction("INCSV", "CSV取込", true)
               , new PageHostFunction("EXCEL", "EXCEL出力", true)
               , new PageHostFunction("PRINT", "帳票印刷", true)
            );
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            // 欠場、記録無し（フィールド）、途中棄権、失格のコメント略
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            m_CommentStr3 = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
            m_CommentStr4 = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;

            // The drop-down starts with only the two fixed views; merged events get more entries
            // later through SetComboBoxItemsForGattaiKyougi.
            this.InitializeComboBoxItem();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The serial devices and the sub scoreboard are closed before the designer
                // components are disposed, and only on the disposing path.
                this.CloseDevice();
                this.CloseSubDenko();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 読込と表示

        /// <summary>
        /// 組の競技者、結果、試技（1 〜 6 回目）を読み込み、TOP8 の状態を決めます。
        /// </summary>
        private void GetMainData()
        {
            // A new list is created on every load, so rows from an earlier group or an earlier
            // read do not carry over.
            this.m_List = new List<CM02300DataUnit>();
            SQL_SEL062e result = ResultRegistration.ExecuteSQL_SEL062e(new SQL_SEL062eParameters()
            {
                TAIKAINO = this.m_Taikaino,
                KYOGINO = this.m_Data.KYOGINO,
                SUBNO = this.m_Data.SUBNO,
                ROUNDNO = this.m_Data.ROUNDNO,
                KUMINO = this.m_Data.KUMINO,
                ROUNDNO_PRE = -1
            });
            foreach (SQL_SEL062eUnit unit in result)
            {
                CM02300DataUnit data = new CM02300DataUnit(unit);
                data.COMMENTRYAKU = this.GetCommentRyaku(unit.RCOMMENT);
                // Every athlete first gets CS_INVALID_SIGINO_MAX empty trial slots numbered from
                // 1. Later code can therefore index SIGILIST by trial number minus one even for
                // attempts not yet made.
                for (int i = 0; i < CS_INVALID_SIGINO_MAX; i++)
                {
                    data.SIGILIST.Add(new CM02300DataUnitSub() { SIGINO = i + 1, KYOGISYANO = unit.KYOGISYANO });
                }
                // Trials are queried per athlete by lane, so one query runs for each result row.
                SQL_SEL062f sigi = ResultRegistration.ExecuteSQL_SEL062f(new SQL_SEL062fParameters()
                {
                    TAIKAINO = this.m_Taikaino,
                    KYOGINO = this.m_Data.KYOGINO,
                    SUBNO = this.m_Data.SUBNO,
                    ROUNDNO = this.m_Data.ROUNDNO,
                    KUMINO = this.m_Data.KUMINO,
                    LANE = unit.LANE
                });
                foreach (SQL_SEL062fUnit sigiUnit in sigi)
                {
                    // Stored trials numbered outside 1 to CS_INVALID_SIGINO_MAX are ignored
                    // instead of indexing past the list.
                    if (1 <= sigiUnit.SIGINO && sigiUnit.SIGINO <= CS_INVALID_SIGINO_MAX)
                    {
                        data.SIGILIST[sigiUnit.SIGINO - 1].SetData(sigiUnit);
                    }
                }
                // 3 回目までの最高記録（TOP8 選出用）
                int best3 = BestIndex(data.SIGILIST, CS_INVALID_SIGINO);
                // When none of the first CS_INVALID_SIGINO trials has a positive mark, the TOP8
                // mark and wind fields are left unchanged.
                if (best3 >= 0)
                {
                    data.TOP8KIROKU3 = data.SIGILIST[best3].KIROKU;
                    data.TOP8KAZE3 = data.SIGILIST[best3].KAZE;
                }
                this.m_List.Add(data);
            }

            // The TOP8 stage follows the stored orders. Any nonzero after-fifth order selects the
            // after-fifth stage; otherwise any nonzero after-third order selects the after-third
            // stage; otherwise the stage is normal. For example, after-third orders 3 and 0 with
            // no after-fifth orders give CS_MODE_TOP8_3.
            this.m_Best8 = CS_MODE_NORMAL;
            if (this.m_List.Exists(n => n.TOP8SIGIJYUN5 != 0))
            {
                this.m_Best8 = CS_MODE_TOP8_5;
            }
            else if (this.m_List.Exists(n => n.TOP8SIGIJYUN3 != 0))
            {
                this.m_Best8 = CS_MODE_TOP8_3;
            }
        }

        /// <summary>
        /// 先頭から count 回の試技のうち最高記録の位置を返します（有効な記録が無ければ -1）。
        /// </summary>
        private static int BestIndex(List<CM02300DataUnitSub> sigiList, int count)
        {
            // -1 means no positive mark was found, and callers test for it before indexing.
            int best = -1;
            for (int i = 0; i < count && i < sigiList.Count; i++)
            {
                // Only positive marks count, so empty (0) and non-positive codes are skipped. The
                // strict greater-than keeps the earliest of equal marks. Example: 7.50, 0, 7.80
                // with count 3 give index 2; 7.80, 7.80 give index 0.
                if (sigiList[i].KIROKU > 0 && (best < 0 || sigiList[i].KIROKU > sigiList[best].KIROKU))
                {
                    best = i;
                }
            }
            return best;
        }

        /// <summary>
        /// 表示状態（通常 / TOP8）に合わせてメイングリッドを作り直します。
        /// </summary>
        private void DispMain()
        {
            // There is nothing to draw before the first load.
            if (this.m_List == null)
            {
                return;
            }
            // With no item selected, the normal view is used.
            ComboxItem view = this.comboBoxViewMode.SelectedItem as ComboxItem;
            bool isTop8 = view != null && view.IsTop8;

            // The grid is rebuilt from m_List each time, so the previous rows and any selection on
            // them are gone.
            this.dataGridMain.Rows.Clear();
            foreach (CM02300DataUnit data in this.m_List)
            {
                if (isTop8)
                {
                    // In a TOP8 view, athletes without an order for the current stage are skipped.
                    // The stage decides whether the after-fifth or the after-third order is
                    // checked.
                    int jyun = (this.m_Best8 == CS_MODE_TOP8_5) ? data.TOP8SIGIJYUN5 : data.TOP8SIGIJYUN3;
                    if (jyun == 0)
                    {
                        continue;
                    }
                }
                // Cells are placed by column position: 0 athlete number (read back by
                // GetSelectedData), 1 lane, 2 bib, 3 name and 4 affiliation. Trials go in columns
                // 5, 6, 7, 9, 10 and 12, TOP8 orders in 8 and 11, and best mark, rank, points and
                // comment in 13 to 16.
                object[] cells = new object[this.dataGridMain.Columns.Count];
                cells[0] = data.KYOGISYANO;
                cells[1] = data.LANE;
                // NUMBER1 and NUMBER2 are joined with no separator, so "A" and 12 give "A12".
                cells[2] = data.NUMBER1 + data.NUMBER2.ToString();
                cells[3] = data.KYOGISYAMEI;
                // The athlete's own affiliation text is used when it is non-empty; otherwise the
                // affiliation name is shown.
                cells[4] = string.IsNullOrEmpty(data.KOJINSYOZOKUTIMEI) ? data.SYOZOKUMEI : data.KOJINSYOZOKUTIMEI;
                // This list must stay in step with the one in ColumnToSigino, which maps a clicked
                // column back to its trial number.
                int[] sigiColumns = { 5, 6, 7, 9, 10, 12 };
                for (int i = 0; i < sigiColumns.Length; i++)
                {
                    cells[sigiColumns[i]] = this.GetKirokuString(data.SIGILIST[i].KIROKU, data.SIGILIST[i].KAZE);
                }
                // Zero means no order and shows an empty cell. Rank and points below follow the
                // same rule for values of zero or less.
                cells[8] = data.TOP8SIGIJYUN3 == 0 ? string.Empty : data.TOP8SIGIJYUN3.ToString();
                cells[11] = data.TOP8SIGIJYUN5 == 0 ? string.Empty : data.TOP8SIGIJYUN5.ToString();
                cells[13] = this.GetKirokuString(data.KIROKU, data.KAZE);
                cells[14] = data.JYUNI > 0 ? data.JYUNI.ToString() : string.Empty;
                cells[15] = data.TOKUTEN > 0 ? data.TOKUTEN.ToString() : string.Empty;
                string comment = data.COMMENTRYAKU;
                if (this.m_YC_KyogisyaInfoList.Exists(n => n.KYOGISYANO == data.KYOGISYANO && n.EXTEND8 == CS_YC_COMMENT))
                {
                    comment += CS_YC_COMMENT_DISP;
                }
                cells[16] = comment;
                this.dataGridMain.Rows.Add(cells);
            }
        }

        /// <summary>
        /// 記録の表示文字列（ファウル、パス、棄権、記録無しは記号）。跳躍で風があれば括弧で付けます。
        /// </summary>
        private string GetKirokuString(decimal kiroku, string kaze)
        {
            // The symbol checks run before the non-positive check, so a symbol code of zero or
            // below still shows its mark rather than an empty cell.
            if (kiroku == CS_FOUL)
            {
                return "×";
            }
            if (kiroku == CS_PASSING)
            {
                return "－";
            }
            if (kiroku == CS_ABSTENTION)
            {
                return "棄権";
            }
            if (kiroku == CS_KIROKU_SHORT)
            {
                return "記録無";
            }
            if (kiroku <= 0)
            {
                return string.Empty;
            }
            // A positive mark is formatted in meters by RecordConverter. Any wind value is then
            // appended in parentheses; for example, wind "+1.2" adds "(+1.2)".
            string text = RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, kiroku);
            if (!string.IsNullOrEmpty(kaze))
            {
                text += "(" + kaze + ")";
            }
            return text;
        }

        /// <summary>
        /// カンマ区切りのコメント番号をカンマ区切りのコメント略称にします。
        /// </summary>
        private string GetCommentRyaku(string commentNo)
        {
            // The comment master is read on first use and cached in m_DataSEL060a for every later
            // call.
            if (this.m_DataSEL060a == null)
            {
                this.m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();
            }
            List<string> result = new List<string>();
            // The text is split on the first character of CS_SPLITTER_COMMA. A null input becomes
            // one empty piece that fails parsing, so the result is an empty string.
            foreach (string piece in (commentNo ?? string.Empty).Split(CS_SPLITTER_COMMA[0]))
            {
                int no;
                if (!int.TryParse(piece, out no))
                {
                    continue;
                }
                // Pieces that are not numbers, or numbers not found in the master, are dropped.
                // For example, "1,x,3" yields only the abbreviations for 1 and 3.
                SQL_SEL060aUnit comment = Array.Find(this.m_DataSEL060a.Items, n => n.COMMENTNO == no);
                if (comment != null)
                {
                    result.Add(comment.COMMENTRYAKU);
                }
            }
            return string.Join(CS_SPLITTER_COMMA, result.ToArray());
        }

        /// <summary>
        /// コメントマスタからコメント略に当たるコメント（番号、略、名称）を探します。無ければ null。
        /// </summary>
        private string[] GetCommentInfo(string commentRyaku)
        {
            if (this.m_DataSEL060a == null)
            {
                this.m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();
            }
            // Matching is by exact abbreviation. The returned array holds the number, abbreviation
            // and full name in that order.
            SQL_SEL060aUnit comment = Array.Find(this.m_DataSEL060a.Items, n => n.COMMENTRYAKU == commentRyaku);
            if (comment == null)
            {
                return null;
            }
            return new string[] { comment.COMMENTNO.ToString(), comment.COMMENTRYAKU, comment.COMMENTMEI };
        }

        /// <summary>
        /// 歴代記録欄に先頭から CS_DISP_REKIDAIKIROKU_COUNT 件を表示します。無ければ欄を隠します。
        /// </summary>
        private void DispRekidaiKirokuInf()
        {
            List<string> lines = new List<string>();
            List<CM02600DataUnit> list = new List<CM02600DataUnit>();
            // The base list comes first and each extra list follows in order, so entries from
            // m_RekidaiList take the limited lines first.
            if (this.m_RekidaiList != null)
            {
                list.AddRange(this.m_RekidaiList);
            }
            if (this.m_RekidaiListEx != null)
            {
                foreach (SetRekidaiKirokuData ex in this.m_RekidaiListEx)
                {
                    list.AddRange(ex.REKIDAILIST);
                }
            }
            foreach (CM02600DataUnit rekidai in list)
            {
                if (lines.Count >= CS_DISP_REKIDAIKIROKU_COUNT)
                {
                    break;
                }
                // Each line is the mark, name and affiliation separated by spaces, trimmed so that
                // empty trailing fields leave no spaces. No wind is shown.
                lines.Add(string.Format("{0} {1} {2}", this.GetKirokuString(rekidai.KIROKU, string.Empty), rekidai.SENSYUMEI, rekidai.SYOZOKUMEI).Trim());
            }
            this.lblRekidaiInf.Text = string.Join(Environment.NewLine, lines.ToArray());
            // The title and body are hidden together when there are no lines.
            this.lblRekidaiInf.Visible = lines.Count > 0;
            this.lblRekidaiInf_Title.Visible = lines.Count > 0;
        }

        /// <summary>
        /// 参加競技の自己ベスト・シーズンベストを読み込みます（設定 [PbSb] UsePbSb が 1 のとき使う）。
        /// </summary>
        private void GetSankaKyougiInf()
        {
            // Any value other than "1", including an empty one, turns PB/SB use off.
            this.m_blnIsUsePBSB = PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value == "1";
            SQL_SELb722 result = ResultRegistration.ExecuteSQL_SELb722(new SQL_SELb722Parameters()
            {
                TAIKAINO = this.m_Taikaino,
                KYOGINO = this.m_Data.KYOGINO
            });
            this.m_SankaKyogugiExteInf = new List<SQL_SELb722Unit>(result.Items);
        }

        /// <summary>
        /// YC の競技者（競技者拡張の EXTEND8）を読み込みます。
        /// </summary>
        private void GetYCKyougishaInf()
        {
            // The list is cleared first so that a reload does not add duplicate athletes.
            m_YC_KyogisyaInfoList.Clear();
            SQL_SELb782 result = ResultRegistration.ExecuteSQL_SELb782(new SQL_SELb782Parameters() { TAIKAINO = this.m_Taikaino });
            foreach (SQL_SELb782Unit row in result)
            {
                m_YC_KyogisyaInfoList.Add(new YC_KyogisyaInfo() { KYOGISYANO = row.KYOGISYANO, EXTEND8 = row.EXTEND8 });
            }
        }

        /// <summary>
        /// 合体競技（受け渡しの GATTAIFLG が 2）か。
        /// </summary>
        private bool IsGattaiKyougi()
        {
            // Returns false while no data has been handed over.
            return this.m_Data != null && this.m_Data.GATTAIFLG == 2;
        }

        /// <summary>
        /// 小学生の混成競技（試技は 2 回まで）なら 3 回目の列を隠します。
        /// </summary>
        private void SetShougakuseiCombinedMode()
        {
            // Both conditions must hold: the event class is the mixed code, and the event name
            // contains "小学". A null name is treated as empty.
            this.m_blnIsShougakuseiCombineKyougi =
                this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code
                && (this.m_Data.KYOGIMEI ?? string.Empty).Contains("小学");
            this.dataGridMain.Columns["colSigi3"].Visible = !this.m_blnIsShougakuseiCombineKyougi;
        }

        /// <summary>
        /// 表示状態のドロップダウンを「通常」「TOP8」にします。
        /// </summary>
        private void InitializeComboBoxItem()
        {
            // Works before m_Data is set by using 0 for both the event and the group.
            int kyogino = this.m_Data == null ? 0 : this.m_Data.KYOGINO;
            int kumino = this.m_Data == null ? 0 : this.m_Data.KUMINO;
            this.comboBoxViewMode.Items.Clear();
            // Entry order matters, because ReloadForKyougiGattai selects index
            // CS_DISP_MODE_DEFAULT after rebuilding the list.
            this.comboBoxViewMode.Items.Add(new ComboxItem("通常", kyogino, kumino, CS_DISP_MODE_DEFAULT, false));
            this.comboBoxViewMode.Items.Add(new ComboxItem("TOP8", kyogino, kumino, 0, true));
        }

        /// <summary>
        /// 合体競技では「通常」「TOP8」に続けて、合体された競技ごとの TOP8（内訳）を加えます。
        /// </summary>
        private void SetComboBoxItemsForGattaiKyougi()
        {
            // Starts again from the two base entries, so repeated calls do not stack up extra
            // items.
            this.InitializeComboBoxItem();
            SQL_SEL0641 gattai = ResultRegistration.ExecuteSQL_SEL0641(new SQL_SEL0641Parameters()
            {
                TAIKAINO = this.m_Taikaino,
                GATTAINO = this.m_Data.KYOGINO
            });
            // Entries for the merged events are numbered 1, 2, ... in query order.
            int value = 1;
            foreach (SQL_SEL0641Unit unit in gattai)
            {
                this.comboBoxViewMode.Items.Add(new ComboxItem("TOP8(" + unit.KYOGIMEI + ")", unit.KYOGINO, this.m_Data.KUMINO, value++, true));
            }
        }

        /// <summary>
        /// TOP8 の状態に合わせて入力パネルを切り替えます。
        /// </summary>
        private void SetContorlAfterTop8Senshutsu()
        {
            // Exactly one panel is visible when m_Best8 is one of the three modes. The TOP8 order
            // columns are hidden in every mode.
            this.panelNormal.Visible = this.m_Best8 == CS_MODE_NORMAL;
            this.panelTop8_3.Visible = this.m_Best8 == CS_MODE_TOP8_3;
            this.panelTop8_5.Visible = this.m_Best8 == CS_MODE_TOP8_5;
            this.dataGridMain.Columns["colTop8_3"].Visible = false;
            this.dataGridMain.Columns["colTop8_5"].Visible = false;
        }

        /// <summary>
        /// 読み直して再表示します（gattai が true なら合体競技の表示状態も作り直します）。
        /// </summary>
        private void ReloadForKyougiGattai(bool gattai)
        {
            if (this.m_Data == null)
            {
                return;
            }
            // The drop-down is rebuilt only when requested and the event is merged; a plain reload
            // keeps the user's current view.
            if (gattai && this.m_blnIsGattaiKyougi)
            {
                this.SetComboBoxItemsForGattaiKyougi();
                this.comboBoxViewMode.SelectedIndex = CS_DISP_MODE_DEFAULT;
            }
            // Data must be loaded first, because the panels depend on m_Best8 and DispMain reads
            // m_List and the YC list.
            this.GetMainData();
            this.GetYCKyougishaInf();
            this.SetContorlAfterTop8Senshutsu();
            this.DispMain();
        }

        /// <summary>
        /// 順位の昇順（順位の無い者は後ろ）。
        /// </summary>
        private int CompareJyuniAsc(CM02300DataUnit data1, CM02300DataUnit data2)
        {
            // An athlete with no rank compares as int.MaxValue. Ranks 2, 0, 1 therefore sort as 1,
            // 2 and then the unranked athlete, and two unranked athletes compare as equal.
            int jyuni1 = data1.JYUNI > 0 ? data1.JYUNI : int.MaxValue;
            int jyuni2 = data2.JYUNI > 0 ? data2.JYUNI : int.MaxValue;
            return jyuni1.CompareTo(jyuni2);
        }

        #endregion

        #region 記録の登録

        /// <summary>選択中の行の競技者データ（無ければ null）。</summary>
        private CM02300DataUnit GetSelectedData()
        {
            // Only the first selected cell counts, even when several are selected.
            if (this.m_List == null || this.dataGridMain.SelectedCells.Count == 0)
            {
                return null;
            }
            // Column 0 holds the athlete number written by DispMain. The athlete is found in
            // m_List by that number rather than by grid row index.
            object no = this.dataGridMain.Rows[this.dataGridMain.SelectedCells[0].RowIndex].Cells[0].Value;
            return this.m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(no));
        }

        /// <summary>グリッドの列番号を試技番号（1 〜 6）にします。試技の列でなければ 0。</summary>
        private static int ColumnToSigino(int columnIndex)
        {
            // Array.IndexOf returns -1 for a non-trial column, which becomes 0. Column 9, for
            // example, is at index 3 and so maps to trial 4.
            int index = Array.IndexOf(new int[] { 5, 6, 7, 9, 10, 12 }, columnIndex);
            return index + 1;
        }

        /// <summary>
        /// Uses reflection to fill the shared key (meet, event, sub number, round, group, lane) on
        /// any parameter object, so one helper serves every query here. Each such property that the
        /// type has must accept an int.
        /// </summary>
        private T ResultKey<T>(T parameters, int lane) where T : class
        {
            foreach (string name in new string[] { "TAIKAINO", "KYOGINO", "SUBNO", "ROUNDNO", "KUMINO", "LANE" })
            {
                int value = name == "TAIKAINO" ? this.m_Taikaino : name == "KYOGINO" ? this.m_Data.KYOGINO
                    : name == "SUBNO" ? this.m_Data.SUBNO : name == "ROUNDNO" ? this.m_Data.ROUNDNO
                    : name == "KUMINO" ? this.m_Data.KUMINO : lane;
                var property = typeof(T).GetProperty(name);
                // Properties the type lacks are skipped, which is how a group-level query such as
                // the one in UpdateKyogiFlg can take the same key.
                if (property != null)
                {
                    property.SetValue(parameters, value, null);
                }
            }
            return parameters;
        }

        /// <summary>
        /// 結果の行が無ければ作ります。
        /// </summary>
        private void EnsureResult(int lane)
        {
            SQL_SEL0621 count = ResultRegistration.ExecuteSQL_SEL0621(ResultKey(new SQL_SEL0621Parameters(), lane));
            // An empty result set and a count of 0 both mean the result row is missing. The insert
            // then adds a row whose comment, reference mark and extension fields are empty.
            if (count.Items.Length == 0 || count.Items[0].COUNT == 0)
            {
                ResultRegistration.ExecuteSQL_INS0606(ResultKey(new SQL_INS0606Parameters()
                {
                    RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, EXTEND1 = string.Empty, EXTEND2 = string.Empty,
                    EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty
                }, lane));
            }
        }

        /// <summary>
        /// 試技の記録と風を登録し、結果の最高記録を更新します。
        /// </summary>
        private void SaveSigi(CM02300DataUnit data, int sigino, decimal kiroku, string kaze)
        {
            // The trial row, the in-memory copy and the best mark on the result row are all
            // updated inside one transaction scope and committed at the end.
            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                SQL_UPD0616Parameters upd = ResultKey(new SQL_UPD0616Parameters(), data.LANE);
                upd.SIGINO = sigino;
                upd.KIROKU = kiroku;
                upd.EXTEND1 = kaze ?? string.Empty;
                // An update that affects no rows means the trial was never stored, so it is
                // inserted instead, with extension fields 2 and 3 left empty.
                if (ResultRegistration.ExecuteSQL_UPD0616(upd) == 0)
                {
                    SQL_INS0602Parameters ins = ResultKey(new SQL_INS0602Parameters(), data.LANE);
                    ins.SIGINO = sigino;
                    ins.KIROKU = kiroku;
                    ins.EXTEND1 = kaze ?? string.Empty;
                    ins.EXTEND2 = string.Empty;
                    ins.EXTEND3 = string.Empty;
                    ResultRegistration.ExecuteSQL_INS0602(ins);
                }
                // The in-memory trial is changed before the best mark is recomputed, so the new
                // mark is included. Trial number n is stored at index n - 1.
                data.SIGILIST[sigino - 1].KIROKU = kiroku;
                data.SIGILIST[sigino - 1].KAZE = kaze ?? string.Empty;

                // The best mark is taken across all trial slots. With no positive mark left, the
                // athlete's best becomes 0 with empty wind, for example after deleting the only
                // mark.
                int best = BestIndex(data.SIGILIST, data.SIGILIST.Count);
                data.KIROKU = best < 0 ? 0 : data.SIGILIST[best].KIROKU;
                data.KAZE = best < 0 ? string.Empty : data.SIGILIST[best].KAZE;
                // The result row must exist before UPD0632 can write the best mark into it.
                this.EnsureResult(data.LANE);
                SQL_UPD0632Parameters result = ResultKey(new SQL_UPD0632Parameters(), data.LANE);
                result.KIROKU = data.KIROKU;
                result.EXTEND1 = data.KAZE;
                ResultRegistration.ExecuteSQL_UPD0632(result);
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// 選択中の試技のセルに記録（記号の値）を入れます。
        /// </summary>
        private void SetSelectedSigi(decimal kiroku)
        {
            CM02300DataUnit data = this.GetSelectedData();
            if (data == null)
            {
                return;
            }
            // Only the first selected cell decides the trial. Any other column shows a warning and
            // nothing is saved.
            int sigino = ColumnToSigino(this.dataGridMain.SelectedCells[0].ColumnIndex);
            if (sigino == 0)
            {
                PrimaryGears.ShowWarning("CM02300_MSG00", "試技の欄を選択してください");
                return;
            }
            // A symbol entry clears any wind value stored for that trial.
            this.SaveSigi(data, sigino, kiroku, string.Empty);
            this.DispMain();
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            // Exceptions are caught and sent to the trace log, so the click handler does not
            // rethrow; the other handlers here do the same.
            try
            {
                this.SetSelectedSigi(CS_PASSING);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void btnKiken_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetSelectedSigi(CS_ABSTENTION);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 削除できるセルか（記録のある試技のセル）。
        /// </summary>
        private bool IsDeleteKirokuExec(DataGridViewCell cell)
        {
            int sigino = ColumnToSigino(cell.ColumnIndex);
            if (sigino == 0 || this.m_List == null)
            {
                return false;
            }
            object no = this.dataGridMain.Rows[cell.RowIndex].Cells[0].Value;
            CM02300DataUnit data = this.m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(no));
            // Any nonzero mark can be deleted, symbol codes included; empty slots cannot.
            return data != null && data.SIGILIST[sigino - 1].KIROKU != 0;
        }

        /// <summary>
        /// 選択中のセルの試技の記録を消します。
        /// </summary>
        private void SelectedDeleteKiroku()
        {
            // All selected cells are checked first and then deleted, so the grid is rebuilt once
            // after the last save. Each deletion is committed in its own transaction.
            List<DataGridViewCell> cells = new List<DataGridViewCell>();
            foreach (DataGridViewCell cell in this.dataGridMain.SelectedCells)
            {
                if (this.IsDeleteKirokuExec(cell))
                {
                    cells.Add(cell);
                }
            }
            foreach (DataGridViewCell cell in cells)
            {
                object no = this.dataGridMain.Rows[cell.RowIndex].Cells[0].Value;
                CM02300DataUnit data = this.m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(no));
                // A deletion stores 0 with empty wind, which SaveSigi treats as no mark when it
                // recomputes the best.
                this.SaveSigi(data, ColumnToSigino(cell.ColumnIndex), 0, string.Empty);
            }
            this.DispMain();
        }

        private void OnClickButtonDeleteKiroku(object sender, EventArgs e)
        {
            try
            {
                if (PrimaryGears.ShowQuestion("CM02300_MSG01", "選択した記録を削除しますか？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.SelectedDeleteKiroku();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 試技の記録を比べます（最高記録、次に 2 番目の記録、... の降順）。
        /// </summary>
        private static int CompareKiroku(CM02300DataUnit data1, CM02300DataUnit data2)
        {
            // Non-positive marks count as 0, and each list is sorted from largest down, so
            // athletes are compared mark by mark starting from their best. Example: A has 8.10 and
            // 7.90, B has 8.10 and 8.00; the best marks tie and the second marks put B ahead.
            List<decimal> list1 = data1.SIGILIST.ConvertAll(n => n.KIROKU > 0 ? n.KIROKU : 0);
            List<decimal> list2 = data2.SIGILIST.ConvertAll(n => n.KIROKU > 0 ? n.KIROKU : 0);
            list1.Sort((a, b) => b.CompareTo(a));
            list2.Sort((a, b) => b.CompareTo(a));
            for (int i = 0; i < Math.Min(list1.Count, list2.Count); i++)
            {
                // Comparing list2 against list1 reverses the order, so the better athlete sorts
                // first. Lists of unequal length are compared only over the shorter length.
                int result = list2[i].CompareTo(list1[i]);
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }

        /// <summary>
        /// 記録から順位を振り直します。記録の無い者（欠場を含む）は順位無し、同記録は同順位です。
        /// </summary>
        private void btnJyuniFurinaoshi_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_List == null)
                {
                    return;
                }
                // Only athletes with a positive best mark are ranked; all others get rank 0.
                List<CM02300DataUnit> ranked = this.m_List.FindAll(n => n.KIROKU > 0);
                ranked.Sort(CompareKiroku);
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    foreach (CM02300DataUnit data in this.m_List)
                    {
                        int index = ranked.IndexOf(data);
                        if (index < 0)
                        {
                            data.JYUNI = 0;
                        }
                        else if (index > 0 && CompareKiroku(ranked[index - 1], data) == 0)
                        {
                            // A tie with the previous ranked athlete takes that athlete's JYUNI
                            // value. Otherwise the rank is position plus one; for example, the
                            // athlete after two tied leaders gets 3.
                            data.JYUNI = ranked[index - 1].JYUNI;
                        }
                        else
                        {
                            data.JYUNI = index + 1;
                        }
                    }
                    // A rank is written for every athlete, including 0 for the unranked, after
                    // making sure each result row exists.
                    foreach (CM02300DataUnit data in this.m_List)
                    {
                        this.EnsureResult(data.LANE);
                        SQL_UPD0605Parameters upd = ResultKey(new SQL_UPD0605Parameters(), data.LANE);
                        upd.JYUNI = data.JYUNI;
                        ResultRegistration.ExecuteSQL_UPD0605(upd);
                    }
                    DataAccessClient.Commit();
                }
                this.DispMain();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>TOP8（3 回目の後）の試技順を更新し、更新した行数を返します。</summary>
        private int UpdateTop8_3Sigijun(int lane, int sigijun)
        {
            SQL_UPD0630Parameters p = ResultKey(new SQL_UPD0630Parameters(), lane);
            // The order is stored as text in the result's EXTEND2 field. The after-fifth order
            // below uses EXTEND5 instead.
            p.EXTEND2 = sigijun.ToString();
            return ResultRegistration.ExecuteSQL_UPD0630(p);
        }

        /// <summary>結果の行が無いレーンに TOP8（3 回目の後）の試技順を持つ結果を作ります。</summary>
        private int InsertResultTop8_3Sigijun(int lane, int sigijun)
        {
            // Creates the result row with the order already in EXTEND2 and every other text field
            // empty.
            return ResultRegistration.ExecuteSQL_INS0606(ResultKey(new SQL_INS0606Parameters()
            {
                RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, EXTEND1 = string.Empty, EXTEND2 = sigijun.ToString(),
                EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty
            }, lane));
        }

        /// <summary>TOP8（5 回目の後）の試技順を更新し、更新した行数を返します。</summary>
        private int UpdateTop8_5Sigijun(int lane, int sigijun)
        {
            SQL_UPD0631Parameters p = ResultKey(new SQL_UPD0631Parameters(), lane);
            p.EXTEND5 = sigijun.ToString();
            return ResultRegistration.ExecuteSQL_UPD0631(p);
        }

        /// <summary>組の競技状態を更新します。</summary>
        private int UpdateKyogiFlg(int kyogiflg)
        {
            // Lane 0 is set only if this parameter type has a LANE property.
            SQL_UPD0627Parameters p = ResultKey(new SQL_UPD0627Parameters(), 0);
            p.KYOGIFLG = kyogiflg;
            return ResultRegistration.ExecuteSQL_UPD0627(p);
        }

        /// <summary>
        /// TOP8（5 回目の後）の選出を解除します。
        /// </summary>
        private void OnClickButtonTop8_5Release(object sender, EventArgs e)
        {
            try
            {
                // Release is refused as soon as any athlete has a nonzero sixth trial (index 5),
                // symbol codes included.
                for (int i = 0; i < m_List.Count; i++)
                {
                    if (m_List[i].SIGILIST[5].KIROKU != 0)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG00", "試技6回目の記録が登録されているため解除できません");
                        return;
                    }
                }
                // Every athlete's after-fifth order is cleared in memory and stored as 0, then all
                // are committed together.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        m_List[i].TOP8SIGIJYUN5 = 0;
                        UpdateTop8_5Sigijun(m_List[i].LANE, 0);
                    }
                    DataAccessClient.Commit();
                }
                // The stage falls back to after-third, and the view-mode change handler is then
                // run again for the current drop-down.
                m_Best8 = CS_MODE_TOP8_3;
                this.SetContorlAfterTop8Senshutsu();
                OnSelectedIndexChangedComboBoxViewMode(comboBoxViewMode, new EventArgs());
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 判定：順位を振り直して組を確定（競技終了）にします。
        /// </summary>
        private void OnClickDetermine()
        {
            // Ranks are refreshed first, in their own transaction. That handler logs its own
            // exceptions, so the completed state is written next in either case.
            this.btnJyuniFurinaoshi_Click(this.btnJyuniFurinaoshi, EventArgs.Empty);
            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code);
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// 検討：組を検討中にします。
        /// </summary>
        private void OnClickDiscussion()
        {
            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                DataAccessClient.Commit();
            }
        }

        /// <summary>
        /// プレス出力（プレスの書き出しを監視しているときだけ）。
        /// </summary>
        private void ExecutePress(PressType type, int kumino)
        {
            // Output runs only while press writing is being observed; the throw record sheet is
            // then produced as EXCEL.
            if (!PrimaryGears.IsUnderObservationForPressWriting)
            {
                return;
            }
            this.ChohyoToteki(BaseInfo.prFlgItem.EXCEL, false, false);
        }

        #endregion

        #region ダイアログ

        /// <summary>
        /// 選択中の競技者を渡してダイアログを開き、OK なら読み直します。
        /// </summary>
        private void ShowDialogForSelected(string pageId)
        {
            // Nothing opens unless an athlete row is selected.
            CM02300DataUnit data = this.GetSelectedData();
            if (data == null)
            {
                return;
            }
            // Values are passed under fixed keys in the target page's volatile shared data. SIGINO
            // is 0 when the selected cell is not a trial column.
            SharedData shared = PrimaryGears.GetSharedData(pageId);
            shared.Volatilly.SetValue("DATA", this.m_Data);
            shared.Volatilly.SetValue("TAIKAINO", this.m_Taikaino);
            shared.Volatilly.SetValue("UNIT", data);
            shared.Volatilly.SetValue("SIGINO", ColumnToSigino(this.dataGridMain.SelectedCells[0].ColumnIndex));
            // On OK the data is reloaded, but the view drop-down is kept as it is.
            if (PrimaryGears.ShowDialog(pageId) == DialogResult.OK)
            {
                this.ReloadForKyougiGattai(false);
            }
        }

        private void OnClickButtonEditKiroku(object sender, EventArgs e)
        {
            try { this.ShowDialogForSelected("CM02400"); }
            catch (Exception ex) { LogSender.SendTraceLog(TraceType.Error, ex); }
        }

        private void OnClickButtonEditJyuni(object sender, EventArgs e)
        {
            try { this.ShowDialogForSelected("CM02500"); }
            catch (Exception ex) { LogSender.SendTraceLog(TraceType.Error, ex); }
        }

        private void OnClickButtonEditPoint(object sender, EventArgs e)
        {
            try { this.ShowDialogForSelected("CM02700"); }
            catch (Exception ex) { LogSender.SendTraceLog(TraceType.Error, ex); }
        }

        private void OnClickButtonInputComment(object sender, EventArgs e)
        {
            try { this.ShowDialogForSelected("CM01900"); }
            catch (Exception ex) { LogSender.SendTraceLog(TraceType.Error, ex); }
        }

        private void OnClickButtonRollCall(object sender, EventArgs e)
        {
            try { this.ShowDialogForSelected("CM01300"); }
            catch (Exception ex) { LogSender.SendTraceLog(TraceType.Error, ex); }
        }

        /// <summary>
        /// Opens CM02601 for the selected athlete through the same shared-data path.
        /// </summary>
        private void ShowDialogKyougisha()
        {
            this.ShowDialogForSelected("CM02601");
        }

        /// <summary>
        /// 歴代記録ダイアログ（CM02600）。
        /// </summary>
        private void OnClickButtonRekidai(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the same combined list that DispRekidaiKirokuInf builds, without
                // that method's line limit.
                List<CM02600DataUnit> list = new List<CM02600DataUnit>();
                if (this.m_RekidaiList != null)
                {
                    list.AddRange(this.m_RekidaiList);
                }
                if (this.m_RekidaiListEx != null)
                {
                    foreach (SetRekidaiKirokuData ex in this.m_RekidaiListEx)
                    {
                        list.AddRange(ex.REKIDAILIST);
                    }
                }
                SharedData shared = PrimaryGears.GetSharedData("CM02600");
                shared.Volatilly.SetValue("LIST", list);
                shared.Volatilly.SetValue("KIROKUKUBUN", this.m_Data.KIROKUKUBUN);
                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region CSV と帳票

        /// <summary>
        /// CSV の 1 行：レーン、競技者番号、1 〜 6 回目の記録と風（Shift-JIS）。
        /// </summary>
        private void WriteCsv(string path)
        {
            // Overwrites any existing file and writes it in code page 932.
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.GetEncoding(932)))
            {
                foreach (CM02300DataUnit data in this.m_List)
                {
                    // Each line holds the lane and athlete number, then a mark and wind pair for
                    // every trial slot, joined by CS_SPLITTER_COMMA with no quoting.
                    List<string> items = new List<string>() { data.LANE.ToString(), data.KYOGISYANO.ToString() };
                    foreach (CM02300DataUnitSub sigi in data.SIGILIST)
                    {
                        items.Add(sigi.KIROKU.ToString());
                        items.Add(sigi.KAZE);
                    }
                    writer.WriteLine(string.Join(CS_SPLITTER_COMMA, items.ToArray()));
                }
            }
        }

        /// <summary>
        /// WriteCsv の形式の CSV を読み、記録の変わった試技を登録します。
        /// </summary>
        private void ReadCsv(string path)
        {
            foreach (string line in File.ReadAllLines(path, Encoding.GetEncoding(932)))
            {
                string[] items = line.Split(CS_SPLITTER_COMMA[0]);
                int lane;
                // Lines with fewer than two fields or a non-numeric lane are skipped.
                if (items.Length < 2 || !int.TryParse(items[0], out lane))
                {
                    continue;
                }
                // Athletes are matched by lane; the athlete number in the second field is not used
                // for matching.
                CM02300DataUnit data = this.m_List.Find(n => n.LANE == lane);
                if (data == null)
                {
                    continue;
                }
                // Trial i reads its mark from field 2 + 2i and its wind from field 3 + 2i. A pair
                // is read only when its wind field exists, so a line with 7 fields updates trials
                // 1 and 2 only.
                for (int i = 0; i < CS_INVALID_SIGINO_MAX && 3 + i * 2 < items.Length; i++)
                {
                    decimal kiroku;
                    // A trial is saved only when its mark parses and either the mark or the wind
                    // differs from memory, so importing an unchanged file writes nothing. Each
                    // save is its own transaction.
                    if (decimal.TryParse(items[2 + i * 2], out kiroku)
                        && (kiroku != data.SIGILIST[i].KIROKU || items[3 + i * 2] != (data.SIGILIST[i].KAZE ?? string.Empty)))
                    {
                        this.SaveSigi(data, i + 1, kiroku, items[3 + i * 2]);
                    }
                }
            }
        }

        private void OnClickButtonOutputCSV()
        {
            // The default file name carries the event and group numbers; for example, event 12,
            // group 2 gives CM02300_12_2.csv.
            using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "CSV|*.csv", FileName = string.Format("CM02300_{0}_{1}.csv", this.m_Data.KYOGINO, this.m_Data.KUMINO) })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.WriteCsv(dialog.FileName);
                }
            }
        }

        private void OnClickButtonInputCSV()
        {
            using (OpenFileDialog dialog = new OpenFileDialog() { Filter = "CSV|*.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.ReadCsv(dialog.FileName);
                    // The grid is redrawn because ReadCsv updates only m_List and the database.
                    this.DispMain();
                }
            }
        }

        /// <summary>
        /// 帳票（混成は跳躍 / 投てきの構成記録用紙、それ以外は記録用紙）を出力します。
        /// </summary>
        private void OutputChohyo(BaseInfo.prFlgItem flg)
        {
            // Mixed events choose the jump or throw combined sheet by their sub-event class. Every
            // other event uses the throw record sheet.
            if (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
            {
                if (this.m_Data.SUBSYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code)
                {
                    this.ChohyoKonseiTyoyaku(flg, false, true);
                }
                else
                {
                    this.ChohyoKonseiToteki(flg, false, true);
                }
            }
            else
            {
                this.ChohyoToteki(flg, false, true);
            }
        }

        private void OnClickButtonExcel()
        {
            this.OutputChohyo(BaseInfo.prFlgItem.EXCEL);
        }

        private void OnClickButtonPrint()
        {
            this.OutputChohyo(BaseInfo.prFlgItem.prFlgPrint);
        }

        /// <summary>
        /// 構成記録帳票用のDATASET作成処理・投擲（跳躍の帳票から風を除いたもの）
        /// </summary>
        private DataSet CreateDataSetKonseiToteki()
        {
            DataSet dataSet = new DataSet();
            DataTable dataTablePlayer = this.CreateDataTableKonseiToteki();
            foreach (CM02300DataUnit data in this.m_List)
            {
                int jyuni = data.JYUNI;
                // An absent athlete gets int.MaxValue as rank in the report table.
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                // Points stay blank unless the athlete has a positive mark or positive points.
                string tokuten = (data.KIROKU > 0 || data.TOKUTEN > 0) ? data.TOKUTEN.ToString() : string.Empty;
                // The value order must match the columns of CreateDataTableKonseiToteki one for
                // one.
                dataTablePlayer.Rows.Add(new object[] { m_Data.KUMINO, jyuni, data.LANE, data.NUMBER1 + data.NUMBER2.ToString(),
                    data.KYOGISYAMEI, data.GAKUNEN, data.SEINEN, data.KYOGISYAKANA, data.KOJINSYOZOKUTIMEI, data.SYOZOKUMEI,
                    data.KIROKU, m_Data.SUBSYUMOKUKUBUN, m_Data.SUBKIROKUKUBUN, tokuten, data.COMMENT, data.SYOZOKUKANA });
            }
            dataSet.Tables.Add(dataTablePlayer);
            DataTable dataTableSigi = this.CreateDataTableTotekiSigiPreliminary();
            foreach (CM02300DataUnit data in this.m_List)
            {
                // Only the first three trials go into the Sigi table, one row per trial per
                // athlete.
                for (int intJ = 0; intJ < 3; intJ++)
                {
                    dataTableSigi.Rows.Add(new object[] { m_Data.ROUNDMEI, data.LANE, data.SIGILIST[intJ].SIGINO, data.SIGILIST[intJ].KIROKU });
                }
            }
            dataSet.Tables.Add(dataTableSigi);
            return dataSet;
        }

        private static DataTable CreateTable(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
            {
                // Every column is typed object, so the tables accept whatever values the row
                // arrays carry.
                table.Columns.Add(column, typeof(object));
            }
            return table;
        }

        private DataTable CreateDataTableTyoyakuPreliminary()
        {
            return CreateTable("Player", "KUMINO", "JYUNI", "LANE", "NUMBER", "KYOGISYAMEI", "GAKUNEN", "SEINEN", "KYOGISYAKANA",
                "KOJINSYOZOKUTIMEI", "SYOZOKUMEI", "KIROKU", "KAZE", "SYUMOKUKUBUN", "KIROKUKUBUN", "RESERVE", "TUKAKIROKU", "PLUS",
                "COMMENT", "SYOZOKUKANA");
        }

        private DataTable CreateDataTableTyoyakuSigiPreliminary()
        {
            return CreateTable("Sigi", "ROUNDMEI", "LANE", "SIGINO", "KIROKU", "KAZE");
        }

        private DataTable CreateDataTableTyoyaku()
        {
            return CreateTable("Player", "ROUNDMEI", "KUMINO", "JYUNI", "LANE", "NUMBER", "KYOGISYAMEI", "GAKUNEN", "SEINEN",
                "KYOGISYAKANA", "KOJINSYOZOKUTIMEI", "SYOZOKUMEI", "PREKIROKU", "TOP8KIROKU3", "TOP8KAZE3", "TOP8SIGIJYUN3",
                "TOP8KIROKU5", "TOP8KAZE5", "TOP8SIGIJYUN5", "SYUMOKUKUBUN", "KIROKUKUBUN", "KIROKU", "KAZE", "COMMENT", "SYOZOKUKANA");
        }

        private DataTable CreateDataTableTyoyakuSigi()
        {
            return CreateTable("Sigi", "LANE", "SIGINO", "KIROKU", "KAZE");
        }

        private DataTable CreateDataTableTotekiPreliminary()
        {
            return CreateTable("Player", "KUMINO", "JYUNI", "LANE", "NUMBER", "KYOGISYAMEI", "GAKUNEN", "SEINEN", "KYOGISYAKANA",
                "KOJINSYOZOKUTIMEI", "SYOZOKUMEI", "KIROKU", "SYUMOKUKUBUN", "KIROKUKUBUN", "TUKAKIROKU", "PLUS", "COMMENT", "SYOZOKUKANA");
        }

        private DataTable CreateDataTableTotekiSigiPreliminary()
        {
            return CreateTable("Sigi", "ROUNDMEI", "LANE", "SIGINO", "KIROKU");
        }

        private DataTable CreateDataTableToteki()
        {
            return CreateTable("Player", "ROUNDMEI", "KUMINO", "JYUNI", "LANE", "NUMBER", "KYOGISYAMEI", "GAKUNEN", "SEINEN",
                "KYOGISYAKANA", "KOJINSYOZOKUTIMEI", "SYOZOKUMEI", "PREKIROKU", "TOP8KIROKU3", "TOP8SIGIJYUN3", "TOP8KIROKU5",
                "TOP8SIGIJYUN5", "SYUMOKUKUBUN", "KIROKUKUBUN", "KIROKU", "COMMENT", "SYOZOKUKANA");
        }

        private DataTable CreateDataTableTotekiSigi()
        {
            return CreateTable("Sigi", "LANE", "SIGINO", "KIROKU");
        }

        private DataTable CreateDataTableKonseiTyoyaku()
        {
            return CreateTable("Player", "KUMINO", "JYUNI", "LANE", "NUMBER", "KYOGISYAMEI", "GAKUNEN", "SEINEN", "KYOGISYAKANA",
                "KOJINSYOZOKUTIMEI", "SYOZOKUMEI", "KIROKU", "KAZE", "SUBSYUMOKUKUBUN", "SUBKIROKUKUBUN", "TOKUTEN", "COMMENT",
                "SYOZOKUKANA");
        }

        private DataTable CreateDataTableKonseiToteki()
        {
            return CreateTable("Player", "KUMINO", "JYUNI", "LANE", "NUMBER", "KYOGISYAMEI", "GAKUNEN", "SEINEN", "KYOGISYAKANA",
                "KOJINSYOZOKUTIMEI", "SYOZOKUMEI", "KIROKU", "SUBSYUMOKUKUBUN", "SUBKIROKUKUBUN", "TOKUTEN", "COMMENT", "SYOZOKUKANA");
        }

        #endregion

        #region 外部デバイス

        /// <summary>
        /// 設定（[JumpDistance] / [ThrowingDistance]、[FieldWind]、[ScoreBoard]）から計測器、風速計、電光掲示盤を開きます。
        /// </summary>
        private void ReadDevice()
        {
            // Treated as a jump when either the main or the sub event class is the horizontal-jump
            // code, which covers jumps inside a mixed event.
            bool isJump = this.m_Data != null && (this.m_Data.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code
                || this.m_Data.SUBSYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code);
            this.m_deviceField = this.OpenDevice(isJump ? "JumpDistance" : "ThrowingDistance", this.checkBoxAccess, this.viewPortName);
            // A wind gauge is opened only for jumps; for throws m_deviceWind stays null.
            this.m_deviceWind = isJump ? this.OpenDevice("FieldWind", this.checkBoxWindAccess, this.viewWindPortName) : null;
            // The scoreboard has no port label, so OpenDevice receives null for it.
            this.m_deviceDenko = this.OpenDevice("ScoreBoard", this.checkBoxDenkoAccess, null);
            this.SubDenko_Type = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
        }

        private DeviceDataUnit OpenDevice(string section, CheckBox access, Label portName)
        {
            DeviceDataUnit device = new DeviceDataUnit();
            device.TYPE = PrimaryGears.MissionSettings[section]["Type"].Value;
            // A device counts as enabled when its settings section has a non-empty Type.
            device.ENABLE = !string.IsNullOrEmpty(device.TYPE);
            string port = PrimaryGears.MissionSettings[section]["ComPort"].Value;
            // The port is opened only when automatic connection is checked. The access check box
            // then shows whether opening succeeded.
            if (device.ENABLE && this.checkBoxAutoDevice.Checked)
            {
                device.OpenDevice(port);
            }
            access.Enabled = device.ENABLE;
            access.Checked = device.IsOpend;
            if (portName != null)
            {
                portName.Text = device.ENABLE ? port : string.Empty;
            }
            return device;
        }

        /// <summary>
        /// 使うとされているのに開けなかった機器を知らせます。
        /// </summary>
        private void CheckDevice()
        {
            foreach (DeviceDataUnit device in new DeviceDataUnit[] { this.m_deviceField, this.m_deviceWind, this.m_deviceDenko })
            {
                // Warns once for each enabled device that automatic mode tried but failed to open.
                // The null wind device used for throws is skipped.
                if (device != null && device.ENABLE && this.checkBoxAutoDevice.Checked && !device.IsOpend)
                {
                    PrimaryGears.ShowWarning("CM02300_MSG00", "シリアルポート初期化失敗：" + device.TYPE + " に接続できませんでした。");
                }
            }
        }

        private void CloseDevice()
        {
            foreach (DeviceDataUnit device in new DeviceDataUnit[] { this.m_deviceField, this.m_deviceWind, this.m_deviceDenko })
            {
                if (device != null && device.IsOpend)
                {
                    device.CloseDevice();
                }
            }
            // References are cleared so later code sees no device; ms138 and nms803 are cleared
            // with them.
            this.m_deviceField = null;
            this.m_deviceWind = null;
            this.m_deviceDenko = null;
            this.ms138 = null;
            this.nms803 = null;
        }

        private void CloseSubDenko()
        {
            if (this.m_deviceSubDenko != null && this.m_deviceSubDenko.IsOpend)
            {
                this.m_deviceSubDenko.CloseDevice();
            }
            this.m_deviceSubDenko = null;
        }

        /// <summary>
        /// 選択中の試技が記録無し（ファウル、パス等、距離の無いもの）か。
        /// </summary>
        private bool IsKirokuShort()
        {
            CM02300DataUnit data = this.GetSelectedData();
            if (data == null)
            {
                return false;
            }
            int sigino = ColumnToSigino(this.dataGridMain.SelectedCells[0].ColumnIndex);
            // Only negative marks count; an empty slot (0) and a positive distance both return
            // false.
            return sigino > 0 && data.SIGILIST[sigino - 1].KIROKU < 0;
        }

        /// <summary>
        /// 選択中の競技者の内容を電光掲示盤へ送ります（STX、"Fn"、カンマ区切りの内容（Shift-JIS）、ETX）。
        /// </summary>
        private void SendDenko(SendType type)
        {
            CM02300DataUnit data = this.GetSelectedData();
            string body = string.Empty;
            // F6 and a missing selection both send an empty body.
            if (data != null && type != SendType.F6)
            {
                int sigino = ColumnToSigino(this.dataGridMain.SelectedCells[0].ColumnIndex);
                string kiroku = sigino > 0 ? this.GetKirokuString(data.SIGILIST[sigino - 1].KIROKU, data.SIGILIST[sigino - 1].KAZE) : string.Empty;
                // The body fields are bib, name, affiliation, trial number, that trial's mark,
                // rank (empty when 0) and best mark. When the selected cell is not a trial column,
                // the trial number is 0 and its mark is empty.
                body = string.Join(CS_SPLITTER_COMMA, new string[] {
                    data.NUMBER1 + data.NUMBER2, data.KYOGISYAMEI, data.SYOZOKUMEI, sigino.ToString(), kiroku,
                    data.JYUNI > 0 ? data.JYUNI.ToString() : string.Empty, this.GetKirokuString(data.KIROKU, data.KAZE) });
            }
            // The text is the enum name such as "F2", then CS_SPLITTER_COMMA, then the body,
            // encoded in code page 932. F6 therefore sends only "F6" followed by the separator.
            byte[] text = Encoding.GetEncoding(932).GetBytes(type.ToString() + CS_SPLITTER_COMMA + body);
            // Two extra bytes hold the frame: STX at index 0, the text copied from index 1, and
            // ETX in the last byte.
            byte[] packet = new byte[text.Length + 2];
            packet[0] = CS_STX;
            Array.Copy(text, 0, packet, 1, text.Length);
            packet[packet.Length - 1] = CS_ETX;
            // The same packet goes to the main and the sub scoreboard, to whichever of them is
            // open.
            foreach (DeviceDataUnit device in new DeviceDataUnit[] { this.m_deviceDenko, this.m_deviceSubDenko })
            {
                if (device != null && device.IsOpend)
                {
                    device.GetTransmissionAdapter().SendB(packet);
                }
            }
        }

        #endregion
    }
}
