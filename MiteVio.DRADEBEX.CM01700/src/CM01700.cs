/*
 * Defines the CM01700 page, a UserControl that the page host shows and drives through IPage and
 * IHostFunctionClient. The constants fix the table name and column names of the KumiwakeGoInf
 * data, the selectable method strings and their combo indexes, and the numeric modes and flags
 * passed between screens. The member fields hold state shared across the page: the current page
 * and top group for paging, backups of added and deleted rows, and the last clicked grid and
 * group. Toolbar functions raised by the host arrive in OnHostFunctionCalled, which routes each
 * function Id to its button handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using MiteVio.DRADEBEX;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM01700
{
	/// <summary>
	/// 組分編集
	/// </summary>
	public partial class CM01700 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
	{
		#region 定数
		/// <summary>
		/// Win32 message id used with SendMessage below: wParam 0 stops a window from repainting
		/// and a nonzero wParam lets it repaint again, so a batch of grid updates can be drawn once
		/// at the end.
		/// </summary>
		private const int WM_SETREDRAW = 0X000B;
		/// <summary>
		/// EnterKeyのキーコード
		/// </summary>
		private const int CS_KEYCODE_ENTER = (int)Keys.Enter;

		//共通定数
		private const string CS_TABLENAME_KUMIWAKEGO = "KumiwakeGoInf";
		/// <summary>
		/// These names are compared as exact strings, so each character's width counts: the
		/// half-width katakana in "ﾚｰﾝ" will not match a full-width "レーン".
		/// </summary>
		private const string CS_CULUMNNAME_KUMIWAKEGO_KUMI = "組";
		private const string CS_CULUMNNAME_KUMIWAKEGO_LANE = "ﾚｰﾝ";
		private const string CS_CULUMNNAME_KUMIWAKEGO_NUMBER = "ﾅﾝﾊﾞｰ";
		private const string CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI = "競技者名";
		private const string CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI = "チーム名";
		private const string CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA = "競技者ｶﾅ";
		private const string CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI = "所属";
		private const string CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI_KANA = "所属ｶﾅ";
		private const string CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO = "競技者NO";
		private const string CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA = "ﾁｰﾑ名ｶﾅ";
		private const string CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1 = "ﾅﾝﾊﾞｰ1";
		private const string CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2 = "ﾅﾝﾊﾞｰ2";
		private const string CS_TBL_SHUPPATSU_KAKUNIN = "TBL_SHUPPATSU_KAKUNIN";

		//コンボボックスアイテムリスト生成に必要な定数
		private const string CS_COMBOBOX_ITEM_KYOUGIKAI_A = "競技会方式A（ジグザグ）";
		/// <summary>
		/// These are the visible combo item texts for the grouping method; the label text alone
		/// tells the entries apart.
		/// </summary>
		private const string CS_COMBOBOX_ITEM_KYOUGIKAI_B = "競技会方式B（均等）";
		private const string CS_COMBOBOX_ITEM_KYOUGIKAI_C = "競技会方式C（ランダム）";
		private const string CS_COMBOBOX_ITEM_KIROKUKAI_A = "記録会方式A（記録順上位）";
		private const string CS_COMBOBOX_ITEM_KIROKUKAI_B = "記録会方式B（記録順下位）";


		//コンボボックスの項目番号を指定する定数
		private const int CS_COMBOBOX_ITEM_INDEX_KYOUGIKAI_A = 0;
		/// <summary>
		/// Index 3 is where the KIROKUKAI_A entry falls when the five strings above are added in
		/// declaration order (competition A, B, C at 0 to 2). The road variant uses index 1, which
		/// fits a shorter list in which only one entry comes before it.
		/// </summary>
		private const int CS_COMBOBOX_ITEM_INDEX_KIROKUKAI_A = 3;
		private const int CS_COMBOBOX_ITEM_INDEX_KIROKUKAI_A_FOR_ROAD = 1;

		//競技者編集モード定数
		private const int CS_KYOUGISHA_UPD_MODE_BANHEN = 3;	//競技者登録・修正_組分け編集版
		/// <summary>
		/// Values 3, 4 and 5 must stay distinct, because the receiving side tells the three edit
		/// cases apart only by this number.
		/// </summary>
		private const int CS_KYOUGISHA_UPD_MODE_BANHEN_GRID_INS = 4;	//組分け編集画面での競技者登録（編集行左側）
		private const int CS_KYOUGISHA_UPD_MODE_BANHEN_GRID_UPD = 5;	//組分け編集画面での競技者修正（編集行右側）

		//記録フラグ定数
		private const int CS_KIROKU_FLAG_DENKI = 2;        //2:電気

		//参加競技数定数
		private const int CS_SANKAKYOUGI_COUNT_MAX = 5;		//参加競技数(5競技)

		//競技者フラグ定数
		private const int CS_KYOGISHA_FLAG_KYOUGISHAFLAG_KYOUGISHA = 0;
		/// <summary>
		/// Value 0 marks an individual competitor and value 1 marks a team entry.
		/// </summary>
		private const int CS_KYOGISHA_FLAG_KYOUGISHAFLAG_TEAM = 1;

		//検索条件定数
		private const int CS_SERCHHOUHOU_KB_NUMBER = 1;
		/// <summary>
		/// Value 1 searches by number and value 2 by name, matching the two search radio buttons.
		/// </summary>
		private const int CS_SERCHHOUHOU_KB_NAME = 2;

		//組分変更・組分削除ダイアログコンボボックス表示モード定数
		private const int CS_CHECKKEKKA_DIALOG_MODE_QUES_SERCH = 0;
		/// <summary>
		/// These modes come in pairs: each even value is the individual form and the next odd value
		/// is its team form. For example DOUBLEKYOUGISHA 2 becomes DOUBLEKYOUGISHA_TEAM 3, and
		/// MIKUMIWAKE 6 becomes MIKUMIWAKE_TEAM 7.
		/// </summary>
		private const int CS_CHECKKEKKA_DIALOG_MODE_QUES_SERCH_TEAM = 1;
		private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA = 2;
		private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_TEAM = 3;
		private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_KUMIWAKENAI = 4;
		private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_KUMIWAKENAI_TEAM = 5;
		private const int CS_CHECKKEKKA_DIALOG_MODE_MIKUMIWAKE = 6;
		private const int CS_CHECKKEKKA_DIALOG_MODE_MIKUMIWAKE_TEAM = 7;

		//レーン表示分離判定に使用するコメント
		private const string CS_LANE_SHINGGAI_COMMENT = "L";
		/// <summary>
		/// "L" is the stored comment token and "(L)" is the text shown for it, so code that matches
		/// the stored value must use the first form and not the second.
		/// </summary>
		private const string CS_LANE_SHINGGAI_COMMENT_DISP = "(L)";

		//イエローカード表示に使用するコメント
		private const string CS_YELLOW_CARD_COMMENT = "YC";
		/// <summary>
		/// Same stored-versus-shown pairing as the lane token above: "YC" is stored and "(YC)" is
		/// displayed.
		/// </summary>
		private const string CS_YELLOW_CARD_COMMENT_DISP = "(YC)";

		#endregion

		#region メンバ変数
		private string m_relativePageId;

		// 大会組合せ共用テーブル通常アクセスクラス
		private MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00500AndCM01700Data m_Data;
		/// <summary>
		/// Holds the working rows of the grouping being edited, separate from m_Data, which is the
		/// shared schema object.
		/// </summary>
		private List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01700DataUnit> m_List;

		// ボタン判定用
		private int m_PageSum;
		/// <summary>
		/// m_PageSum and m_PageNow are the total page count and the current page, which decide
		/// whether the previous, next, first and last buttons apply. m_CurrentTopKumi records which
		/// group sits at the top of the page on display.
		/// </summary>
		private int m_PageNow;
		private int m_CurrentTopKumi;
		private bool m_IsLastKonsei;

		// 入力内容バックアップ用
		private List<int[]> m_KumiKyogiFlgList;
		// 追加行バックアップ用
		private List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01700AndCM05000Data> m_AddKyogisyaList;
		// 削除行バックアップ用
		private List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01700DataUnit> m_DeleteList;
		// 選択行の各スタートレーン
		private int m_Start;
		// 選択行の並び方
		private int m_InOut;
		// 選択行の挿入数
		private int m_LaneNum;
		// 組順設定用
		private List<int> m_KumiNoList;
		// ダブルクリックされた後の回数を判定するために使用
		private DataGridView m_LastDoubleClickGrid;
		/// <summary>
		/// The grid and group number are saved as a pair, so a repeat double-click counts as the
		/// same target only when both match.
		/// </summary>
		private int m_LastDoubleClickKumi;
		// クリックされた後の回数を判定するために使用
		private DataGridView m_LastClickGrid;
		/// <summary>
		/// Works like the double-click pair, but for single clicks.
		/// </summary>
		private int m_LastClickKumi;
		// 組分けで入力したレーン数
		private int m_InputLaneNum;
		// 組分けで入力したスタートレーン
		private int m_InputStartLane;
		// エディットとグリッドを繋げる
		private List<DataGridView> m_DataGridViewList;
		/// <summary>
		/// m_DataGridViewList and m_TextBoxList are paired with each other, so an entry in one list
		/// is meant to line up with the entry at the same position in the other.
		/// </summary>
		private List<NumeralTextBox> m_TextBoxList;
		// タイトル用
		private int m_TaikaiNo;
		private string m_TaikaiMei;
		private string m_CommentStr;	//競技会レベル判別用コメント
		/// <summary>
		/// Second comment string, kept next to m_CommentStr for the title and level checks.
		/// </summary>
		private string m_CommentStr2;
		// 入力グリッド
		private DataGridView m_CurrentGrid;
		//乱数
		private int m_Random_n;
		//競技種目数最多保持用
		private int m_KumiSuu_Tousho = 0;

		//編集ボタンで登録される性別番号のデフォルト値
		private int m_SeibetsuNo_DefMen = 0;

		// PBSB情報を使用するかしないか
		private bool m_IsUsePBSB;

		#endregion

		#region コントロール
		private System.ComponentModel.IContainer components;
		private Label label1;
		/// <summary>
		/// The 1-face, 2-face and 4-face radio buttons pick how many groups are shown per page;
		/// each layout has a matching panel (panel1Men, panel2Men, panel4Men).
		/// </summary>
		private CustomRadioButton radio1Men;
		private NumeralTextBox inputLaneNum;
		private NumeralTextBox inputStartLane;
		private Label label4;
		private Label label3;
		private Label label2;
		private CustomRadioButton radio2Men;
		private CustomRadioButton radio4Men;
		private Button btnPreviousPage;
		private Button btnNextPage;
		private Label label5;
		private CheckBox inputSyozokutiBunsan;
		private CheckBox inputSyozokuBunsan;
		private Button buttonKumiwake;
		private NumeralTextBox inputFromLane;
		private Button buttonClear;
		private Button buttonChange;
		private Button buttonMove;
		private Label label12;
		private Label label11;
		private NumeralTextBox inputFromKumi;
		private NumeralTextBox inputToLane;
		private Label label13;
		private NumeralTextBox inputToKumi;
		/// <summary>
		/// Grid names follow dataGridView{faces}_{position}. The 4-face layout has four grids, the
		/// 2-face layout two and the 1-face layout one, making seven grids in all.
		/// </summary>
		private DataGridView dataGridView4_1;
		private Label label16;
		private Panel panel4Men;
		private DataGridView dataGridView4_4;
		private DataGridView dataGridView4_3;
		private DataGridView dataGridView4_2;
		private Label view4_4State;
		private Label view4_3State;
		private Label view4_2State;
		private Label view4_1State;
		private Label label25;
		private Label label22;
		private Label label17;
		private Label label18;
		private CustomComboBox inputComboLane;
		private Label label19;
		private Label label20;
		private Panel panel1;
		private Panel panel2;
		private Label label21;
		private Button buttonManual;
		private Label label14;
		private Button buttonAddKyogisya;
		private Button buttonDeleteKyogisya;
		private Button buttonAddSpaceLane;
		private Label viewPageno;
		private Label label23;
		private CustomRadioButton radioSyozoku;
		private CustomRadioButton radioSyozokuti;
		private Panel panel3;
		private Panel panel4;
		private Panel panel5;
		private Label viewTyakudoriPlus;
		private Label viewKumisu;
		private Label viewRoundmei;
		private Label viewKyogimei;
		private Label viewTyakuTukaStr;
		private Label label29;
		private Label label27;
		private Label label24;
		private Panel panel2Men;
		private Label view2_2State;
		private Label view2_1State;
		private DataGridView dataGridView2_2;
		private Label label43;
		private DataGridView dataGridView2_1;
		private Label label44;
		private Panel panel1Men;
		private Label view1_1State;
		private DataGridView dataGridView1_1;
		private Label label56;
		/// <summary>
		/// Each NumeralTextBox here has the same suffix as the grid it sits beside, for example
		/// textBox4_3 with dataGridView4_3.
		/// </summary>
		private NumeralTextBox textBox4_4;
		private NumeralTextBox textBox4_3;
		private NumeralTextBox textBox4_2;
		private NumeralTextBox textBox4_1;
		private NumeralTextBox textBox1_1;
		private NumeralTextBox textBox2_1;
		private NumeralTextBox textBox2_2;
		private Panel panelKumiwake;
		private Panel panelLane;
		private CustomComboBox inputGroupComboBox;
		private Label label15;
		/// <summary>
		/// Every grid has the same seven columns in the same order: Lane, Ranking, Number, Name,
		/// Syozoku, Syozokuti, Kiroku.
		/// </summary>
		private DataGridViewTextBoxColumn col4_1Lane;
		private DataGridViewTextBoxColumn col4_1Ranking;
		private DataGridViewTextBoxColumn col4_1Number;
		private DataGridViewTextBoxColumn col4_1Name;
		private DataGridViewTextBoxColumn col4_1Syozoku;
		private DataGridViewTextBoxColumn col4_1Syozokuti;
		private DataGridViewTextBoxColumn col4_1Kiroku;
		private DataGridViewTextBoxColumn col4_4Lane;
		private DataGridViewTextBoxColumn col4_4Ranking;
		private DataGridViewTextBoxColumn col4_4Number;
		private DataGridViewTextBoxColumn col4_4Name;
		private DataGridViewTextBoxColumn col4_4Syozoku;
		private DataGridViewTextBoxColumn col4_4Syozokuti;
		private DataGridViewTextBoxColumn col4_4Kiroku;
		private DataGridViewTextBoxColumn col4_3Lane;
		private DataGridViewTextBoxColumn col4_3Ranking;
		private DataGridViewTextBoxColumn col4_3Number;
		private DataGridViewTextBoxColumn col4_3Name;
		private DataGridViewTextBoxColumn col4_3Syozoku;
		private DataGridViewTextBoxColumn col4_3Syozokuti;
		private DataGridViewTextBoxColumn col4_3Kiroku;
		private DataGridViewTextBoxColumn col4_2Lane;
		private DataGridViewTextBoxColumn col4_2Ranking;
		private DataGridViewTextBoxColumn col4_2Number;
		private DataGridViewTextBoxColumn col4_2Name;
		private DataGridViewTextBoxColumn col4_2Syozoku;
		private DataGridViewTextBoxColumn col4_2Syozokuti;
		private DataGridViewTextBoxColumn col4_2Kiroku;
		private DataGridViewTextBoxColumn col2_2Lane;
		private DataGridViewTextBoxColumn col2_2Ranking;
		private DataGridViewTextBoxColumn col2_2Number;
		private DataGridViewTextBoxColumn col2_2Name;
		private DataGridViewTextBoxColumn col2_2Syozoku;
		private DataGridViewTextBoxColumn col2_2Syozokuti;
		private DataGridViewTextBoxColumn col2_2Kiroku;
		private DataGridViewTextBoxColumn col1_1Lane;
		private DataGridViewTextBoxColumn col1_1Ranking;
		private DataGridViewTextBoxColumn col1_1Number;
		private DataGridViewTextBoxColumn col1_1Name;
		private DataGridViewTextBoxColumn col1_1Syozoku;
		private DataGridViewTextBoxColumn col1_1Syozokuti;
		private DataGridViewTextBoxColumn col1_1Kiroku;
		private DataGridViewTextBoxColumn col2_1Lane;
		private DataGridViewTextBoxColumn col2_1Ranking;
		private DataGridViewTextBoxColumn col2_1Number;
		private DataGridViewTextBoxColumn col2_1Name;
		private DataGridViewTextBoxColumn col2_1Syozoku;
		private DataGridViewTextBoxColumn col2_1Syozokuti;
		private DataGridViewTextBoxColumn col2_1Kiroku;
		private Panel pnlSaerch;
		private Label label31;
		private TextBox txtSaerchConditions;
		private Button btnSearch;
		private RadioButton rdoSearchByNumber;
		private RadioButton rdoSearchByName;
		private Button btnFinalPage;
		private Button btnFirstPage;
		private ComboBox cmbKumiwakeHoushiki;
		private Label label6;
		private Label lblKyougishaHenshuu;
		private Button btnKyougisha_Shuusei;
		private Button btnKyougisha_Shinki;
		private Button btnAddKumi;
		private Label label7;
		#endregion

		/// <summary>
		/// Direct Win32 SendMessage import. HandleRef keeps the owning control from being collected
		/// while the native call is in progress.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

		#region IPage
		public string PageId
		{
			// The fixed id equals the class name, and the host identifies this page by it.
			get { return "CM01700"; }
		}

		public string PageName
		{
			get { return "組分編集"; }
		}

		public System.Windows.Forms.Control Control
		{
			// The page's UI is this control itself, so the host can embed it directly.
			get { return this; }
		}

		public PageHostFunctionHolder HostFunctions
		{
			// Returns the hostFunctions holder, which lists the toolbar functions this page
			// offers.
			get { return hostFunctions; }
		}
		#endregion

		/// <summary>
		/// ホスト機能呼び出し時の処理
		/// </summary>
		/// <param name="e">呼び出された機能</param>
		#region ホスト機能
		private void OnHostFunctionCalled(HostFunctionEventArgs e)
		{
			// Matches the Id with a case-sensitive Equals, one branch at a time. Only the first
			// match runs, and any Id not in the list is ignored without error, so a new toolbar
			// function needs its own branch here.
			if (e.CalledFunction.Id.Equals("UNIONDIVISION_REGIST"))
				this.OnClickButtonUniondivisionRegist();
			else if (e.CalledFunction.Id.Equals("PLUS"))
				this.OnClickButtonPlus();
			else if (e.CalledFunction.Id.Equals("EXCEL"))
				this.OnClickButtonExcel();
			else if (e.CalledFunction.Id.Equals("PRINT"))
				this.OnClickButtonPrint();
			else if (e.CalledFunction.Id.Equals("ALLDELETE"))
				this.OnClickButtonAllDelete();
		}
		#endregion
	}
}
