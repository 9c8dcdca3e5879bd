/*
 * Builds a settings page that pairs each menu function with two combo boxes: a read-only one
 * showing the value loaded from the settings and an editable one for the new value. Both offer the
 * same two items, hide and show, which IniDataToControl adds to every combo box when the control
 * is constructed. SetValue reads each key of the menu section from the settings dictionary and
 * selects that index in both combos of the row. The user then edits the new-value column directly
 * or through the preset buttons, which call SetJoukyouKanshi, SetJoukyouKanshiResult, SetMenuAllOn
 * or ResetAll. GetValue writes each selected new-value item's key back into the same section. The
 * Enter key moves focus between rows, and the index properties let other code read or set either
 * column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZaldaNor.UserContorls
{
  /// <summary>
  /// PELREMEX.MachineManagerSyvoria機能メニュー画面
  /// </summary>
  public partial class uscSyvoria_Menu : uscBase
  {
    #region キーワード
    #endregion

    #region メンバ変数
    #endregion

    #region プロパティ
    /// <summary>
    /// 説明の幅取得&設定
    /// </summary>
    public int COMMENT_WIDTH
    {
      // Reads the description panel's width live, so it reflects changes made through this setter
      // and through SetCommnetOffset alike.
      get
      {
        return this.pnlDescription.Width;
      }
      set
      {
        // Replaces the width outright, while SetCommnetOffset adds a delta; starting from the
        // designer's 204 pixels, setting 250 here and an offset of +46 both give 250.
        this.pnlDescription.Width = value;
      }
    }

    /// <summary>
    /// 状況監視入魂用メソッド
    /// </summary>
    public int JOUKYOUKAISHI
    {
      get
      {
        // Returns the selected position of the read-only status-watch combo, the column SetValue
        // fills; it stays -1 after construction until a value is loaded or assigned.
        return cmbJoukyouKanshi.SelectedIndex;
      }
      set
      {
        var area = cmbJoukyouKanshi;
        // ComboBox.SelectedIndex accepts -1 to clear or an index below Items.Count, so with the
        // two items from IniDataToControl only -1, 0 and 1 are valid; larger values throw
        // ArgumentOutOfRangeException.
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// ロールコール入魂用メソッド
    /// </summary>
    public int ROLLCALL
    {
      get
      {
        // Reads the current-value roll call combo, which the preset buttons never touch.
        return cmbRollCall.SelectedIndex;
      }
      set
      {
        var area = cmbRollCall;
        // Changes only the displayed current value; GetValue saves the editable roll call combo,
        // not this one.
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 結果登録入魂用メソッド
    /// </summary>
    public int KEKKA_TOUROKU
    {

      get
      {
        // Index of the current-value result registration combo; -1 means no value has been loaded
        // for that key.
        return cmbKekkaTouroku.SelectedIndex;
      }
      set
      {
        var area = cmbKekkaTouroku;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 印刷入魂用メソッド
    /// </summary>
    public int PRINT
    {
      get
      {
        // Reads the current-value print combo on the left of the arrow.
        return cmbPrint.SelectedIndex;
      }
      set
      {
        var area = cmbPrint;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技管理入魂用メソッド
    /// </summary>
    public int KYOUGI_KANRI
    {
      get
      {
        // Current-value selection for the competition management row, whose settings key is
        // KYOGISHA.
        return cmbKyougiKanri.SelectedIndex;
      }
      set
      {
        var area = cmbKyougiKanri;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 番組編成入魂用メソッド
    /// </summary>
    public int BANGUMI_HENSEI
    {
      get
      {
        // Current-value selection for the programme row, loaded from the PROGRAM key.
        return cmbBanHen.SelectedIndex;
      }
      set
      {
        var area = cmbBanHen;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 混成集計入魂用メソッド
    /// </summary>
    public int KONSEI_SHUUKEI
    {
      get
      {
        // Current-value selection for the combined-event totals row.
        return cmbKonseiShukei.SelectedIndex;
      }
      set
      {
        var area = cmbKonseiShukei;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// タイムレース集計入魂用メソッド
    /// </summary>
    public int TIMERACE_SHUUKEI
    {
      get
      {
        // Current-value selection for the time race totals row.
        return cmbTimeraceShukei.SelectedIndex;
      }
      set
      {
        var area = cmbTimeraceShukei;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 対抗戦集計入魂用メソッド
    /// </summary>
    public int TAIKOUSEN_SHUUKEI
    {
      get
      {
        // Current-value selection for the team competition totals row, loaded from the TAIKO key.
        return cmbTaikouShukei.SelectedIndex;
      }
      set
      {
        var area = cmbTaikouShukei;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技合体入魂用メソッド
    /// </summary>
    public int KYOUGI_GATTAI
    {
      get
      {
        // Current-value selection for the event merge row, loaded from the GATTAI key.
        return cmbKyougiGattai.SelectedIndex;
      }
      set
      {
        var area = cmbKyougiGattai;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 電光入魂用メソッド
    /// </summary>
    public int DENKOU
    {
      get
      {
        // Current-value selection for the scoreboard row, stored under the DISPLAY key.
        return cmbDenko.SelectedIndex;
      }
      set
      {
        var area = cmbDenko;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 風力入魂用メソッド
    /// </summary>
    public int FUURYOKU
    {
      get
      {
        // Current-value selection for the wind measurement row, stored under the WIND key.
        return cmbFuuryoku.SelectedIndex;
      }
      set
      {
        var area = cmbFuuryoku;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// コンディション入魂用メソッド
    /// </summary>
    public int CONDITION
    {
      get
      {
        // Current-value selection for the condition row.
        return cmbCondition.SelectedIndex;
      }
      set
      {
        var area = cmbCondition;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 賞状印刷入魂用メソッド
    /// </summary>
    public int SHOUJOU_INSATSU
    {
      get
      {
        // Current-value selection for the certificate printing row, stored under the CERT key.
        return cmbShoujou.SelectedIndex;
      }
      set
      {
        var area = cmbShoujou;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 印刷監視入魂用メソッド
    /// </summary>
    public int INSATSU_KANSHI
    {
      get
      {
        // Current-value selection for the print watch row, stored under the PRINTWATCH key.
        return cmbInsatsuKanshi.SelectedIndex;
      }
      set
      {
        // Assigns without the local alias used elsewhere; the same -1 to Items.Count-1 range
        // applies.
        cmbInsatsuKanshi.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技会基本情報入魂用メソッド
    /// </summary>
    public int KYOUGIKAI_KIHON
    {
      get
      {
        // Current-value selection for the competition basic information row, stored under the
        // TAIKAI key.
        return cmbKyougikaiKihon.SelectedIndex;
      }
      set
      {
        var area = cmbKyougikaiKihon;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技会ＳＥ処理入魂用メソッド
    /// </summary>
    public int KYOUGIKAI_SE
    {
      get
      {
        // Current-value selection for the competition start and end row, stored under the START
        // key.
        return cmbKyougikaiSE.SelectedIndex;
      }
      set
      {
        var area = cmbKyougikaiSE;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// マスター管理入魂用メソッド
    /// </summary>
    public int MASTER_KANRI
    {
      get
      {
        // Current-value selection for the master management row.
        return cmbMasterKanri.SelectedIndex;
      }
      set
      {
        cmbMasterKanri.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 決勝一覧入魂用メソッド
    /// </summary>
    public int KESSHOU_ICHIRAN
    {
      get
      {
        // Current-value selection for the finals list row, stored under the FINALS key.
        return cmbKesshouIchiran.SelectedIndex;
      }
      set
      {
        cmbKesshouIchiran.SelectedIndex = value;
      }
    }
    /// <summary>
    /// プレス出力入魂用メソッド
    /// </summary>
    public int PRESS
    {
      get
      {
        // Current-value selection for the press output row.
        return cmbPress.SelectedIndex;
      }
      set
      {
        cmbPress.SelectedIndex = value;
      }
    }
    /// <summary>
    /// ロード集計入魂用メソッド
    /// </summary>
    public int ROAD_SHUUKEI
    {
      get
      {
        // Reads the road race combo, which the designer hides; SetValue fills it only while its
        // new-value partner is visible.
        return cmbRoadShukei.SelectedIndex;
      }
      set
      {
        cmbRoadShukei.SelectedIndex = value;
      }
    }
    /// <summary>
    /// オンラインテスト入魂用メソッド
    /// </summary>
    public int ONLINE_TEST
    {
      get
      {
        // Current-value selection for the online test row.
        return cmbOnlineTest.SelectedIndex;
      }
      set
      {
        cmbOnlineTest.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 端末管理入魂用メソッド
    /// </summary>
    public int MACHINE_MANEGEMENT
    {
      get
      {
        // Current-value selection for the machine management row.
        return cmbMachineManegement.SelectedIndex;
      }
      set
      {
        cmbMachineManegement.SelectedIndex = value;
      }
    }


    /// <summary>
    /// 状況監視入魂用メソッド
    /// </summary>
    public int JOUKYOUKAISHI_NEW
    {
      get
      {
        // Reads the editable status-watch combo, whose selected item GetValue converts into the
        // stored value.
        return cmbJoukyouKanshi_New.SelectedIndex;
      }
      set
      {
        var area = cmbJoukyouKanshi_New;
        // An index set here is what GetValue saves, provided it is not -1; -1 leaves SelectedItem
        // null and that key is skipped.
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// ロールコール入魂用メソッド
    /// </summary>
    public int ROLLCALL_NEW
    {
      get
      {
        // Editable roll call selection; the preset buttons set it to the hide item.
        return cmbRollCall_New.SelectedIndex;
      }
      set
      {
        var area = cmbRollCall_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 結果登録入魂用メソッド
    /// </summary>
    public int KEKKA_TOUROKU_NEW
    {

      get
      {
        // Editable result registration selection; SetJoukyouKanshiResult sets it to show and
        // SetJoukyouKanshi sets it to hide.
        return cmbKekkaTouroku_New.SelectedIndex;
      }
      set
      {
        var area = cmbKekkaTouroku_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 印刷入魂用メソッド
    /// </summary>
    public int PRINT_NEW
    {
      get
      {
        // Editable print selection written to the PRINT key by GetValue.
        return cmbPrint_New.SelectedIndex;
      }
      set
      {
        var area = cmbPrint_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技管理入魂用メソッド
    /// </summary>
    public int KYOUGI_KANRI_NEW
    {
      get
      {
        // Editable competition management selection written to the KYOGISHA key.
        return cmbKyougiKanri_New.SelectedIndex;
      }
      set
      {
        var area = cmbKyougiKanri_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 番組編成入魂用メソッド
    /// </summary>
    public int BANGUMI_HENSEI_NEW
    {
      get
      {
        // Editable programme selection written to the PROGRAM key.
        return cmbBanHen_New.SelectedIndex;
      }
      set
      {
        var area = cmbBanHen_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 混成集計入魂用メソッド
    /// </summary>
    public int KONSEI_SHUUKEI_NEW
    {
      get
      {
        // Editable combined-event totals selection written to the KONSEI key.
        return cmbKonseiShukei_New.SelectedIndex;
      }
      set
      {
        var area = cmbKonseiShukei_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// タイムレース集計入魂用メソッド
    /// </summary>
    public int TIMERACE_SHUUKEI_NEW
    {
      get
      {
        // Editable time race totals selection written to the TIMERACE key.
        return cmbTimeraceShukei_New.SelectedIndex;
      }
      set
      {
        var area = cmbTimeraceShukei_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 対抗戦集計入魂用メソッド
    /// </summary>
    public int TAIKOUSEN_SHUUKEI_NEW
    {
      get
      {
        // Editable team competition totals selection written to the TAIKO key.
        return cmbTaikouShukei_New.SelectedIndex;
      }
      set
      {
        var area = cmbTaikouShukei_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技合体入魂用メソッド
    /// </summary>
    public int KYOUGI_GATTAI_NEW
    {
      get
      {
        // Editable event merge selection written to the GATTAI key.
        return cmbKyougiGattai_New.SelectedIndex;
      }
      set
      {
        var area = cmbKyougiGattai_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 電光入魂用メソッド
    /// </summary>
    public int DENKOU_NEW
    {
      get
      {
        // Editable scoreboard selection written to the DISPLAY key.
        return cmbDenko_New.SelectedIndex;
      }
      set
      {
        var area = cmbDenko_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 風力入魂用メソッド
    /// </summary>
    public int FUURYOKU_NEW
    {
      get
      {
        // Editable wind measurement selection written to the WIND key.
        return cmbFuuryoku_New.SelectedIndex;
      }
      set
      {
        var area = cmbFuuryoku_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// コンディション入魂用メソッド
    /// </summary>
    public int CONDITION_NEW
    {
      get
      {
        // Editable condition selection written to the CONDITION key.
        return cmbCondition_New.SelectedIndex;
      }
      set
      {
        var area = cmbCondition_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 賞状印刷入魂用メソッド
    /// </summary>
    public int SHOUJOU_INSATSU_NEW
    {
      get
      {
        // Editable certificate printing selection written to the CERT key.
        return cmbShoujou_New.SelectedIndex;
      }
      set
      {
        var area = cmbShoujou_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 印刷監視入魂用メソッド
    /// </summary>
    public int INSATSU_KANSHI_NEW
    {
      get
      {
        // Editable print watch selection written to the PRINTWATCH key.
        return cmbInsatsuKanshi_New.SelectedIndex;
      }
      set
      {
        cmbInsatsuKanshi_New.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技会基本情報入魂用メソッド
    /// </summary>
    public int KYOUGIKAI_KIHON_NEW
    {
      get
      {
        // Editable competition basic information selection written to the TAIKAI key.
        return cmbKyougikaiKihon_New.SelectedIndex;
      }
      set
      {
        var area = cmbKyougikaiKihon_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 競技会ＳＥ処理入魂用メソッド
    /// </summary>
    public int KYOUGIKAI_SE_NEW
    {
      get
      {
        // Editable start and end selection written to the START key.
        return cmbKyougikaiSE_New.SelectedIndex;
      }
      set
      {
        var area = cmbKyougikaiSE_New;
        area.SelectedIndex = value;
      }
    }
    /// <summary>
    /// マスター管理入魂用メソッド
    /// </summary>
    public int MASTER_KANRI_NEW
    {
      get
      {
        // Editable master management selection written to the MASTER key.
        return cmbMasterKanri_New.SelectedIndex;
      }
      set
      {
        cmbMasterKanri_New.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 決勝一覧入魂用メソッド
    /// </summary>
    public int KESSHOU_ICHIRAN_NEW
    {
      get
      {
        // Editable finals list selection written to the FINALS key.
        return cmbKesshouIchiran_New.SelectedIndex;
      }
      set
      {
        cmbKesshouIchiran_New.SelectedIndex = value;
      }
    }
    /// <summary>
    /// プレス出力入魂用メソッド
    /// </summary>
    public int PRESS_NEW
    {
      get
      {
        // Editable press output selection; SetMenuAllOn leaves it on hide.
        return cmbPress_New.SelectedIndex;
      }
      set
      {
        cmbPress_New.SelectedIndex = value;
      }
    }
    /// <summary>
    /// ロード集計入魂用メソッド
    /// </summary>
    public int ROAD_SHUUKEI_NEW
    {
      get
      {
        // Editable road race selection; this combo is hidden and disabled in the designer.
        return cmbRoadShukei_New.SelectedIndex;
      }
      set
      {
        cmbRoadShukei_New.SelectedIndex = value;
      }
    }
    /// <summary>
    /// オンラインテスト入魂用メソッド
    /// </summary>
    public int ONLINE_TEST_NEW
    {
      get
      {
        // Editable online test selection; SetMenuAllOn leaves it on hide.
        return cmbOnlineTest_New.SelectedIndex;
      }
      set
      {
        cmbOnlineTest_New.SelectedIndex = value;
      }
    }
    /// <summary>
    /// 端末管理入魂用メソッド
    /// </summary>
    public int MACHINE_MANEGEMENT_NEW
    {
      get
      {
        // Editable machine management selection; SetMenuAllOn leaves it on hide.
        return cmbMachineManegement_New.SelectedIndex;
      }
      set
      {
        cmbMachineManegement_New.SelectedIndex = value;
      }
    }
    #endregion

    #region コンストラクタ/デストラクタ
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public uscSyvoria_Menu()
    {
      // The designer code must run first, because IniDataToControl walks this.Controls, which is
      // empty until pnlMain has been added.
      this.InitializeComponent();
      // Fills every combo box with the hide and show items and clears the selection, so both
      // columns start at -1 until SetValue runs.
      IniDataToControl(this.Controls);
      // Here the menu section is used, as in the other constructors.
      base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU;
      // The root node is the settings file name with its extension removed.
      base.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public uscSyvoria_Menu(bool blnParamIsLocalMode)
    {
      // Builds the same control tree and items as the parameterless constructor before choosing
      // the root node.
      this.InitializeComponent();
      IniDataToControl(this.Controls);
      base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU;
      base.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
      // The default root is assigned first and replaced only in local mode, so the non-local path
      // matches the other constructors.
      if (blnParamIsLocalMode)
      {
        // Local mode points the root node at the local settings file name, again without its
        // extension.
        base.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIALOCAL);
      }
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public uscSyvoria_Menu(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
    {
      // Same setup as the parameterless constructor; settings data reaches the combos only through
      // SetValue.
      this.InitializeComponent();
      IniDataToControl(this.Controls);
      base.SectionName = nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU;
      base.RootNodeName = System.IO.Path.GetFileNameWithoutExtension(nnsConstFile.CS_INI_FILE_NAME_SYVORIA);
    }
    #endregion


    #region 親ドメイン イベントハンドラ
    #endregion


    #region 自ドメイン イベントハンドラ
    #region 上下キー作成
    /// <summary>
    /// キーイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmbJoukyouKanshi_New_KeyDown(object sender, KeyEventArgs e)
    {
      //入力キーがエンターキーだった場合
      if (e.KeyCode.Equals(Keys.Return))
      {
        // Enter moves focus to the next tab-stop control after this control's ActiveControl, and
        // Shift+Enter to the previous one; nested containers are searched and the search wraps,
        // and it runs over the parent's controls, so focus can leave this user control. The
        // control must be hosted in a parent.
        this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
      }
    }
    #endregion

    /// <summary>
    /// セット状況監視ボタン
    /// </summary>
    private void btnSetJoukyouKanshi_Click(object sender, EventArgs e)
    {
      // Routes the button to the public method, so code can apply the same preset without a click.
      this.SetJoukyouKanshi();
    }
    /// <summary>
    /// セット状況監視「結果登録」ボタン
    /// </summary>
    private void btnSetJoukyouKanshiResult_Click(object sender, EventArgs e)
    {
      // Applies the preset that shows status watch and result registration only.
      this.SetJoukyouKanshiResult();
    }
    /// <summary>
    /// 全ＯＮボタン
    /// </summary>
    private void btnALL_Click(object sender, EventArgs e)
    {
      // Applies the show-all preset, which excludes press output, online test and machine
      // management.
      this.SetMenuAllOn();
    }
    /// <summary>
    /// リセットボタン
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
      // Passes only the group box's controls, so the description panel and its buttons are outside
      // what ResetAll walks.
      this.ResetAll(grpMenu.Controls);
    }
    #endregion

    #region オーバーライドメソッド
    /// <summary>
    /// コメント領域のオフセット値を更新
    /// </summary>
    /// <param name="intParamValue">オフセットの増減値</param>
    public override void SetCommnetOffset(int intParamValue)
    {
      // The delta may be negative: 204 + (-50) gives 154, and repeated calls add up.
      this.pnlDescription.Width += intParamValue;
    }

    /// <summary>
    /// 現在の値を、設定データに設定
    /// </summary>
    /// <param name="dcyParamTarget">設定データ</param>
    public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
    {
      // A row is written only when its new-value combo has a selected item; with the selection at
      // -1 the existing dictionary entry is left unchanged. The value stored is the item's Key
      // passed through ConvertToInt32 and back to a string, not its display text.
      if (this.cmbJoukyouKanshi_New.SelectedItem != null)
      {
        // The section must already exist in dcyParamTarget, because the Dictionary indexer throws
        // KeyNotFoundException otherwise. The cast relies on every item being a
        // ComboBoxCustomItem, which holds for lists filled by IniDataToControl.
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbJoukyouKanshi_New.SelectedItem).Key).ToString();
      }
      if (this.cmbRollCall_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbRollCall_New.SelectedItem).Key).ToString();
      }
      if (this.cmbKekkaTouroku_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbKekkaTouroku_New.SelectedItem).Key).ToString();
      }
      if (this.cmbPrint_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbPrint_New.SelectedItem).Key).ToString();
      }
      // The competition management row is stored under KYOGISHA, and SetValue reads that same key
      // back into the same pair.
      if (this.cmbKyougiKanri_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougiKanri_New.SelectedItem).Key).ToString();
      }
      // The programme row uses the PROGRAM key.
      if (this.cmbBanHen_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbBanHen_New.SelectedItem).Key).ToString();
      }
      if (this.cmbKonseiShukei_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbKonseiShukei_New.SelectedItem).Key).ToString();
      }
      if (this.cmbTimeraceShukei_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbTimeraceShukei_New.SelectedItem).Key).ToString();
      }
      if (this.cmbTaikouShukei_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbTaikouShukei_New.SelectedItem).Key).ToString();
      }
      if (this.cmbKyougiGattai_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougiGattai_New.SelectedItem).Key).ToString();
      }
      // The scoreboard row uses the DISPLAY key.
      if (this.cmbDenko_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbDenko_New.SelectedItem).Key).ToString();
      }
      // The wind measurement row uses the WIND key.
      if (this.cmbFuuryoku_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbFuuryoku_New.SelectedItem).Key).ToString();
      }
      if (this.cmbCondition_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbCondition_New.SelectedItem).Key).ToString();
      }
      // The certificate printing row uses the CERT key.
      if (this.cmbShoujou_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbShoujou_New.SelectedItem).Key).ToString();
      }
      // The print watch row uses the PRINTWATCH key.
      if (this.cmbInsatsuKanshi_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbInsatsuKanshi_New.SelectedItem).Key).ToString();
      }
      // The competition basic information row uses the TAIKAI key.
      if (this.cmbKyougikaiKihon_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougikaiKihon_New.SelectedItem).Key).ToString();
      }
      // The competition start and end row uses the START key.
      if (this.cmbKyougikaiSE_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougikaiSE_New.SelectedItem).Key).ToString();
      }
      if (this.cmbMasterKanri_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbMasterKanri_New.SelectedItem).Key).ToString();
      }
      // The finals list row uses the FINALS key.
      if (this.cmbKesshouIchiran_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbKesshouIchiran_New.SelectedItem).Key).ToString();
      }
      if (this.cmbPress_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbPress_New.SelectedItem).Key).ToString();
      }
      // Online test is saved the same way whether it was set by hand or by a preset.
      if (this.cmbOnlineTest_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbOnlineTest_New.SelectedItem).Key).ToString();
      }
      // Machine management is the last row written before the font call.
      if (this.cmbMachineManegement_New.SelectedItem != null)
      {
        dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(
            nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MACHINE_MANAGEMENT).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)cmbMachineManegement_New.SelectedItem).Key).ToString();
      }

      // Runs over the whole control tree after the rows are written, even when no row had a
      // selection.
      SetInitialisedFont(this.Controls);
    }

    /// <summary>
    /// 表示内容を取得する
    /// </summary>
    /// <param name="strParamKey">機能メニューのキー</param>
    /// <param name="strParamValue">機能メニューの値</param>
    /// <returns>機能選択メニューのキー：表示する（又は、しない）</returns>
    public static string GetDispName(string strParamKey, string strParamValue)
    {
      // The empty string is the result whenever the value is not an integer, so "abc" or "" both
      // return "".
      string strReturn = string.Empty;

      // TryParse overwrites this initial -1 whether or not parsing succeeds.
      int intTruningPoint = -1;

      // int.TryParse accepts surrounding whitespace and a sign, but the result repeats
      // strParamValue exactly as given, so padded text keeps its spaces. Example: a value that
      // parses to the same integer as CS_KEY_HYOUJI_SURU gives that text, a full-width colon and
      // the show label; any other integer, including a negative one, gives the hide label.
      if (int.TryParse(strParamValue, out intTruningPoint))
      {
        //・「1: 表示する」の場合
        if (intTruningPoint.Equals(nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU)))
        {
          //・[[機能選択のキー]：(表示する)の文字列]を、戻す。
          strReturn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_HYOUJI_SURU);
        }
        //・「1: 表示する」以外の場合
        else
        {
          //・[[機能選択のキー]：(表示しない)の文字列]を、戻す。
          strReturn = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_HYOUJI_SHINAI);
        }
      }

      // Only the parsed branch produces text; strReturn is otherwise still empty.
      return strReturn;
    }

    /// <summary>
    /// 状況監視のみを「表示する」に設定し、
    ///                                以外を「表示しない」に設定します。
    /// </summary>
    public void SetJoukyouKanshi()
    {
      // Only the new-value column changes, so the current-value column still shows the loaded
      // settings for comparison before saving. SelectedIndexN receives the key converted to an
      // int, which the code treats as the item's position in the list.
      cmbJoukyouKanshi_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      // Every other row, including the hidden road race row, is set to the hide item.
      cmbRollCall_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKekkaTouroku_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbPrint_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougiKanri_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbBanHen_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKonseiShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbTimeraceShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbTaikouShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougiGattai_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbDenko_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbFuuryoku_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbCondition_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbShoujou_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbInsatsuKanshi_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougikaiKihon_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougikaiSE_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbMasterKanri_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKesshouIchiran_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbPress_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      // The hidden road race row is set too; it appears on screen only if that row is made
      // visible.
      cmbRoadShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbOnlineTest_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbMachineManegement_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);

      // Focus moves to the first editable row, so Enter navigation continues from the top.
      this.cmbJoukyouKanshi_New.Select();
    }

    /// <summary>
    /// 状況監視系試験用
    /// 状況監視、結果登録のみを「表示する」に設定し、
    ///                                       以外を「表示しない」に設定します。
    /// </summary>
    public void SetJoukyouKanshiResult()
    {
      // Status watch is shown, as in SetJoukyouKanshi.
      cmbJoukyouKanshi_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbRollCall_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      // This one line differs from SetJoukyouKanshi: result registration is also set to show.
      cmbKekkaTouroku_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbPrint_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougiKanri_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbBanHen_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKonseiShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbTimeraceShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbTaikouShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougiGattai_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbDenko_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbFuuryoku_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbCondition_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbShoujou_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbInsatsuKanshi_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougikaiKihon_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKyougikaiSE_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbMasterKanri_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbKesshouIchiran_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbPress_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbRoadShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbOnlineTest_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      cmbMachineManegement_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);

      // Focus returns to the first editable row, as in the other presets.
      this.cmbJoukyouKanshi_New.Select();
    }

    /// <summary>
    /// 全ONボタン
    /// </summary>
    public void SetMenuAllOn()
    {
      // Rows are set to show except press output, online test and machine management, which
      // matches the tooltip on the show-all button.
      cmbJoukyouKanshi_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbRollCall_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbKekkaTouroku_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbPrint_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbKyougiKanri_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbBanHen_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbKonseiShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbTimeraceShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbTaikouShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbKyougiGattai_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbDenko_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbFuuryoku_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbCondition_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbShoujou_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbInsatsuKanshi_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbKyougikaiKihon_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbKyougikaiSE_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbMasterKanri_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      cmbKesshouIchiran_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      // Press output is held at hide even in the show-all preset.
      cmbPress_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      // The hidden road race row is set to show here, unlike in the other presets.
      cmbRoadShukei_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SURU);
      // Online test is held at hide.
      cmbOnlineTest_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);
      // Machine management is held at hide.
      cmbMachineManegement_New.SelectedIndexN = nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_HYOUJI_SHINAI);

      // Focus goes back to the first editable row after the bulk change.
      this.cmbJoukyouKanshi_New.Select();
    }

    /// <summary>
    ///  初期化用CONTROL設定メソッド
    /// </summary>
    /// <param name="ctrlSource">初期化対象コントローラー</param>
    internal override void IniDataToControl(System.Windows.Forms.Control.ControlCollection ctrlSource)
    {
      //「表示しない」のコンボボックスの要素
      ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem objWatchNaiNoDataContext = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem();
      // Both items carry ID 1, so the code here and in GetValue tells them apart by Key rather
      // than ID.
      objWatchNaiNoDataContext.ID = 1;
      // Added first, this hide item sits at index 0 of every list.
      objWatchNaiNoDataContext.Key = nnsConstFile.CS_KEY_HYOUJI_SHINAI;
      objWatchNaiNoDataContext.Value = nnsConstFile.CS_VALUE_HYOUJI_SHINAI;
      //「表示する」のコンボボックスの要素
      ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem objWatchSuruDataContext = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem();
      // Same ID as the hide item; only Key and Value differ.
      objWatchSuruDataContext.ID = 1;
      // Added second, this show item sits at index 1. The presets use the key converted to an int
      // as an index, so each key is expected to match its item's position.
      objWatchSuruDataContext.Key = nnsConstFile.CS_KEY_HYOUJI_SURU;
      objWatchSuruDataContext.Value = nnsConstFile.CS_VALUE_HYOUJI_SURU;

      // Each call builds its own pair of items, so all combos in one container share the same two
      // instances, while those in another container get a different pair.
      foreach (System.Windows.Forms.Control item in ctrlSource)
      {
        // Panels and group boxes are searched rather than filled, which reaches grpMenu inside
        // pnlMain; the description panel is walked as well but holds no combo boxes.
        if ((item is System.Windows.Forms.Panel) == true || (item is System.Windows.Forms.GroupBox) == true)
        {
          // The recursion goes as deep as containers are nested, and continue skips the combo
          // check for the container itself.
          IniDataToControl(item.Controls);
          continue;
        }

        // Labels and buttons are passed over. Each combo's list is cleared before the two items
        // are added, so a repeated call does not double the list. Status moves from the designer's
        // ForcedDefault to Default, and the selection is cleared, leaving -1 until SetValue.
        if ((item is ZaldaNor.CutomControl.cclComboBox) == true)
        { 
          //要素を追加する
          ((ZaldaNor.CutomControl.cclComboBox)item).Items.Clear();
          ((ZaldaNor.CutomControl.cclComboBox)item).Items.Add(objWatchNaiNoDataContext);
          ((ZaldaNor.CutomControl.cclComboBox)item).Items.Add(objWatchSuruDataContext);
          //要素の幅分幅を取る
          ((ZaldaNor.CutomControl.cclComboBox)item).OffSetListItemWidth();
          ((ZaldaNor.CutomControl.cclComboBox)item).Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.Default;
          ((ZaldaNor.CutomControl.cclComboBox)item).ClearSelectedItem();
        }

      }
    }

    /// <summary>
    ///  設定データをコントロールに設定
    /// </summary>
    /// <param name="dcyParamTarget">設定データ</param>
    public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
    {
      // The base class handling runs before any row below is selected.
      base.SetValue(dcyParamTarget);

      // Shared by every row; it is read only inside a guard that has just assigned it.
      int intTruningPoint = -1;
      string strValueTemp = string.Empty;

      // The section lookup throws KeyNotFoundException if the dictionary lacks the menu section.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WATCH).Value;
      // The guard skips empty, non-numeric and too-large values and leaves that row's previous
      // selection. With two items, "1" selects the second item, "2" is ignored, and "-1" passes
      // the check and clears both combos.
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbJoukyouKanshi.Items.Count > intTruningPoint)
      {
        // Both columns get the same index, so a row left untouched saves back its own value
        // through GetValue.
        cmbJoukyouKanshi.SelectedIndex = intTruningPoint;
        cmbJoukyouKanshi_New.SelectedIndex = intTruningPoint;
      }

      // Resetting keeps each row independent of the parse result of the row before it.
      intTruningPoint = -1;
      // Roll call follows the same guard and two-combo assignment as status watch.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbRollCall.Items.Count > intTruningPoint)
      {
        cmbRollCall.SelectedIndex = intTruningPoint;
        cmbRollCall_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // Result registration is loaded the same way.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_RESULT).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbKekkaTouroku.Items.Count > intTruningPoint)
      {
        cmbKekkaTouroku.SelectedIndex = intTruningPoint;
        cmbKekkaTouroku_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINT).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbPrint.Items.Count > intTruningPoint)
      {
        cmbPrint.SelectedIndex = intTruningPoint;
        cmbPrint_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The KYOGISHA key feeds the competition management pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbKyougiKanri.Items.Count > intTruningPoint)
      {
        cmbKyougiKanri.SelectedIndex = intTruningPoint;
        cmbKyougiKanri_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The PROGRAM key feeds the programme pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbBanHen.Items.Count > intTruningPoint)
      {
        cmbBanHen.SelectedIndex = intTruningPoint;
        cmbBanHen_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbKonseiShukei.Items.Count > intTruningPoint)
      {
        cmbKonseiShukei.SelectedIndex = intTruningPoint;
        cmbKonseiShukei_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbTimeraceShukei.Items.Count > intTruningPoint)
      {
        cmbTimeraceShukei.SelectedIndex = intTruningPoint;
        cmbTimeraceShukei_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbTaikouShukei.Items.Count > intTruningPoint)
      {
        cmbTaikouShukei.SelectedIndex = intTruningPoint;
        cmbTaikouShukei_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbKyougiGattai.Items.Count > intTruningPoint)
      {
        cmbKyougiGattai.SelectedIndex = intTruningPoint;
        cmbKyougiGattai_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The DISPLAY key feeds the scoreboard pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbDenko.Items.Count > intTruningPoint)
      {
        cmbDenko.SelectedIndex = intTruningPoint;
        cmbDenko_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The WIND key feeds the wind measurement pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_WIND).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbFuuryoku.Items.Count > intTruningPoint)
      {
        cmbFuuryoku.SelectedIndex = intTruningPoint;
        cmbFuuryoku_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbCondition.Items.Count > intTruningPoint)
      {
        cmbCondition.SelectedIndex = intTruningPoint;
        cmbCondition_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The CERT key feeds the certificate printing pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_CERT).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbShoujou.Items.Count > intTruningPoint)
      {
        cmbShoujou.SelectedIndex = intTruningPoint;
        cmbShoujou_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The PRINTWATCH key feeds the print watch pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbInsatsuKanshi.Items.Count > intTruningPoint)
      {
        cmbInsatsuKanshi.SelectedIndex = intTruningPoint;
        cmbInsatsuKanshi_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The TAIKAI key feeds the basic information pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbKyougikaiKihon.Items.Count > intTruningPoint)
      {
        cmbKyougikaiKihon.SelectedIndex = intTruningPoint;
        cmbKyougikaiKihon_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      // The START key feeds the start and end pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_START).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbKyougikaiSE.Items.Count > intTruningPoint)
      {
        cmbKyougikaiSE.SelectedIndex = intTruningPoint;
        cmbKyougikaiSE_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MASTER).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbMasterKanri.Items.Count > intTruningPoint)
      {
        cmbMasterKanri.SelectedIndex = intTruningPoint;
        cmbMasterKanri_New.SelectedIndex = intTruningPoint;
      }
      intTruningPoint = -1;
      // The FINALS key feeds the finals list pair.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_FINALS).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbKesshouIchiran.Items.Count > intTruningPoint)
      {
        cmbKesshouIchiran.SelectedIndex = intTruningPoint;
        cmbKesshouIchiran_New.SelectedIndex = intTruningPoint;
      }
      intTruningPoint = -1;
      // Press output loads like the other rows, whatever the presets do to it later.
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_PRESS).Value;
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbPress.Items.Count > intTruningPoint)
      {
        cmbPress.SelectedIndex = intTruningPoint;
        cmbPress_New.SelectedIndex = intTruningPoint;
      }
      intTruningPoint = -1;
      // The road race key is read only while the new-value combo is visible, and Visible reads
      // true only when that combo and all its parents are shown; with the designer's Visible set
      // to false, this row keeps its cleared selection.
      if (cmbRoadShukei_New.Visible)
      { 
        strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ROADRACE).Value;
        if (!string.IsNullOrEmpty(strValueTemp)
            && int.TryParse(strValueTemp, out intTruningPoint)
            && cmbRoadShukei.Items.Count > intTruningPoint)
        {
          cmbRoadShukei.SelectedIndex = intTruningPoint;
          cmbRoadShukei_New.SelectedIndex = intTruningPoint;
        }
      }
      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST).Value;
      // Here the bound comes from the new-value combo's count rather than the current-value one;
      // both were filled with the same two items, so the limit is the same.
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbOnlineTest_New.Items.Count > intTruningPoint)
      {
        cmbOnlineTest.SelectedIndex = intTruningPoint;
        cmbOnlineTest_New.SelectedIndex = intTruningPoint;
      }

      intTruningPoint = -1;
      strValueTemp = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU].GetValue(nnsConstFile.CS_INI_KEY_NAME_SYVORIA_MENU_MACHINE_MANAGEMENT).Value;
      // Machine management also checks the new-value combo's count before setting both columns.
      if (!string.IsNullOrEmpty(strValueTemp)
          && int.TryParse(strValueTemp, out intTruningPoint)
          && cmbMachineManegement_New.Items.Count > intTruningPoint)
      {
        cmbMachineManegement.SelectedIndex = intTruningPoint;
        cmbMachineManegement_New.SelectedIndex = intTruningPoint;
      }
    }
    #endregion

  }
}
