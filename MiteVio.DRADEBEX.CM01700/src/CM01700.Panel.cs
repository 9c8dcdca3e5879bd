/*
 * Fills the qualifying/final group-assignment screen from the current event data in m_Data and
 * from database queries, and provides the ranking, sorting and record-conversion helpers used when
 * groups are built. SetPanel and SetPanelForCombine both reset the controls and show the
 * advancement rule and group count. When IsLaneAri holds, they load lane settings through
 * SQL_SEL0320; for relay events they relabel the buttons and grid column 3. Both then record each
 * group's state from SQL_SEL030f in m_KumiKyogiFlgList, but only SetPanel locks editing once a
 * group has results. SetRankingForFirstRound sorts m_List with one of the comparers and assigns
 * tied ranks. GetFuuryoku and GetSigiData read a group's stored wind and record values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;



using MiteVio.DRADEBEX.CM01700;

namespace MiteVio.DRADEBEX.CM01700
{
	/// <summary>
	/// 予選/決勝コントロール
	/// </summary>
	public partial class CM01700 : UserControl, IPage, IHostFunctionClient
	{

		#region 画面表示関連プロパティ

		/// <summary>
		/// 画面表示編集内容を取得します。
		/// </summary>
		private void SetPanel()
		{
			// 画面部品を初期化状態にする。
			panelLane.Enabled = true;
			panelKumiwake.Enabled = true;
			buttonManual.Enabled = true;
			
			// レーン追加ボタンの活性状態
			buttonAddSpaceLane.Enabled = true;
				
			// 組み合わせパターンの活性状態
			buttonAddKyogisya.Enabled = true;

			// 競技者削除の活性状態
			buttonDeleteKyogisya.Enabled = true;

			// 組編成区分選択の活性状態
			inputGroupComboBox.Enabled = true;
			// Only the index is set here, so what it selects depends on the list
			// SetInputGroupCombobox last built: in the track list, index 2 is the 2008 seed-lane
			// option; in the field list, it is "record from the lowest".
			inputGroupComboBox.SelectedIndex = 2;

			// 所属分散チェックボックス活性状態
			inputSyozokuBunsan.Checked = false;

			// 所属地方分散チェックボックス活性状態
			inputSyozokutiBunsan.Checked = false;

			// 一括クリアボタンの活性状態
			hostFunctions["ALLDELETE"].Enabled = true;

			// プラス記録追加ボタンの活性状態
			HostFunctions["PLUS"].Enabled = true;

			// 組み合わせパターン
			this.cmbKumiwakeHoushiki.SelectedIndex = 0;

			// 確定行取得
			viewTyakuTukaStr.Text = "着取＋α：";
			// The dash stays when no advancement rule is set: a field event with TUKAKIROKU 0, or
			// a track event with both TYAKUDORI and PLUS at 0.
			viewTyakudoriPlus.Text = "－";
			// A mixed event whose sub-event is a field event also gets the "pass mark" label, but
			// a value is shown only when the main event itself is a field event.
			if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN) || CommonFunctions.IsField(m_Data.SUBSYUMOKUKUBUN))
			{
				viewTyakuTukaStr.Text = "通過記録：";
				if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
				{
					if (m_Data.TUKAKIROKU > 0)
					{
						viewTyakudoriPlus.Text = RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, 0, m_Data.TUKAKIROKU);
					}
				}
			}
			else if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
			{
				if (m_Data.TYAKUDORI > 0 || m_Data.PLUS > 0)
				{
					// Shown as places plus extra qualifiers, e.g. TYAKUDORI 2 and PLUS 4 show
					// "2+4".
					viewTyakudoriPlus.Text = m_Data.TYAKUDORI.ToString() + "+" + m_Data.PLUS.ToString();
				}
			}
			viewKumisu.Text = "－";
			if (m_Data.KUMISU > 0)
			{
				viewKumisu.Text = m_Data.KUMISU.ToString();
			}

			// レーン
			SQL_SEL0320Parameters sel320_param = new SQL_SEL0320Parameters();
			// 該当がない場合
			if (IsLaneAri() == false)
			{
				panelLane.Enabled = false;
				// Events without lanes fall back to the first group-formation entry, "ランダム", which
				// every list built by SetInputGroupCombobox starts with.
				inputGroupComboBox.SelectedIndex = 0;
				this.cmbKumiwakeHoushiki.Items.Clear();

				if (IsRelayRoadrace() == false)
				{
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_A);
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_B);
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);
					// Index 3 in this five-item list is CS_COMBOBOX_ITEM_KIROKUKAI_A.
					this.cmbKumiwakeHoushiki.SelectedIndex = 3;
				}
				else
				{
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
					cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);
					// Index 1 in this three-item list is also CS_COMBOBOX_ITEM_KIROKUKAI_A, so
					// both branches start on the same pattern.
					this.cmbKumiwakeHoushiki.SelectedIndex = 1;
				}
				inputLaneNum.Text = string.Empty;
				inputStartLane.Text = string.Empty;
				// Zeroing the stored lane inputs keeps them consistent with the emptied text
				// boxes.
				m_InputStartLane = 0;
				m_InputLaneNum = 0;
			}
			// 該当がある場合
			else
			{
				sel320_param.TAIKAINO = m_TaikaiNo;
				sel320_param.KYOGINO = m_Data.KYOGINO;
				sel320_param.SUBNO = m_Data.SUBNO;
				sel320_param.ROUNDNO = m_Data.ROUNDNO;
				SQL_SEL0320 sel320 = ProgramOrganization.ExecuteSQL_SEL0320(sel320_param);
				if (sel320.Items.Length > 0)
				{
					// A start lane stored as int.MinValue or 0 counts as unset and falls back to
					// m_Start.
					inputStartLane.Text = (sel320.Items[0].KAISILANE == int.MinValue) || (sel320.Items[0].KAISILANE == 0) ? m_Start.ToString() : sel320.Items[0].KAISILANE.ToString();
					// The box shows the last lane number, not the lane count: start lane 2 with 8
					// lanes shows 9. The lanes are counted from the start lane as shown, so an unset
					// start lane (int.MinValue or 0) counts from m_Start; an unset count shows m_LaneNum.
					inputLaneNum.Text = (sel320.Items[0].LANESUU == int.MinValue) || (sel320.Items[0].LANESUU == 0) ? m_LaneNum.ToString() : (sel320.Items[0].LANESUU + inputStartLane.Value - 1).ToString();
					// The stored values are read back from the controls after their text is set,
					// so they hold whatever the boxes parsed rather than the raw query values.
					m_InputStartLane = inputStartLane.Value;
					m_InputLaneNum = inputLaneNum.Value;
				}
				else
				{
					// With no stored lane row for this round, the defaults m_Start and m_LaneNum
					// are shown.
					inputStartLane.Text = m_Start.ToString();
					inputLaneNum.Text = m_LaneNum.ToString();
					m_InputStartLane = inputStartLane.Value;
					m_InputLaneNum = inputLaneNum.Value;
				}
			}

			// プラス記録追加ボタンの非活性状態（陸上の種目の時、非活性）
			if (CommonFunctions.IsRoad(m_Data.SYUMOKUKUBUN))
			{
				// The three checks below only ever switch PLUS off, so any one of road event,
				// mixed event or no preceding round (PREROUNDNO 0 or less) is enough to disable
				// it.
				hostFunctions["PLUS"].Enabled = false;
			}
			// プラス記録追加ボタンの非活性状態（複合の種目の時、非活性）
			if (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("Mixed").Code)
			{
				hostFunctions["PLUS"].Enabled = false;
			}
			// プラス記録追加ボタンの非活性状態（予選ラウンドが存在しないときは、プラス記録は追加しない）
			if (m_Data.PREROUNDNO <= 0)
			{
				hostFunctions["PLUS"].Enabled = false ;
			}

			// ボタン名称
			this.buttonAddKyogisya.Text = "競技者呼出";
			this.buttonDeleteKyogisya.Text = "競技者削除";
			// 組合情報参照カラムのヘッダー表示
			for(int p = 0; p < m_DataGridViewList.Count; p++)
			{
				// Column 3 of every grid gets the competitor-name header by default; the relay
				// branch below replaces it with the team-name header.
				m_DataGridViewList[p].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
			}
			// 種目が「リレー」「駅伝」の場合
			if (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("LongRelayRace").Code )
			{
				this.buttonAddKyogisya.Text = "チーム呼出";
				this.buttonDeleteKyogisya.Text = "チーム取消";
				// 組合情報参照カラムのヘッダー表示
				for(int p = 0; p < m_DataGridViewList.Count; p++)
				{
					m_DataGridViewList[p].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
				}
			}

			SQL_SEL030fParameters param = new SQL_SEL030fParameters();
			param.TAIKAINO = m_TaikaiNo;
			param.KYOGINO = m_Data.KYOGINO;
			param.SUBNO = m_Data.SUBNO;
			param.ROUNDNO = m_Data.ROUNDNO;
			SQL_SEL030f sel030f = ProgramOrganization.ExecuteSQL_SEL030f(param);
			foreach (SQL_SEL030fUnit unit in sel030f)
			{
				// Each group is added to m_KumiKyogiFlgList as a pair {KUMINO, KYOGIFLG}; the list
				// is appended to here, not cleared.
				m_KumiKyogiFlgList.Add(new int[] { unit.KUMINO, unit.KYOGIFLG });
				// 競技が完了している組わせが存在する場合
				if (unit.KYOGIFLG != GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code &&
					IsResultAri(unit.KUMINO))
				{
					// A single group that is no longer incomplete and already has results locks
					// group editing, bulk clear and plus records for the whole round; later groups
					// never re-enable them.
					panelKumiwake.Enabled = false;
					hostFunctions["ALLDELETE"].Enabled = false;
					hostFunctions["PLUS"].Enabled = false;
				}
			}
		}

		/// <summary>
		/// 競技登録からの呼出時の画面表示編集内容を取得します。
		/// </summary>
		private void SetPanelForCombine()
		{
			// 画面部品を初期化状態にする。
			panelLane.Enabled = true;
			panelKumiwake.Enabled = true;
			buttonManual.Enabled = true;
			// When called from event registration, competitor add, delete, new, edit and add-group
			// are all disabled, as are bulk clear and plus records below.
			buttonAddKyogisya.Enabled = false;
			buttonDeleteKyogisya.Enabled = false;

			this.btnKyougisha_Shinki.Enabled = false;
			this.btnKyougisha_Shuusei.Enabled = false;
			this.btnAddKumi.Enabled = false;
			
			// レーン追加ボタン活性状態
			buttonAddSpaceLane.Enabled = true;
				
			// 組編成区分選択の活性状態
			inputGroupComboBox.Enabled = true;
			// Unlike SetPanel, the group formation always starts on index 0 here, whether or not
			// the event uses lanes.
			inputGroupComboBox.SelectedIndex = 0;

			// 所属分散チェックボックス活性状態
			inputSyozokuBunsan.Checked = false;

			// 所属地方分散チェックボックス活性状態
			inputSyozokutiBunsan.Checked = false;

			// 一括クリアボタンの活性状態
			hostFunctions["ALLDELETE"].Enabled = false;

			// プラス記録追加ボタンの活性状態
			HostFunctions["PLUS"].Enabled = false;
			
			// 組み合わせパターン
			this.cmbKumiwakeHoushiki.Items.Clear();
			cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_A);
			cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_B);
			cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
			cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
			cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);
			// The list always holds all five patterns here, including for long relay races, and
			// index 1 selects CS_COMBOBOX_ITEM_KYOUGIKAI_B.
			this.cmbKumiwakeHoushiki.SelectedIndex = 1;

			// 確定行取得
			viewTyakuTukaStr.Text = "着取＋α：";
			viewTyakudoriPlus.Text = "－";
			if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN) || CommonFunctions.IsField(m_Data.SUBSYUMOKUKUBUN))
			{
				viewTyakuTukaStr.Text = "通過記録：";
				if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
				{
					if (m_Data.TUKAKIROKU > 0)
					{
						viewTyakudoriPlus.Text = RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, 0, m_Data.TUKAKIROKU);
					}
				}
			}
			else if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
			{
				if (m_Data.TYAKUDORI > 0 || m_Data.PLUS > 0)
				{
					viewTyakudoriPlus.Text = m_Data.TYAKUDORI.ToString() + "+" + m_Data.PLUS.ToString();
				}
			}
			viewKumisu.Text = "－";
			if (m_Data.KUMISU > 0)
			{
				viewKumisu.Text = m_Data.KUMISU.ToString();
			}

			// レーン
			SQL_SEL0320Parameters sel320_param = new SQL_SEL0320Parameters();
			// 該当がない場合
			if (IsLaneAri() == false)
			{
				// Unlike SetPanel, panelLane stays enabled for events without lanes; only the lane
				// inputs are cleared.
				inputLaneNum.Text = string.Empty;
				inputStartLane.Text = string.Empty;
				m_InputStartLane = 0;
				m_InputLaneNum = 0;
			}
			// 該当がある場合
			else
			{
				sel320_param.TAIKAINO = m_TaikaiNo;
				sel320_param.KYOGINO = m_Data.KYOGINO;
				sel320_param.SUBNO = m_Data.SUBNO;
				sel320_param.ROUNDNO = m_Data.ROUNDNO;
				SQL_SEL0320 sel320 = ProgramOrganization.ExecuteSQL_SEL0320(sel320_param);
				if (sel320.Items.Length > 0)
				{
					inputStartLane.Text = (sel320.Items[0].KAISILANE == int.MinValue) || (sel320.Items[0].KAISILANE == 0) ? m_Start.ToString() : sel320.Items[0].KAISILANE.ToString();
					// As in SetPanel, the box shows the last lane counted from the start lane as
					// shown: start lane 2 with 8 lanes shows 9.
					inputLaneNum.Text = (sel320.Items[0].LANESUU == int.MinValue) || (sel320.Items[0].LANESUU == 0) ? m_LaneNum.ToString() : (sel320.Items[0].LANESUU + inputStartLane.Value - 1).ToString();
					m_InputStartLane = inputStartLane.Value;
					m_InputLaneNum = inputLaneNum.Value;
				}
				else
				{
					inputStartLane.Text = m_Start.ToString();
					inputLaneNum.Text = m_LaneNum.ToString();
					m_InputStartLane = inputStartLane.Value;
					m_InputLaneNum = inputLaneNum.Value;
				}
			}

			// ボタン名称
			this.buttonAddKyogisya.Text = "競技者呼出";
			this.buttonDeleteKyogisya.Text = "競技者削除";
			// 組合情報参照カラムのヘッダー表示
			for(int p = 0; p < m_DataGridViewList.Count; p++)
			{
				m_DataGridViewList[p].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
			}
			// 種目が「リレー」「駅伝」の場合
			if (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("Relay").Code  || m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("LongRelayRace").Code )
			{
				this.buttonAddKyogisya.Text = "チーム呼出";
				this.buttonDeleteKyogisya.Text = "チーム取消";
				// 組合情報参照カラムのヘッダー表示
				for(int p = 0; p < m_DataGridViewList.Count; p++)
				{
					m_DataGridViewList[p].Columns[3].HeaderText = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
				}
			}

			SQL_SEL030fParameters param = new SQL_SEL030fParameters();
			param.TAIKAINO = m_TaikaiNo;
			param.KYOGINO = m_Data.KYOGINO;
			param.SUBNO = m_Data.SUBNO;
			param.ROUNDNO = m_Data.ROUNDNO;
			SQL_SEL030f sel030f = ProgramOrganization.ExecuteSQL_SEL030f(param);
			foreach (SQL_SEL030fUnit unit in sel030f)
			{
				// Groups are recorded without the completed-result check, so nothing is locked on
				// this path.
				m_KumiKyogiFlgList.Add(new int[] { unit.KUMINO, unit.KYOGIFLG });
			}
		}

		/// <summary>
		/// 組ランキング情報の最初のラウンドの表示編集を行います。
		/// </summary>
		/// <param name="intParamShumokuKB">種目区分</param>
		private void SetRankingForFirstRound(int intParamShumokuKB)
		{
			for (int i = 0; i < m_List.Count; i++)
			{
				// Missing records (decimal.MinValue) and record methods (int.MinValue) are
				// normalised to 0 before sorting, so the comparers and the rank loop see plain
				// numbers.
				if (m_List[i].KIROKU == decimal.MinValue)
				{
					m_List[i].KIROKU = 0;
				}
				if (m_List[i].KIROKUFLG == int.MinValue)
				{
					m_List[i].KIROKUFLG = 0;
				}
			}

			// Field and mixed events rank higher-is-better; track and road events rank
			// lower-is-better. Any other event class is left unsorted but is still ranked below in
			// its current order.
			if (CommonFunctions.IsField(intParamShumokuKB) || intParamShumokuKB == (int)AthleticEventMap.GetValue("Mixed").Code)
			{
				// 技術記録は降順
				m_List.Sort(CompareKirokuDesc);
			}
			else if (CommonFunctions.IsTrack(intParamShumokuKB) || CommonFunctions.IsRoad(intParamShumokuKB))
			{
				// トラック記録は昇順
				m_List.Sort(CompareKirokuAsc2);
			}
			else
			{
				LogSender.SendTraceLog(TraceType.Warning, "種目区分が不正です。[" + intParamShumokuKB.ToString() + "]");
			}

			// nextRanking holds the position of the previous row, so a row that differs from its
			// predecessor gets its position rather than the next free rank. For records 10.1, 10.1
			// and 10.3, the ranks are 1, 1 and 3.
			int nextRanking = 0;
			for (int i = 0; i < m_List.Count; i++)
			{
				if (i > 0)
				{
					decimal currRecord = 0;
					decimal prevRecord = 0;
					// Only track records are compared in the form ConvertToRecordForRanking
					// produces; road and field records are compared as stored, and negative track
					// values count as 0.
					if (CommonFunctions.IsTrack(intParamShumokuKB))
					{
						int currentRecordMethod = m_List[i].KIROKUFLG;
						int prevRecordMethod = m_List[i - 1].KIROKUFLG;
						currRecord = this.ConvertToRecordForRanking(m_Data.KIROKUKUBUN, currentRecordMethod, m_List[i].KIROKU < 0 ? 0 : m_List[i].KIROKU);
						prevRecord = this.ConvertToRecordForRanking(m_Data.KIROKUKUBUN, prevRecordMethod, m_List[i - 1].KIROKU < 0 ? 0 : m_List[i - 1].KIROKU);
					}
					else
					{
						currRecord = m_List[i].KIROKU;
						prevRecord = m_List[i-1].KIROKU;
					}
					if (currRecord == prevRecord)
					{
						// 同位
						m_List[i].RANKING = m_List[i-1].RANKING;
					}
					else
					{
						m_List[i].RANKING = nextRanking + 1;
					}

					nextRanking = i + 1;
				}
				else
				{
					m_List[i].RANKING = i + 1;
					nextRanking = i + 1;
				}
			}
		}

		/// <summary>
		/// 組編成区分コンボボックスを編集します。
		/// </summary>
		private void SetInputGroupCombobox()
		{
			// The current text is kept so the same option can be reselected after the list is
			// rebuilt.
			string strText = inputGroupComboBox.Text;

			inputGroupComboBox.Items.Clear();

			// 全種目
			inputGroupComboBox.Items.Add("ランダム");

			// トラック
			if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN)
				|| (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("Mixed").Code
				&& CommonFunctions.IsTrack(m_Data.SUBSYUMOKUKUBUN)))
			{
				inputGroupComboBox.Items.Add("シードレーン（改正前）");
				inputGroupComboBox.Items.Add("シードレーン（２００８改正）");
				inputGroupComboBox.Items.Add("記録の上位から並べる");
				inputGroupComboBox.Items.Add("記録の下位から並べる");
			}

			// フィールド
			else
			{
				inputGroupComboBox.Items.Add("記録の上位から並べる");
				inputGroupComboBox.Items.Add("記録の下位から並べる");
			}

			// If the previous choice is missing from the new list, for example a seed-lane option
			// after switching to a field event, the selection stays on "ランダム".
			inputGroupComboBox.SelectedIndex = 0;
			foreach (string strKumiwakeHenseiKBN in inputGroupComboBox.Items)
			{
				if (strKumiwakeHenseiKBN == strText)
				{
					inputGroupComboBox.Text = strKumiwakeHenseiKBN;
					break;
				}
			}
		}

		/// <summary>
		/// 記録コンバートメソッド
		/// </summary>
		/// <param name="recordUnit">記録単位</param>
		/// <param name="recordMethod">記録法マスタ</param>
		/// <param name="record">記録</param>
		/// <returns>コンバートした結果値</returns>
		private decimal ConvertToRecordForRanking(int recordUnit, int recordMethod, decimal record)
		{
			// The record is turned into its display parts and parsed back, so two records rank as
			// equal when they convert to the same parts; if there are no parts, the result is 0.
			string[] records = RecordConverter.ConvertToStringArray(recordUnit, recordMethod, record);
			if (records == null || records.Length == 0) return 0;

			return RecordConverter.ConvertToDecimal(recordUnit, recordMethod, records);
		}

		/// <summary>
		/// 駅伝の判断
		/// </summary>
		/// <returns>駅伝の場合true、以外の場合false</returns>
		private bool IsRelayRoadrace()
		{
			return (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("LongRelayRace").Code);
		}

		/// <summary>
		/// トラック周回別の判断
		/// </summary>
		/// <returns>トラック周回別はtrue、以外の場合false</returns>
		private bool IsTrackLapSeparate()
		{
			// True for a lap-separate track event, or for a mixed event whose sub-event is
			// lap-separate.
			return (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("TrackLapSeparate").Code)
				|| (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("Mixed").Code
				&& m_Data.SUBSYUMOKUKUBUN == (int)AthleticEventMap.GetValue("TrackLapSeparate").Code);
		}

		/// <summary>
		/// レーン有りかの判断
		/// </summary>
		/// <returns>レーン有りの場合true、無しの場合false</returns>
		private bool IsLaneAri()
		{
			bool blnResult = false;
			// Lanes are used when the event, or for a mixed event its sub-event, is one of the
			// four lane-based kinds that IsTrackEX accepts.
			if (IsTrackEX(m_Data.SYUMOKUKUBUN) || (m_Data.SYUMOKUKUBUN == (int)AthleticEventMap.GetValue("Mixed").Code && IsTrackEX(m_Data.SUBSYUMOKUKUBUN)))
			{
				blnResult = true;
			}
			return blnResult;
		}

		/// <summary>
		/// トラック拡張判定
		/// </summary>
		/// <param name="syumokukubun">種目区分</param>
		/// <returns>レーンを使うトラック種目の場合true、以外の場合false</returns>
		private bool IsTrackEX(int syumokukubun)
		{
			if (syumokukubun == (int)AthleticEventMap.GetValue("TrackInWindy").Code
					|| syumokukubun == (int)AthleticEventMap.GetValue("TrackInWindless").Code
					|| syumokukubun == (int)AthleticEventMap.GetValue("Relay").Code
					|| syumokukubun == (int)AthleticEventMap.GetValue("TrackLapSeparate").Code)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 自動組合せのランダムオプションが選択されている時、
		/// n人を1からnの数字(int型)にランダムに対応付けるint配列を返却する。
		/// ローテーションさせる予選ラウンドの組合せに使用。
		/// nが0以下の場合、空のint配列を返却する。
		/// </summary>
		/// <param name="n">人数</param>
		/// <returns>ランダムに対応づけられた番号配列</returns>
		private int[] MakeRandom(int n)
		{
			// n of 0 or less yields an empty array rather than an exception.
			if (n <= 0)
			{
				return new List<int>().ToArray();
			}
			int[] num = new int[n];
			// Adding m_Random_n and then incrementing it gives two calls within the same TickCount
			// different seeds, so they do not produce the same order.
			int m_k = System.Environment.TickCount + m_Random_n;
			m_Random_n = m_Random_n + 1;
			System.Random ransu = new System.Random(m_k);
			//n個の配列をセットする
			for (int i = 0; i < n; i++)
			{
				num[i] = i + 1;
			}
			//数値を組み合わせる
			for (int j = 1; j <= n; j++)
			{
				int first = ransu.Next(0, n);
				int second = ransu.Next(0, n);

				int swap = num[first];
				num[first] = num[second];
				num[second] = swap;
			}
			return num;
		}

		/// <summary>
		/// 組合せ確定区分を更新します。
		/// </summary>
		/// <param name="kumiwakeFlg">組合せ確定区分</param>
		/// <returns>更新結果</returns>
		private int UpdateKumiwakeFlg(int kumiwakeFlg)
		{
			SQL_UPD0310Parameters parameter = new SQL_UPD0310Parameters();
			// 大会ＮＯ
			parameter.TAIKAINO = m_TaikaiNo;
			// 競技ＮＯ
			parameter.KYOGINO = m_Data.KYOGINO;
			// 副ＮＯ
			parameter.SUBNO = m_Data.SUBNO;
			// ラウンドＮＯ
			parameter.ROUNDNO = m_Data.ROUNDNO;
			// 組合せ確定区分
			parameter.KUMIWAKEFLG = kumiwakeFlg;
			// The row is keyed by tournament, event, sub number and round, and
			// ExecuteSQL_UPD0310's return value is passed back unchanged.
			int result = ProgramOrganization.ExecuteSQL_UPD0310(parameter); 
			return result;
		}

		/// <summary>
		/// CM01700DataUnitの比較方法、組・レーン昇順で比較します。
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int CompareKumi(CM01700DataUnit x, CM01700DataUnit y)
		{
			int result = 0;
			// 組
			result = x.KUMI - y.KUMI;
			if (result != 0)
			{
				return result;
			}
			// レーン
			return x.LANE - y.LANE;
		}

		/// <summary>
		/// CM01700DataUnitの比較方法、記録昇順で比較を行います。
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int CompareKirokuAsc(CM01700DataUnit x, CM01700DataUnit y)
		{
			// Records are scaled to thousandths and truncated, e.g. 10.5234 becomes 10523. Missing
			// or zero records become int.MaxValue, so they sort after every real time.
			int xKirokuInt = x.KIROKU == decimal.MinValue ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
			int yKirokuInt = y.KIROKU == decimal.MinValue ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

			if (xKirokuInt == 0)
			{
				xKirokuInt = int.MaxValue;
			}
			if (yKirokuInt == 0)
			{
				yKirokuInt = int.MaxValue;
			}
			return xKirokuInt - yKirokuInt;
		}

		/// <summary>
		/// CM01700DataUnitの比較方法、記録昇順で比較を行います。
		/// (リレー種目専用)
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int CompareKirokuAsc2(CM01700DataUnit x, CM01700DataUnit y)
		{
			// The records are first normalised through ConvertToRecordForRanking, so the order
			// matches the tie test in SetRankingForFirstRound. Sorting still falls back to
			// int.MaxValue when the stored value is missing or converts to 0.
			decimal xKiroku = this.ConvertToRecordForRanking(m_Data.KIROKUKUBUN, x.KIROKUFLG, x.KIROKU < 0 ? 0 : x.KIROKU);
			decimal yKiroku = this.ConvertToRecordForRanking(m_Data.KIROKUKUBUN, y.KIROKUFLG, y.KIROKU < 0 ? 0 : y.KIROKU);
			
			int xKirokuInt = x.KIROKU == decimal.MinValue ? 0 : Convert.ToInt32(Math.Truncate(xKiroku * 1000));
			int yKirokuInt = y.KIROKU == decimal.MinValue ? 0 : Convert.ToInt32(Math.Truncate(yKiroku * 1000));

			if (xKirokuInt == 0)
			{
				xKirokuInt = int.MaxValue;
			}
			if (yKirokuInt == 0)
			{
				yKirokuInt = int.MaxValue;
			}
			return xKirokuInt - yKirokuInt;
		}

		/// <summary>
		/// CM01700DataUnitの比較方法、記録降順で比較を行います。
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int CompareKirokuDesc(CM01700DataUnit x, CM01700DataUnit y)
		{
			// Values at or below int.MinValue count as 0, so missing field records sort with zero
			// marks after every positive mark; y minus x gives descending order.
			int xKirokuInt = x.KIROKU <= Convert.ToDecimal(int.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
			int yKirokuInt = y.KIROKU <= Convert.ToDecimal(int.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

			return yKirokuInt - xKirokuInt;
		}

		/// <summary>
		/// CM01700DataUnitの比較方法、順位昇順で比較を行います。
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int CompareRanking(CM01700DataUnit x, CM01700DataUnit y)
		{
			int result = 0;
			int xRanking = x.RANKING;
			int yRanking = y.RANKING;
			// Rank 0 means unranked and is moved to int.MaxValue, so those rows sort last; equal
			// ranks are ordered by competitor number.
			if (xRanking == 0)
			{
				xRanking = int.MaxValue;
			}
			if (yRanking == 0)
			{
				yRanking = int.MaxValue;
			}
			result = xRanking - yRanking;
			if (result != 0)
			{
				return result;
			}
			
			// 競技者Ｎｏ
			return x.KYOGISYANO - y.KYOGISYANO;
		}


		/// -------------------------------------------------------------------------------
		/// <summary>
		///     修正する風力値を返却します。</summary>
		/// <param name="del601ParamData">
		///     SQL_DEL0601のパラメータ情報</param>
		/// <returns>
		///     風力値
		/// </returns>
		/// -------------------------------------------------------------------------------
		private decimal GetFuuryoku(SQL_DEL0601Parameters del601ParamData)
		{
			// 風力値を取得する
			Boolean positiveFlag = true;
			// decimal.MaxValue is returned when the group has no result row or EXTEND1 is empty,
			// marking that no wind value was found.
			decimal resultValue = decimal.MaxValue;
			string valueStr = string.Empty;
			SQL_SEL0340 sql_sel0340 = null;
			SQL_SEL0340Unit unit = null;
			try
			{
				sql_sel0340 = this.GetReaultDataForAlterData(
					del601ParamData.TAIKAINO,
					del601ParamData.KYOGINO,
					del601ParamData.SUBNO,
					del601ParamData.ROUNDNO,
					del601ParamData.KUMINO);
				if (sql_sel0340.ResultSet.Tables[0].Rows.Count > 0)
				{
					unit = sql_sel0340.Items[0];
					// 風力は、以下のように編集する
					if (!unit.EXTEND1.Equals(string.Empty))
					{
						// The sign is taken from a "-" anywhere in the text, then all "+" and "-"
						// characters are removed before parsing. "+1.2" gives 1.2 and "-0.5" gives
						// -0.5.
						if (unit.EXTEND1.IndexOf("-") >= 0)
						{
							positiveFlag = false;
						}
						valueStr = unit.EXTEND1.Replace("+", string.Empty);
						valueStr = valueStr.Replace("-", string.Empty);
						// Text that is not a number makes Convert.ToDecimal throw; the finally
						// block only clears the local reference, so the exception reaches the
						// caller.
						resultValue = Convert.ToDecimal(valueStr);
						if (positiveFlag == false)
						{
							resultValue = resultValue * -1;
						}
					}
				}
			}
			finally
			{
				sql_sel0340 = null;
			}
			return resultValue;
		}

		/// -------------------------------------------------------------------------------
		/// <summary>
		///     修正する記録値と同数着値と着値補足記録値を返却します。</summary>
		/// <param name="del602ParamData">
		///     SQL_DEL0602のパラメータ情報</param>
		/// <param name="htbParamSigi">
		///     記録値格納HashTable</param>
		/// <returns>
		///     -1：失敗、0：成功</returns>
		/// -------------------------------------------------------------------------------
		private int GetSigiData(SQL_DEL0602Parameters del602ParamData, ref Hashtable htbParamSigi)
		{
			int result = -1;
			int cnt = 0;
			SQL_SEL0341 sql_sel0341 = null;
			try
			{
				sql_sel0341 = this.GetReaultSigiDataForAlterData(
					del602ParamData.TAIKAINO,
					del602ParamData.KYOGINO,
					del602ParamData.SUBNO,
					del602ParamData.ROUNDNO,
					del602ParamData.KUMINO);
				foreach (SQL_SEL0341Unit unit in sql_sel0341.Items)
				{
					// Records are added under keys 0, 1, 2… in query order; the caller's table
					// must not already hold these keys, because Hashtable.Add throws on an
					// existing key.
					htbParamSigi.Add(cnt, unit.KIROKU);
					// HashTableのキーは0始まり
					cnt++;
				}
			}
			finally
			{
				sql_sel0341 = null;
			}
			return result;
		}

		#endregion

	}
}
