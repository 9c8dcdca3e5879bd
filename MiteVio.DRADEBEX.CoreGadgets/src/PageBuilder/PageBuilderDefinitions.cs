using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder {
    /// <summary>
    /// 機能アイコンの配置位置を表す値の型です。
    /// </summary>
    public enum FunctionIconAlignment {
        /// <summary>
        /// 左寄せを表す値です。
        /// </summary>
        Left = 0,
        /// <summary>
        /// 右寄せを表す値です。
        /// </summary>
        Right = 1,
    }

    /// <summary>
    /// ホスト機能の呼び出しを通知するデリゲートです。
    /// </summary>
    /// <param name="e">通知を行うイベントデータ。</param>
    public delegate void HostFunctionEventHandler( HostFunctionEventArgs e );

    /// <summary>
    /// ホスト機能を利用するクライアントを表します。
    /// </summary>
    public interface IHostFunctionClient {
        /// <summary>
        /// Clients reach host features only through this holder.
        /// </summary>
        PageHostFunctionHolder HostFunctions { get; }
    }

    /// <summary>
    /// ページを表します。
    /// </summary>
    public interface IPage {
        /// <summary>
        /// PageId identifies the page, while PageName is a separate member meant for display.
        /// </summary>
        string PageId { get; }
        string PageName { get; }
        /// <summary>
        /// The Windows Forms control that the host places on screen for this page.
        /// </summary>
        Control Control { get; }
        /// <summary>
        /// The host calls this when the page changes, passing the change details in
        /// PageChangedEventArgs.
        /// </summary>
        void OnPageChanged( PageChangedEventArgs e );
    }

    /// <summary>
    /// ページを保持するホストを表します。
    /// </summary>
    public interface IPageHost {
        /// <summary>
        /// The page the host currently shows, which is typed as IPage so any page implementation
        /// fits.
        /// </summary>
        IPage CurrentPage { get; }
    }

    /// <summary>
    /// ページの切り替えを通知するデリゲートです。
    /// </summary>
    /// <param name="e">通知を行うイベントデータ。</param>
    public delegate void PageChangedEventHandler( PageChangedEventArgs e );

    /// <summary>
    /// ページホストで発生するイベントの種類を表す値の型です。
    /// </summary>
    public enum PageHostEvent {
        /// <summary>
        /// ホストが作成されたことを表す値です。
        /// </summary>
        HostCreated = 0,
        /// <summary>
        /// ページがアクティブになったことを表す値です。
        /// </summary>
        PageActivated = 1,
        /// <summary>
        /// ページが非アクティブになったことを表す値です。
        /// </summary>
        PageDeactivated = 2,
        /// <summary>
        /// ページホストの機能が呼び出されたことを表す値です。
        /// </summary>
        PageHostFunctionCalled = 3,
    }

    /// <summary>
    /// ページホストのイベントを通知するデリゲートです。
    /// </summary>
    /// <param name="e">通知を行うイベントデータ。</param>
    public delegate void PageHostEventHandler( PageHostEventArgs e );

    /// <summary>
    /// ページの種類を表す値の型です。
    /// </summary>
    public enum PageType {
        /// <summary>
        /// トップページを表す値です。
        /// </summary>
        TopPage = 0,
        /// <summary>
        /// 従属ページを表す値です。
        /// </summary>
        Dependency = 1,
        /// <summary>
        /// ダイアログを表す値です。
        /// </summary>
        Dialog = 2,
    }
}
