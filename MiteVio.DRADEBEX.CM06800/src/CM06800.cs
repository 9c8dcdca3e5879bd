/*
 * A page that lists time-race events in the upper-left grid (kDGV), shows the selected event's
 * aggregated results in the right grid (rDGV), and shows the relay or long-relay running order in
 * the lower-left grid (oDGV). Control runs DispKDGV, which fills the events, then GetStatus, which
 * marks each one, then kDGV_Ch, which loads results into mList, sorts them with CompareJyuni and
 * writes rDGV, then rDGV_Ch, which fills the order for the current result row. The flags sumi and
 * sumir stay false while kDGV and rDGV are being cleared or rewritten, so the selection-change
 * events raised during that work do nothing. Activation reads the tournament number, maintenance
 * mode and the conversion master, and starts a polling timer that reruns DispKDGV. Deactivation
 * stops the timer, drops mList and the master, and empties all three grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM06800
{
  /// <summary>
  /// タイムレース集計結果一覧表クラス
  /// </summary>
  [PageDefinition(PageType.Dependency, "CM06800")]
  [PageLinkage(new string[] { "CM02400", "CM02500", "CM02600", "CM06300" })]
  public partial class CM06800 : UserControl, IPage, IHostFunctionClient
  {
    #region 定数
    /// <summary>所属カナ列</summary>
    private const int CS_GRID_COLUMN_SHOZOKUMEI_KANA = 4;
    /// <summary>コメント列</summary>
    private const int CS_GRID_COLUMN_COMMENT = 6;
    #endregion

    #region field

    /// <summary>
    /// ホスト関数保持者
    /// </summary>
    PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

    /// <summary>
    /// 記録換算マスタ
    /// </summary>
    private SQL_SEL060a m_DataSEL060a;

    /// <summary>
    /// 関連するページのID
    /// </summary>
    private string _relativePageId;

    /// <summary>
    /// 大会コード
    /// </summary>
    private int _taikaino;

    /// <summary>
    /// 再表示のタイマー
    /// </summary>
    private Timer _pollingTimer;

    /// <summary>
    /// 表示フラグ
    /// </summary>
    private bool sumir = false;

    /// <summary>
    /// 表示フラグ
    /// </summary>
    private bool sumi = false;

    /// <summary>
    /// コメント欠場コード
    /// </summary>
    private string mCommentStr;

    /// <summary>
    /// タイムレース集計結果リスト
    /// </summary>
    private List<MN01300DataUnit> mList;

    /// <summary>
    /// メンテナンスフラグ
    /// </summary>
    private bool mIsMaintenance;

    /// <summary>
    /// 画面印刷ファイルパス
    /// </summary>
    private string mPrintScreenFilePath;

    #endregion

    #region プロパティ

    /// <summary>
    /// 画面ID
    /// </summary>
    public string PageId
    {
      // Returns the same ID that the PageDefinition attribute gives.
      get { return "CM06800"; }
    }

    /// <summary>
    /// 画面名
    /// </summary>
    public string PageName
    {
      get
      {
        return "タイムレース集計結果一覧";
      }
    }

    /// <summary>
    /// コントロールを取得します。
    /// </summary>
    public Control Control
    {
      get { return this; }
    }

    /// <summary>
    /// ホスト関数を取得します。
    /// </summary>
    public PageHostFunctionHolder HostFunctions
    {
      get { return hostFunctions; }
    }

    #endregion

    #region 関数

    /// <summary>
    /// ホスト関数呼出し時の処理
    /// </summary>
    /// <param name="e">イベントハンドラ</param>
    private void OnHostFunctionCalled(HostFunctionEventArgs e)
    {
      //歴代記録ボタン押下時の処理
      if (e.CalledFunction.Id.Equals("REKIDAI"))
      {
        // The handler ignores its arguments and reads only kDGV, so a null sender is enough here.
        OnClickButtonRekidai(null, new EventArgs());
      }

      //コメント詳細ボタン押下時の処理
      if (e.CalledFunction.Id.Equals("COMMENT"))
      {
        OnClickButtonComment(null, new EventArgs());
      }

      //再表示ボタン押下時の処理
      if (e.CalledFunction.Id.Equals("RELOAD"))
      {
        // Each flag is lowered before its grid is cleared, so the change events raised while rows
        // are removed are ignored by rDGV_Ch, and kDGV_Ch does no querying; MN01300_Load then
        // refills the grids and raises sumi again.
        sumir = false;
        oDGV.Rows.Clear();
        sumi = false;
        rDGV.Rows.Clear();
        kDGV.Rows.Clear();
        MN01300_Load();
      }
    }

    /// <summary>
    /// ページの状態が変化したときの処理
    /// </summary>
    /// <param name="e">イベントハンドラ</param>
    public void OnPageChanged(PageChangedEventArgs e)
    {
      // Any exception during activation or deactivation is logged rather than rethrown, so the
      // host keeps running.
      try
      {
        //自分が知らない画面でのイベントは、取得しない
        if (!string.IsNullOrEmpty(_relativePageId) && !e.RelativePageId.Equals(_relativePageId))
          return;

        //自画面が表示したときの処理
        if (e.OccurredEvent == PageHostEvent.PageActivated)
        {
          //関連するページを取得する
          _relativePageId = e.RelativePageId;

          //大会IDを取得する
          if (CompetitionBundler.Current.IsValid)
            _taikaino = CompetitionBundler.Current.Number;

          //メンテナンスモードを取得する
          mIsMaintenance = PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("1");

          //メンテナンスモードの場合、記録表示を表示、オーダーを小さくする
          if (mIsMaintenance == true)
          {
            // In maintenance mode the record-precision selector and the print button are shown and
            // the order grid keeps its 244-pixel designer height; otherwise they are hidden and
            // the order grid grows to 296.
            lblKiroku.Visible = true;
            cmbKiroku.Visible = true;
            // Index 0 is the "1/100" item; kDGV_Ch reads SelectedIndex to decide how each record
            // string is formatted.
            cmbKiroku.SelectedIndex = 0;
            btnPrintScreen.Visible = true;
            oDGV.Size = new System.Drawing.Size(297, 244);
          }
          else
          {
            lblKiroku.Visible = false;
            cmbKiroku.Visible = false;
            // The selector is hidden but still set to index 0, so outside maintenance mode records
            // always take the 1/100 formatting path.
            cmbKiroku.SelectedIndex = 0;
            btnPrintScreen.Visible = false;
            oDGV.Size = new System.Drawing.Size(297, 296);
          }

          //メニュー、集計結果過去(再)、過去(再2)からの遷移ではない場合、再表示する。
          if (_relativePageId != "CM02400" &&
              _relativePageId != "CM02500" &&
              _relativePageId != "CM02600" &&
              _relativePageId.Equals("CM06300") == false)
          {
            // Activation that comes from any page other than these four reloads the event list;
            // returning from one of them leaves the grids as they were.
            MN01300_Load();
          }

          //記録換算マスタを取得する。
          m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

          // A new list is made on every activation; kDGV_Ch clears and refills it, and
          // deactivation sets it back to null.
          mList = new List<MN01300DataUnit>();

          //現在選択している行でもう一度、右側を読みます。
          if (kDGV.Rows.Count > 0)
          {
            // Reruns the selection handler now that mList and m_DataSEL060a are set, so the
            // right-hand grid is rebuilt with them for the current event row.
            kDGV_Ch(this, new EventArgs());
          }

          //再表示タイマーのスタート
          _pollingTimer.Start();
        }
        else if (e.OccurredEvent == PageHostEvent.PageDeactivated)
        {
          //再表示タイマーのストップ
          _pollingTimer.Stop();
          // The list stays null until the next activation creates it again.
          mList = null;

          //DGV初期化
          sumir = false;
          // The same flag-then-clear order as the reload path, so clearing raises no queries.
          oDGV.Rows.Clear();
          sumi = false;
          rDGV.Rows.Clear();
          kDGV.Rows.Clear();

          //記録換算マスタ破棄
          m_DataSEL060a = null;
        }
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    // Reports Enter as handled so it has no effect anywhere on this page; every other key takes
    // the normal path.
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == Keys.Enter) return true;

      return base.ProcessCmdKey(ref msg, keyData);
    }

    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CM06800()
    {
      //最初に必要
      InitializeComponent();

      //ボタンの定義とイベントハンドラの登録
      HostFunctions.Register(
           new PageHostFunction("REKIDAI", "歴代記録", true),
           new PageHostFunction("COMMENT", "コメント", true),
           new PageHostFunction(
              "RELOAD", "再表示",
              true, FunctionIconAlignment.Right
            )
          );

      // All three registered functions arrive through this event, and OnHostFunctionCalled
      // dispatches them by Id.
      HostFunctions.Called += OnHostFunctionCalled;

      // 欠場コメント取得
      mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

      //再表示タイマーの設定
      _pollingTimer = new Timer();
      // The Reload setting is read as seconds, e.g. "30" gives a 30000 ms interval; a non-integer
      // value or one of 0 or less leaves Tick without a handler, so the timer started on
      // activation never refreshes anything.
      int reloadTimer = 0;
      if (Int32.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out reloadTimer))
      {
        if (reloadTimer > 0)
        {
          _pollingTimer.Interval = reloadTimer * 1000;
          _pollingTimer.Tick += new EventHandler(OnPolling);
          // The timer stays stopped until OnPageChanged starts it on activation.
          _pollingTimer.Stop();
        }
      }
    }

    #endregion

    #region メソッド

    #region イベントハンドラ

    /// <summary>
    /// ポーリングイベントハンドラ
    /// </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントデータを格納した Eventオブジェクト</param>
    private void OnPolling(object sender, EventArgs e)
    {
      try
      {
        // Each tick rebuilds the event list, which also recomputes every status and refreshes the
        // selected event's results.
        DispKDGV();
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// 初期表示
    /// </summary>
    private void MN01300_Load()
    {
      // Query errors are logged here, so a failed load does not stop activation or reload.
      try
      {
        // 左上の競技一覧グリッドの表示
        DispKDGV();
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// 順位比較
    /// </summary>
    /// <param name="x">比較対象X</param>
    /// <param name="y">比較対象Y</param>
    /// <returns></returns>
    private int CompareJyuni(MN01300DataUnit x, MN01300DataUnit y)
    {
      // Sort keys in order: attendance with absent last, then open entries last, then rank, then
      // record, then NUMBER1, NUMBER2 and competitor number; each step returns as soon as it finds
      // a difference.
      int ret = 0;

      // An absent entry becomes int.MaxValue, so for a small present code c the difference c -
      // int.MaxValue is negative and the present entry sorts first; two absent entries tie and
      // fall through.
      int xSyukketu = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
      int ySyukketu = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

      ret = xSyukketu - ySyukketu;

      if (ret != 0)
      {
        return ret;
      }
      // Among entries with equal attendance, an entry with OPENFLG 1 goes after every entry
      // without it, whatever the ranks.
      if (x.OPENFLG == 1 && y.OPENFLG != 1)
      {
        return 1;
      }
      if (x.OPENFLG != 1 && y.OPENFLG == 1)
      {
        return -1;
      }
      // Rank 0 means unranked and is moved to the end; two unranked entries tie at int.MaxValue
      // and are ordered by record.
      int xJyuni = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
      int yJyuni = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;

      ret = xJyuni - yJyuni;

      if (ret != 0)
      {
        return ret;
      }
      // Records are compared in truncated thousandths: 10.4999 becomes 10499 and 10.5 becomes
      // 10500, so the first sorts ahead; 0 and -1 count as no record and go last.
      int xKiroku = (x.KIROKU == 0 || x.KIROKU == -1) ? int.MaxValue : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
      int yKiroku = (y.KIROKU == 0 || y.KIROKU == -1) ? int.MaxValue : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

      ret = xKiroku - yKiroku;
      if (ret != 0)
      {
        return ret;
      }
      // Remaining ties use NUMBER1 as text through the culture-sensitive string.Compare, then
      // NUMBER2, then competitor number.
      ret = string.Compare(x.NUMBER1, y.NUMBER1);
      if (ret != 0)
      {
        return ret;
      }
      ret = x.NUMBER2 - y.NUMBER2;
      if (ret != 0)
      {
        return ret;
      }
      ret = x.KYOGISYANO - y.KYOGISYANO;

      return ret;
    }

    /// <summary>
    /// 「コメント詳細」ボタン押下時の処理
    /// </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントデータを格納した Eventオブジェクト</param>
    private void OnClickButtonComment(object sender, EventArgs e)
    {
      try
      {
        // CM06300 is one of the pages from which a return does not trigger a reload on activation.
        PrimaryGears.ShowDialog("CM06300");
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// 「歴代記録」ボタン押下時の処理
    /// </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントデータを格納した Eventオブジェクト</param>
    private void OnClickButtonRekidai(object sender, EventArgs e)
    {
      // kDGV_Ch already disables this function when there is no current row; this check covers an
      // empty event list reached through the host function.
      if(kDGV.Rows.Count < 1)
      {
        PrimaryGears.ShowWarning("MN01300_MSG05", "画面左上で行を選択してください");
        return;
      }

      // パラメータ生成
      var param = new SQL_SEL0607Parameters();
      // Only tournament, event and sub number are passed, so the round of the selected row plays
      // no part in this query.
      param.TAIKAINO = _taikaino;
      param.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
      param.SABUNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);

      // 対象データをＤＢから取得
      SQL_SEL0607 sql0607 = ResultRegistration.ExecuteSQL_SEL0607(param);

      // 渡すデータ保持用
      var dateUnitList = new List<CM02600DataUnit>();

      // 取得データを渡すデータ型に変換
      foreach (var item in sql0607)
      {
        // Each query row is wrapped in the data type that CM02600's shared data carries.
        dateUnitList.Add(new CM02600DataUnit(item));
      }

      //遷移先のページへ送るデータを用意する
      var sd = PrimaryGears.GetSharedData("CM02600");
      // The list and the selected event's record category are put into CM02600's shared data
      // before the dialog is opened.
      sd.Volatilly.SetValue("LIST", dateUnitList);
      sd.Volatilly.SetValue("KIROKUKUBUN", Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value));

      // CM02600へページ遷移
      PrimaryGears.ShowDialog("CM02600");
    }

    /// <summary>
    /// 「画面印刷」ボタン押下時の処理
    /// </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントデータを格納した Eventオブジェクト</param>
    private void btnPrintScreen_Click(object sender, EventArgs e)
    {
      try
      {
        // The capture is saved as a PNG beside the entry assembly; pd_PrintPage loads it again
        // through mPrintScreenFilePath, so the field has to be set before Print is called.
        var assembly = Assembly.GetEntryAssembly();
        var path = assembly.Location;
        mPrintScreenFilePath = Path.Combine(Path.GetDirectoryName(path), "NansPrintScreen.png");

        //印刷前にキャプチャした画面を保存
        Rectangle rect = Screen.PrimaryScreen.Bounds;
        // Captures the whole primary screen, not only this control.
        Bitmap printscreen = new Bitmap(rect.Width, rect.Height);
        Graphics g = Graphics.FromImage(printscreen);

        g.CopyFromScreen(new Point(0, 0), new Point(0, 0), printscreen.Size);
        g.Dispose();
        printscreen.Save(mPrintScreenFilePath);
        printscreen.Dispose();

        //プリンターの呼び出し
        PrintDocument PD = new PrintDocument();
        PD.PrintPage += new PrintPageEventHandler(pd_PrintPage);
        // Print raises PrintPage synchronously, and the file is deleted after it returns; if any
        // step throws, the rest is skipped and the error is logged.
        PD.Print();

        //印刷後ファイルを削除する
        File.Delete(mPrintScreenFilePath);
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// ページプリントイベント
    /// </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントデータを格納した Eventオブジェクト</param>
    private void pd_PrintPage(object sender, PrintPageEventArgs e)
    {
      //保存してある画像を開いてEventArgsのGraphics上に描く。
      Image printscreen = Image.FromFile(mPrintScreenFilePath);
      // Draws the image at half its pixel size with a 10-unit margin, e.g. a 1920x1080 capture is
      // drawn 960 by 540 in the page graphics' units.
      e.Graphics.DrawImage(printscreen, 10, 10, printscreen.Width / 2, printscreen.Height / 2);
      // The capture always fits on a single page.
      e.HasMorePages = false;
      printscreen.Dispose();
    }

    /// <summary>
    /// rDGV_Ch
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rDGV_Ch(object sender, EventArgs e)
    {
      try
      {
        // sumir is true only once kDGV_Ch has finished writing rDGV for a summarized event, so
        // current-cell changes during that rewrite are ignored here.
        if (sumir == true)
        {
          if (rDGV.Rows.Count == 0 || rDGV.CurrentRow == null)
          {
            return;
          }
          // リレー・駅伝の場合は集計者順を表示する
          int intSyumokukubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);
          // The event type is matched here by its title text, while kDGV_Ch matches the same two
          // types by code.
          if (GenericCodeMap.GroupOf("AthleticEvents").GetValue(intSyumokukubun).Title == "リレー" ||
            GenericCodeMap.GroupOf("AthleticEvents").GetValue(intSyumokukubun).Title == "駅伝")
          {
            // The order is looked up from the event, sub and round of the current kDGV row
            // together with the current rDGV row's kumi and lane cells, which kDGV_Ch fills from
            // PRESYUKEIKUMI and PRESYUKEILANE.
            oDGV.Rows.Clear();

            var param = new SQL_SEL0e06Parameters();
            param.TAIKAINO = _taikaino;
            param.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
            param.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
            param.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
            param.KUMINO = Convert.ToInt32(rDGV.CurrentRow.Cells["kumi"].Value);
            param.LANE = Convert.ToInt32(rDGV.CurrentRow.Cells["lane"].Value);

            SQL_SEL0e06 sql0e06 = TimeraceTotal.ExecuteSQL_SEL0e06(param);

            int k = 0;
            foreach (SQL_SEL0e06Unit sql063Unit in sql0e06)
            {
              // The fourteen values follow oDGV's column order: NUMBER2 goes in the visible number
              // column, and the two blank cells are filled just below with two-line text.
              oDGV.Rows.Add(sql063Unit.NUMBER2,
                            "",
                            "",
                            sql063Unit.SYOZOKUMEI,
                            sql063Unit.NUMBER1,
                            sql063Unit.NUMBER2,
                            sql063Unit.GAKUNEN,
                            sql063Unit.SEINEN,
                            sql063Unit.KYOGISYANO,
                            sql063Unit.KYOGISYAMEI,
                            sql063Unit.KYOGISYAKANA,
                            sql063Unit.SYOZOKUMEI,
                            sql063Unit.KOJINSYOZOKUTIMEI,
                            sql063Unit.SOUJUN);

              // k indexes the row just added; this holds because oDGV was cleared before the loop.
              oDGV.Rows[k].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
              oDGV.Rows[k].Cells["kana_kyogisya"].Value = sql063Unit.KYOGISYAKANA + "\n" + sql063Unit.KYOGISYAMEI;

              // 性別・学年
              string seibetu = string.Empty;
              // SEIBETU 1 and 2 each give a label; any other value leaves the first line of the
              // cell empty.
              if (sql0e06.Items[k].SEIBETU == 1)
              {
                seibetu = "男子";
              }
              if (sql0e06.Items[k].SEIBETU == 2)
              {
                seibetu = "女子";
              }
              oDGV.Rows[k].Cells["seibetu_gakunen"].Value = seibetu + "\n" + sql063Unit.GAKUNEN;

              //カナ
              if (!string.IsNullOrEmpty(sql063Unit.SYOZOKUKANA))
              {
                // The affiliation kana is shown as a tooltip on column 3 (syozoku), converted to
                // full-width by StrConv.
                oDGV.Rows[k].Cells[3].ToolTipText = Strings.StrConv(sql063Unit.SYOZOKUKANA, VbStrConv.Wide, 0x0411);
              }

              k++;
              // Sets a 41-pixel floor on the new row, so AutoResizeRows can grow rows to fit
              // wrapped text but not shrink them below that.
              oDGV.Rows[oDGV.Rows.Count - 1].MinimumHeight = 41;
            }
            // Removes the default selection; the designer also sets white selection colors on this
            // grid.
            oDGV.ClearSelection();
            oDGV.AutoResizeRows();
          }
          else
          {
            // Only relay and long-relay events have an order, so any other event empties the grid.
            oDGV.Rows.Clear();
          }
        }
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// kDGV_Ch
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void kDGV_Ch(object sender, EventArgs e)
    {
      try
      {
        //「歴代記録」ボタンの有効・無効
        hostFunctions["REKIDAI"].Enabled = kDGV.CurrentRow != null;

        // No current row, e.g. after the event list was cleared, leaves every grid as it is.
        if (kDGV.CurrentRow == null)
        {
          return;
        }
        // The order grid is emptied on every selection change; rDGV_Ch refills it for relay events
        // once rDGV is ready.
        oDGV.Rows.Clear();
        // sumi is false while the grids are being cleared, so only the clearing above runs;
        // DispKDGV raises it once the event list is complete.
        if (sumi == true)
        {
          // Lowered so that the CurrentCellChanged events raised while rDGV is rewritten below are
          // ignored until the rewrite ends.
          sumir = false;
          int intSyumokukubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

          //リレー・駅伝の場合はヘッダー変更する
          if (intSyumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
            intSyumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
          {
            // Relay and long-relay events show team names and turn on the four order columns;
            // other events hide every order column.
            r_kana.HeaderText = "ｶﾅ\nﾁｰﾑ名";
            SetEnableOrderGrid();
          }
          else
          {
            r_kana.HeaderText = "ｶﾅ\n競技者名";
            SetDisableOrderGrid();
          }

          // Only events that GetStatus marked 集計済 get a result list; every other status empties
          // rDGV.
          if (kDGV.CurrentRow.Cells["status"].Value as string == "集計済")
          {
            // mList is rebuilt from three queries, appended in this order: present non-open
            // entries, present open entries, then absent entries; CompareJyuni then fixes the
            // final order.
            mList.Clear();

            //未欠で選手一覧を表示
            SQL_SEL0e07Parameters param07 = new SQL_SEL0e07Parameters();
            param07.TAIKAINO = _taikaino;
            param07.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
            param07.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
            param07.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);

            //未欠
            param07.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;

            //OP以外
            param07.OPENFLG = 0;

            SQL_SEL0e07 sql07 = TimeraceTotal.ExecuteSQL_SEL0e07(param07);

            foreach (SQL_SEL0e07Unit row in sql07)
            {
              MN01300DataUnit mn01300Unit = new MN01300DataUnit(row);
              mList.Add(mn01300Unit);
            }

            // The same parameter object is reused with only OPENFLG changed.
            param07.OPENFLG = 1;

            SQL_SEL0e07 sql07Op = TimeraceTotal.ExecuteSQL_SEL0e07(param07);

            foreach (SQL_SEL0e07Unit row in sql07Op)
            {
              MN01300DataUnit mn01300Unit = new MN01300DataUnit(row);
              mList.Add(mn01300Unit);
            }

            SQL_SEL0e0aParameters param0a = new SQL_SEL0e0aParameters();
            param0a.TAIKAINO = _taikaino;
            param0a.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
            param0a.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
            param0a.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
            param0a.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;

            //欠を表示
            SQL_SEL0e0a sql0a = TimeraceTotal.ExecuteSQL_SEL0e0a(param0a);

            foreach (SQL_SEL0e0aUnit row in sql0a)
            {
              MN01300DataUnit mn01300Unit = new MN01300DataUnit(row);
              mList.Add(mn01300Unit);
            }

            mList.Sort(CompareJyuni);

            //選手一覧の再表示
            if (mList.Count < rDGV.Rows.Count)
            {
              for (int j = rDGV.Rows.Count - 1; j >= mList.Count; j--)
              {
                rDGV.Rows.RemoveAt(j);
              }
            }

            List<object> dItems = new List<object>();

            int i = 0;
            foreach (MN01300DataUnit mn01300Unit in mList)
            {
              dItems.Clear();
              // The ten values follow rDGV's column order, from the hidden competitor number
              // through to tyakujyun.
              dItems.Add(mn01300Unit.KYOGISYANO);

              string jyuni = string.Empty;
              // Open entries show OP, and a rank of 0 or less shows as blank.
              if (mn01300Unit.OPENFLG == 1)
              {
                jyuni = "OP";
              }
              else if (mn01300Unit.JYUNI > 0)
              {
                jyuni = mn01300Unit.JYUNI.ToString();
              }
              dItems.Add(jyuni);

              // The number cell is NUMBER1 followed by NUMBER2, e.g. "A" and 3 give "A3"; relay
              // events replace it with the competitor number.
              string kumiLane = mn01300Unit.NUMBER1 + mn01300Unit.NUMBER2.ToString();

              //リレー・駅伝の場合は競技者Noで表示する
              if (intSyumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                intSyumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
              {
                kumiLane = mn01300Unit.KYOGISYANO.ToString();
              }
              dItems.Add(kumiLane);

              // The name cell and the affiliation cell each hold two lines, which display on
              // separate lines because WrapMode is set on every row when it is added.
              dItems.Add(mn01300Unit.KYOGISYAKANA + "\r\n" + mn01300Unit.KYOGISYAMEI);
              dItems.Add(mn01300Unit.SYOZOKUMEI + "\n" + mn01300Unit.KOJINSYOZOKUTIMEI);

              //記録
              string strKiroku = string.Empty;

              // A record whose fractional part has exactly two digits is taken as hundredths, e.g.
              // "12.34"; any other length, e.g. "12.345", is treated as the finer form.
              if (!string.IsNullOrEmpty(mn01300Unit.KIROKUSTR))
              {
                bool rangeKiroku = true;

                string[] kiroku = mn01300Unit.KIROKUSTR.Split('.');
                if (kiroku[1].Length == 2)
                {
                  rangeKiroku = false;
                }
                  
                //(1/100)が1/100以外はS/P -> 1/100
                if (cmbKiroku.SelectedIndex == 0)
                {
                  if (rangeKiroku == true)
                  {
                    //-10:秒 -> 00:秒(分) 
                    strKiroku = convert_kiroku(mn01300Unit.KIROKUSTR);
                  }
                  else
                  {
                    strKiroku = mn01300Unit.KIROKUSTR;
                  }
                }
                else
                  //(1/1000)は1/1000と.000未満を表示
                  if (rangeKiroku == true)
                  {
                    strKiroku = mn01300Unit.KIROKUSTR;
                  }
                  else
                  {
                    strKiroku = mn01300Unit.KIROKUSTR + "0";
                  }
              }

              //トラックｉｎウィンディの場合は風力表示
              if (intSyumokukubun == ((GenericCodeValue)AthleticEventMap.GetValue("TrackInWindy")).Code)
              {
                dItems.Add(strKiroku + "\r\n" + mn01300Unit.KAZE);
              }
              else
              {
                dItems.Add(strKiroku);
              }
              string comment = string.Empty;
              // Absent entries start with the absence comment from the settings, e.g. COMMENT
              // "3,5" gives mCommentStr, a comma, then the two abbreviations joined by a comma; an
              // empty COMMENT gives mCommentStr alone.
              if (mn01300Unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
              {
                if (mn01300Unit.COMMENT.Length > 0)
                {
                  comment = mCommentStr + ",";
                  comment = comment + CommentChange(mn01300Unit.COMMENT);
                }
                else
                {
                  comment = mCommentStr;
                }
              }
              else
              {
                comment = CommentChange(mn01300Unit.COMMENT);
              }
              dItems.Add(comment);
              // The last three cells come from the PRESYUKEI fields, and open entries again show
              // OP in place of a place number.
              dItems.Add(mn01300Unit.PRESYUKEIKUMI);
              dItems.Add(mn01300Unit.PRESYUKEILANE);

              string presyukei = string.Empty;
              if (mn01300Unit.OPENFLG == 1)
              {
                presyukei = "OP";
              }
              else if (mn01300Unit.PRESYUKEIJYUNI > 0)
              {
                presyukei = mn01300Unit.PRESYUKEIJYUNI.ToString();
              }
              dItems.Add(presyukei);

              // Rows that already exist are reused with SetValues; later results are added as new
              // rows.
              if (i < rDGV.Rows.Count)
              {
                rDGV.Rows[i].SetValues(dItems.ToArray());
                //カナ
                if (!string.IsNullOrEmpty(mn01300Unit.SYOZOKUKANA))
                {
                  // Column 4 holds the affiliation text, so its tooltip carries the full-width
                  // affiliation kana.
                  rDGV.Rows[i].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Strings.StrConv(mn01300Unit.SYOZOKUKANA, VbStrConv.Wide, 0x0411);
                }

                //コメント略称
                if (!string.IsNullOrEmpty(mn01300Unit.COMMENT))
                {
                  // Numbered comments are turned into tooltip text through the conversion master;
                  // absent entries with no comment use the absence comment text.
                  rDGV.Rows[i].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(mn01300Unit.COMMENT, m_DataSEL060a);
                }
                else if (mn01300Unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                  rDGV.Rows[i].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(mCommentStr, m_DataSEL060a);
                }
              }
              else
              {
                // New rows get wrapping and the 41-pixel floor; reused rows keep the settings they
                // were given when added.
                rDGV.Rows.Add(dItems.ToArray());
                rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;

                //カナ
                if (!string.IsNullOrEmpty(mn01300Unit.SYOZOKUKANA))
                {
                  rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Strings.StrConv(mn01300Unit.SYOZOKUKANA, VbStrConv.Wide, 0x0411);
                }

                //コメント略称
                if (!string.IsNullOrEmpty(mn01300Unit.COMMENT))
                {
                  rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(mn01300Unit.COMMENT, m_DataSEL060a);
                }
                else if (mn01300Unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                  rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(mCommentStr, m_DataSEL060a);
                }
              }
              i++;
            }
            // Raised only after every row is written; the explicit call below then fills the order
            // grid for the current result row, because the events raised during the rewrite were
            // ignored.
            sumir = true;
            rDGV.AutoResizeRows();
            if (rDGV.Rows.Count > 0)
            {
              rDGV_Ch(this, EventArgs.Empty);
            }
          }
          else
          {
            // For events not yet summarized, rDGV is emptied and sumir stays false, so rDGV_Ch
            // does nothing.
            rDGV.Rows.Clear();
          }
        }
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// convert_kiroku
    /// </summary>
    /// <param name="strKiroku"></param>
    /// <returns></returns>
    private string convert_kiroku(string strKiroku)
    {
      // Returns null for null or empty input, and string.Empty after logging if parsing fails.
      try
      {
        if (string.IsNullOrEmpty(strKiroku))
        {
          return null;
        }
        // Left-pads the string to a fixed length-12 colon form: "12.345" becomes "00:00:12.345",
        // "1:02.345" becomes "00:01:02.345", and "1:12:02.345" becomes "01:12:02.345"; lengths of
        // 7, 10 or 12 pass through unchanged.
        if (strKiroku.Length == 11)
        {
          strKiroku = "0" + strKiroku;
        }
        if (strKiroku.Length == 9)
        {
          strKiroku = "00:" + strKiroku;
        }
        if (strKiroku.Length == 8)
        {
          strKiroku = "00:0" + strKiroku;
        }
        if (strKiroku.Length == 6)
        {
          strKiroku = "00:00:" + strKiroku;
        }
        if (strKiroku.Length == 5)
        {
          strKiroku = "00:00:0" + strKiroku;
        }
        // The dot becomes a colon, so "00:00:12.345" splits into four parts, "00", "00", "12" and
        // "345", which RecordConverter parses and then formats again.
        strKiroku = strKiroku.Replace(".", ":");
        string[] arrKiroku = strKiroku.Split(':');
        decimal datKiroku = RecordConverter.ConvertToDecimal(5, 3, arrKiroku);
        return RecordConverter.ConvertToString(5, 2, datKiroku);
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
        return string.Empty;
      }
    }

    /// <summary>
    /// リレー・駅伝以外のときオーダーの列を非表示にする
    /// </summary>
    private void SetDisableOrderGrid()
    {
      // The designer already hides columns 4 to 13, so hiding the first four here leaves every
      // oDGV column hidden; the Control-colored background then shows the grid as unused.
      for (int i = 0; i < 4; i++)
      {
        oDGV.Columns[i].Visible = false;
      }
      oDGV.Columns[oDGV.Columns.Count - 1].Visible = false;
      oDGV.BackgroundColor = System.Drawing.SystemColors.Control;
    }

    /// <summary>
    /// リレー・駅伝のときオーダーの列を表示にする
    /// </summary>
    private void SetEnableOrderGrid()
    {
      // Shows the four visible-by-design columns; the last column, o_soujun, stays hidden in both
      // modes.
      for (int i = 0; i < 4; i++)
      {
        oDGV.Columns[i].Visible = true;
      }
      oDGV.Columns[oDGV.Columns.Count - 1].Visible = false;
      oDGV.BackgroundColor = System.Drawing.SystemColors.Window;
    }

    /// <summary>
    /// グリッドの開始幅変更処理
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベントデータ</param>
    private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
    {
      try
      {
        // 行の高さを41に戻す
        foreach (DataGridViewRow row in ((DataGridView)sender).Rows)
        {
          // All three grids share this handler, so sender decides which grid's rows return to 41
          // pixels; e.Handled is left false, so the grid's own column auto-fit still follows.
          row.Height = 41;

        }
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// グリッド幅変更処理
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベントデータ</param>
    private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
    {
      // Shared by all three grids: after any column width change, the rows of the sending grid are
      // re-fitted to their wrapped text.
      try
      {
        ((DataGridView)sender).AutoResizeRows();
      }
      catch (Exception ex)
      {
        LogSender.SendTraceLog(TraceType.Error, ex);
      }
    }

    /// <summary>
    /// 左上の競技一覧グリッドの表示
    /// </summary>
    private void DispKDGV()
    {
      // Every event of the tournament is fetched, and only rows whose round is the TimeRace round
      // code are kept; the status cell starts blank and GetStatus fills it.
      var param01 = new SQL_SEL0e01Parameters();
      param01.TAIKAINO = _taikaino;

      SQL_SEL0e01 sql01 = TimeraceTotal.ExecuteSQL_SEL0e01(param01);

      List<object[]> dItems = new List<object[]>();

      foreach (var item in sql01.Items)
      {
        if (item.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
        {
          dItems.Add(new object[] { item.KYOGIMEI,
                                      "",
                                      item.KYOGINO,
                                      item.SUBNO,
                                      item.ROUNDNO,
                                      item.SYUMOKUKUBUN,
                                      item.KIROKUKUBUN,
                                      item.KIROKUFLGA });
        }
      }

      //競技一覧の再表示
      if (dItems.Count < kDGV.Rows.Count)
      {
        // Trims extra rows and overwrites the rest in place, so a poll that returns the same
        // number of events leaves kDGV's current row where it was.
        for (int j = kDGV.Rows.Count - 1; j >= dItems.Count; j--)
        {
          kDGV.Rows.RemoveAt(j);
        }
      }

      int i = 0;
      foreach (object[] row in dItems)
      {
        if (i < kDGV.Rows.Count)
        {
          kDGV.Rows[i].SetValues(row);
        }
        else
        {
          kDGV.Rows.Add(row);
        }
        i++;
      }
      // Statuses must be set before kDGV_Ch runs, because it loads results only for rows whose
      // status reads 集計済.
      GetStatus();
      sumi = true;
      // Called directly so that every reload or poll also refreshes the results for the current
      // event, even when the selection did not change.
      kDGV_Ch(kDGV, EventArgs.Empty);
    }

    /// <summary>
    /// 右側の結果一覧グリッドの表示
    /// </summary>
    private void DispRDGV()
    {
      //選手一覧の再表示
      if (mList.Count < rDGV.Rows.Count)
      {
        for (int j = rDGV.Rows.Count - 1; j >= mList.Count; j--)
        {
          rDGV.Rows.RemoveAt(j);
        }
      }

      int i = 0;
      int intSyumokukubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);
      for (int lp = 0; lp < mList.Count; lp++)
      {
        MN01300DataUnit model = mList[lp];

        List<object> dItems = new List<object>();
        dItems.Add(model.KYOGISYANO);

        string jyuni = string.Empty;
        if (model.OPENFLG == 1)
        {
          jyuni = "OP";
        }
        else if (model.JYUNI > 0)
        {
          int num = model.JYUNI;
          jyuni =  num.ToString();
        }
        dItems.Add(jyuni);

        string kumiLane = model.NUMBER1 + model.NUMBER2.ToString();

        //リレー・駅伝の場合は競技者Noで表示する
        if (intSyumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
          intSyumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
        {
          int num = model.KYOGISYANO;
          kumiLane = num.ToString();
        }
        dItems.Add(kumiLane);

        dItems.Add(model.KYOGISYAKANA + "\r\n" + model.KYOGISYAMEI);
        dItems.Add(model.SYOZOKUMEI + "\n" + model.KOJINSYOZOKUTIMEI);

        //トラックｉｎウィンディの場合は風力表示
        if (intSyumokukubun == ((GenericCodeValue)AthleticEventMap.GetValue("TrackInWindy")).Code)
        {
          dItems.Add(model.KIROKUSTR + "\r\n" + model.KAZE);
        }
        else
        {
          dItems.Add(model.KIROKUSTR);
        }
        string comment = string.Empty;
        if (model.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
        {
          if (model.COMMENT.Length > 0)
          {
            comment = mCommentStr + ",";
            comment = comment + CommentChange(model.COMMENT);
          }
          else
          {
            comment = mCommentStr;
          }
        }
        else
        {
          comment = CommentChange(model.COMMENT);
        }
        dItems.Add(comment);
        dItems.Add(model.PRESYUKEIKUMI);
        dItems.Add(model.PRESYUKEILANE);

        string presyukei = string.Empty;
        if (model.OPENFLG == 1)
        {
          presyukei = "OP";
        }
        else if (model.PRESYUKEIJYUNI > 0)
        {
          presyukei = model.PRESYUKEIJYUNI.ToString();
        }
        dItems.Add(presyukei);

        if (i < rDGV.Rows.Count)
        {
          rDGV.Rows[i].SetValues(dItems.ToArray());
          //カナ
          if (!string.IsNullOrEmpty(model.SYOZOKUKANA))
          {
            rDGV.Rows[i].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Strings.StrConv(model.SYOZOKUKANA, VbStrConv.Wide, 0x0411);
          }

          //コメント略称
          if (!string.IsNullOrEmpty(model.COMMENT))
          {
            rDGV.Rows[i].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(model.COMMENT, m_DataSEL060a);
          }
          else if (model.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
          {
            rDGV.Rows[i].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(mCommentStr, m_DataSEL060a);
          }
        }
        else
        {
          rDGV.Rows.Add(dItems.ToArray());
          rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;

          //カナ
          if (!string.IsNullOrEmpty(model.SYOZOKUKANA))
          {
            rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_SHOZOKUMEI_KANA].ToolTipText = Strings.StrConv(model.SYOZOKUKANA, VbStrConv.Wide, 0x0411);
          }

          //コメント略称
          if (!string.IsNullOrEmpty(model.COMMENT))
          {
            rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByNo(model.COMMENT, m_DataSEL060a);
          }
          else if (model.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
          {
            rDGV.Rows[rDGV.Rows.Count - 1].Cells[CS_GRID_COLUMN_COMMENT].ToolTipText = CommonFunctions.GetCommentForToolTipsByRyaku(mCommentStr, m_DataSEL060a);
          }
        }
        i++;
      }
      rDGV.AutoResizeRows();

    }

    /// <summary>
    /// ステータスを取得ます。
    /// </summary>
    private void GetStatus()
    {
      for (int i = 0; i < kDGV.RowCount; i++)
      {
        // Styles are reset first, so a row whose status changed since the last poll does not keep
        // its earlier bold or gray look.
        kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F);
        kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
        kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
        kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F);
        kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
        kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

        //集計済みの場合は集計済み
        var param02 = new SQL_SEL0e02Parameters();
        param02.TAIKAINO = _taikaino;
        param02.KYOGINO = Convert.ToInt32(kDGV.Rows[i].Cells["kyogino"].Value);

        // A positive Column1 in the first returned row marks the event as summarized (bold);
        // otherwise a second query checks the state of each round.
        SQL_SEL0e02 sql02 = TimeraceTotal.ExecuteSQL_SEL0e02(param02);

        //全ラウンド集計済み種目を検索する
        if (sql02.Items[0].Column1 > 0)
        {
          kDGV.Rows[i].Cells["status"].Value = "集計済";
          kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
          kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
          kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
          kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
          kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
          kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
        }
        else
        {
          kDGV.Rows[i].Cells["status"].Value = "未集計";
          kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
          kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
          kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
          kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
          kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
          kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

          //グレー表示にする
          var param03 = new SQL_SEL0e03Parameters();
          param03.TAIKAINO = _taikaino;
          param03.KYOGINO = Convert.ToInt32(kDGV.Rows[i].Cells["kyogino"].Value);
          param03.SUBNO = Convert.ToInt32(kDGV.Rows[i].Cells["subno"].Value);
          param03.ROUNDNO = Convert.ToInt32(kDGV.Rows[i].Cells["roundno"].Value);

          SQL_SEL0e03 sql03 = TimeraceTotal.ExecuteSQL_SEL0e03(param03);

          // One round that is not Completed is enough to gray the row as 未確定; later matches repeat
          // the same settings, and an empty result leaves 未集計.
          for (int j = 0; j < sql03.Items.Length; j++)
          {
            //確定以外はグレー表示
            if (sql03.Items[j].KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
            {
              kDGV.Rows[i].Cells["status"].Value = "未確定";
              kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
              kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.GrayText;
              kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
              kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
              kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.GrayText;
              kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
            }
          }
        }
      }
    }

    /// <summary>
    /// コメントIDをコメント略称に変換する
    /// </summary>
    /// <param name="sttrParamComment"></param>
    /// <returns></returns>
    private string CommentChange(string sttrParamComment)
    {
      // COMMENT is a comma-separated list of comment numbers, each turned into its abbreviation
      // with one query per number, e.g. "3,5,x" gives the abbreviations of 3 and 5 joined by a
      // comma.
      string comment = sttrParamComment;
      string[] comments = comment.Split(',');
      var strRetCommentStr = string.Empty;

      //先頭が数字以外は処理しない。
      if (!IsNumber(comments[0]))
      {
        // An empty string splits into one empty part, which fails IsNumber, so an empty comment
        // gives an empty result.
        return strRetCommentStr;
      }

      SQL_SEL0e0cParameters param0c = new SQL_SEL0e0cParameters();

      param0c.COMMENTNO = Convert.ToInt32(comments[0]);

      SQL_SEL0e0c sql0c = TimeraceTotal.ExecuteSQL_SEL0e0c(param0c);

      //コメント略称
      strRetCommentStr = sql0c.Items[0].COMMENTRYAKU;

      if (comments.Length > 0)
      {
        for (int i = 1; i < comments.Length; i++)
        {
          //数字以外は終了
          if (!IsNumber(comments[i]))
          {
            return strRetCommentStr;
          }

          SQL_SEL0e0cParameters param0c1 = new SQL_SEL0e0cParameters();
          param0c1.COMMENTNO = Convert.ToInt32(comments[i]);
          SQL_SEL0e0c sql0c1 = TimeraceTotal.ExecuteSQL_SEL0e0c(param0c1);

          // Stops at the first part that is not a number and keeps the abbreviations gathered so
          // far.
          strRetCommentStr = strRetCommentStr + "," + sql0c1.Items[0].COMMENTRYAKU;
        }
      }
      return strRetCommentStr;
    }


    /// <summary>
    /// 引数の値が正規表現に合致するかのチェック
    /// </summary>
    /// <param name="strParamValue"></param>
    /// <returns></returns>
    private bool IsNumber(string strParamValue)
    {
      // Accepts only one or more ASCII digits, so "", "-1" and " 3" all return false.
      Regex r = new Regex("^[0-9]+$");
      Match m = r.Match(strParamValue);
      return m.Success;
    }

    /// <summary>
    /// 記録チェンジ
    /// </summary>
    /// <param name="dmParamKiroku"></param>
    /// <param name="strParamExtend2"></param>
    /// <returns></returns>
    private string KirokuChange(decimal dmParamKiroku, string strParamExtend2)
    {
      if (dmParamKiroku >= 0)
      {
        int intKeisu = 0;
        if (!string.IsNullOrEmpty(strParamExtend2) && int.TryParse(strParamExtend2, out intKeisu) == true)
        {
          return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), intKeisu, dmParamKiroku);
        }
        else
        {
          return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), 0, dmParamKiroku);
        }
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// 記録の時間を換算して表示する
    /// </summary>
    /// <param name="kiroku"></param>
    /// <returns></returns>
    private decimal GetKirokuStrToDecimal(string kiroku)
    {
      if (string.IsNullOrEmpty(kiroku))
      {
        return 0;
      }

      //変換
      string kirokuWithoutColons = kiroku.Replace(":", string.Empty);
      Console.WriteLine(kirokuWithoutColons);

      return Convert.ToDecimal(kirokuWithoutColons);
    }

    #endregion
    #endregion

  }
}
