/*
 * Implements the page members of the master maintenance screen and fills its seven read-only
 * grids. The constructor registers one host function with id NEW and routes host-function calls to
 * OnHostFunctionCalled, which hands NEW to ClickNewButton. On activation, every tab index is
 * passed to LoadGrid. LoadGrid picks the grid and query for that index, runs the query through
 * DataAccessClient.Evaluate and binds the first result table. UpdateScreenGrid reloads only the
 * selected tab, then selects the last row if the row count grew.
 */
using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.MN00200
{
    /// <summary>
    /// マスタメンテナンス（ページの実装部分と一覧の表示）
    /// </summary>
    [PageDefinition(PageType.Dependency, "MN00200")]
    public partial class MN00200
    {
        /// <summary>
        /// ページ ホスト ファンクションを保持する領域です。
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        #region ----- PageBuilder 関連 -----------------------------------------
        /// <summary>
        /// ページID
        /// </summary>
        public string PageId
        {
            get { return "MN00200"; }
        }

        /// <summary>
        /// ページ名
        /// </summary>
        public string PageName
        {
            get { return "マスタメンテナンス"; }
        }

        /// <summary>
        /// ページのコントロール本体
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// ページ ホスト ファンクション
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN00200()
        {
            // InitializeComponent runs first, so the tabs and grids exist before any handler that
            // uses them is registered.
            InitializeComponent();

            // 新規作成ボタン
            HostFunctions.Register(new PageHostFunction[] {
                new PageHostFunction("NEW", "新規作成", true)
            });
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);
        }

        /// <summary>
        /// ページが表示されたとき、すべてのタブの一覧を読み込みます。
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only activation reloads; deactivation leaves the grids as they are.
            if (e.OccurredEvent == PageHostEvent.PageActivated)
            {
                // Loops up to TabCount, so a tab with no matching case in LoadGrid falls to its
                // default branch and is skipped.
                for (int tabIndex = 0; tabIndex < masterTab.TabCount; tabIndex++)
                {
                    LoadGrid(tabIndex);
                }
            }
        }

        /// <summary>
        /// ホスト ファンクション（ボタン）が押されたときの処理
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Ordinal comparison with the id registered in the constructor.
            if (e.CalledFunction.Id.Equals("NEW"))
            {
                ClickNewButton();
            }
        }
        #endregion

        /// <summary>
        /// 選択中のタブの一覧を読み直し、行が増えていれば追加された行（最後の行）を選択します。
        /// </summary>
        /// <param name="gridBeforeCount">登録前の行数</param>
        private void UpdateScreenGrid(int gridBeforeCount)
        {
            DataGridView grid = LoadGrid(masterTab.SelectedIndex);
            // A negative count skips selection. With 5 rows before and 6 after, the row at index 5
            // is selected.
            if (grid != null && gridBeforeCount >= 0 && grid.Rows.Count > gridBeforeCount)
            {
                grid.ClearSelection();
                grid.Rows[grid.Rows.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// タブの一覧をマスタから読み込みます（タブの番号は ClickNewButton と同じ）。
        /// </summary>
        private DataGridView LoadGrid(int tabIndex)
        {
            QueryEvaluator query;
            DataGridView grid;
            switch (tabIndex)
            {
                case 0:
                    grid = lapDataGridView;
                    // Tabs 0 to 2 run the same query and differ only in KUBUNFLG, which is looked
                    // up by key in the LapKinds code group.
                    query = new SQL_SELf11f(new SQL_SELf11fParameters() { KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Lap"].Code });
                    break;
                case 1:
                    grid = gatewayDataGridView;
                    query = new SQL_SELf11f(new SQL_SELf11fParameters() { KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Gateway"].Code });
                    break;
                case 2:
                    grid = sectionDataGridView;
                    query = new SQL_SELf11f(new SQL_SELf11fParameters() { KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Section"].Code });
                    break;
                case 3:
                    grid = itemDataGridView;
                    query = new SQL_SELf101();
                    break;
                case 4:
                    grid = classificationDataGridView;
                    query = new SQL_SELf104();
                    break;
                case 5:
                    grid = commentDataGridView;
                    query = new SQL_SELf105();
                    break;
                case 6:
                    grid = positionGroundDataGridView;
                    query = new SQL_SELf106();
                    break;
                // An unknown index returns null without running a query, and UpdateScreenGrid
                // checks for that.
                default:
                    return null;
            }
            // Evaluate must run before ResultSet is read; the grid is then bound to the first
            // table, replacing its previous data source.
            DataAccessClient.Evaluate(query);
            grid.DataSource = query.ResultSet.Tables[0];
            return grid;
        }
    }
}
