/*
 * Describes one command shown in the page host's operation menu. The ID, caption, icon alignment
 * and optional parameter are fixed by the constructor. Enabled and ToolTipText can change later,
 * and each assignment raises a property-change notification through the inherited
 * NotifyPropertyChanged, so the bound menu can refresh. The shorter constructors chain down to the
 * full one with these defaults: enabled, icon on the left, and no parameter.
 */
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
    /// <summary>
    /// フレームワーク共通のページホストに表示される操作メニュー項目のひとつを表すクラスです。
    /// </summary>
    public class PageHostFunction : PropertyChangedEventCaster
    {
        /// <summary>
        /// Any object can serve as the ID; it is stored as given, including null, and nothing here
        /// checks uniqueness.
        /// </summary>
        private object id;
        private string caption;
        /// <summary>
        /// 操作メニューの表示名を参照します。
        /// </summary>
        public string Caption
        {
            get { return caption; }
        }

        /// <summary>
        /// 操作メニューの有効フラグを取得または設定します。
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                // The notification is raised on every assignment, including one that repeats the
                // current value.
                enabled = value;

                // The string passed must match the property name exactly, or listeners filtering
                // on "Enabled" will miss the change.
                NotifyPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// The initializer value is always overwritten, because every constructor ends in the full
        /// one that assigns this field.
        /// </summary>
        private bool enabled = true;

        /// <summary>
        /// 操作メニューにマウスカーソルを合わせたときに表示するツールチップ文字列を取得または設定します。
        /// </summary>
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                // Null is stored as given; only the initial value is guaranteed to be an empty
                // string.
                toolTipText = value;

                NotifyPropertyChanged("ToolTipText");
            }
        }

        private string toolTipText = string.Empty;

        /// <summary>
        /// The alignment has no setter, so changing it means creating a new PageHostFunction.
        /// </summary>
        private FunctionIconAlignment alignment;
        /// <summary>
        /// 操作メニューの表示名に対する、アイコンの配置を参照します。
        /// </summary>
        public FunctionIconAlignment Alignment
        {
            get { return alignment; }
        }

        /// <summary>
        /// When one of the shorter constructors is used, this is null, so consumers must allow a
        /// missing parameter.
        /// </summary>
        private FunctionParameter parameter;
        /// <summary>
        /// 操作メニューの起動時に引き渡す追加データを参照します。
        /// </summary>
        public FunctionParameter Parameter
        {
            get { return parameter; }
        }

        /// <summary>
        /// 操作メニューのデフォルトプロパティを用いて初期化します。
        /// </summary>
        /// <param name="id">操作メニューID</param>
        /// <param name="caption">表示テキスト</param>
        public PageHostFunction(object id, string caption)
            :this(id, caption, true)
        {
        }

        /// <summary>
        /// 操作メニューのデフォルトプロパティを用いて初期化します。
        /// </summary>
        /// <param name="id">操作メニューID</param>
        /// <param name="caption">表示テキスト</param>
        /// <param name="enabled">操作有効フラグ</param>
        public PageHostFunction(object id, string caption, bool enabled)
            :this(id, caption, enabled, FunctionIconAlignment.Left)
        {
        }

        /// <summary>
        /// 操作メニューのデフォルトプロパティを用いて初期化します。
        /// </summary>
        /// <param name="id">操作メニューID</param>
        /// <param name="caption">表示テキスト</param>
        /// <param name="enabled">操作有効フラグ</param>
        /// <param name="alignment">表示テキストに対するアイコンの配置</param>
        public PageHostFunction(object id, string caption, bool enabled, FunctionIconAlignment alignment)
            :this(id, caption, enabled, alignment, null)
        {
        }

        /// <summary>
        /// 操作メニューの各プロパティを用いて初期化します。
        /// </summary>
        /// <param name="id">操作メニューID</param>
        /// <param name="caption">表示テキスト</param>
        /// <param name="enabled">操作有効フラグ</param>
        /// <param name="alignment">表示テキストに対するアイコンの配置</param>
        /// <param name="parameter">操作メニュー起動時の追加データ</param>
        public PageHostFunction(object id, string caption, bool enabled, FunctionIconAlignment alignment, FunctionParameter parameter)
        {
            // Fields are assigned directly rather than through the properties, so construction
            // raises no property-change notifications.
            this.id = id;
            this.caption = caption;
            this.enabled = enabled;
            this.alignment = alignment;
            this.parameter = parameter;
        }

        /// <summary>
        /// この操作メニューの汎用 ID を参照します。
        /// </summary>
        public object Id
        {
            // This returns the object passed to the constructor, unchanged.
            get { return id; }
        }
    }
}
