/*
 * Wraps a WinForms OpenFileDialog with preset defaults and passes its settings through unchanged,
 * so callers set the same properties and then call ShowDialog. The constructor selects a single
 * existing file, dereferences shortcuts, hides the read-only checkbox and starts in the process
 * working directory as it is at construction time. ShowDialog gives the dialog the active page
 * host as its owner, so it opens modal to the current page rather than unowned.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl {

    /// <summary>
    /// 標準ダイアログのファイル選択画面を置換える。(<seealso cref="OpenFileDialog"/>)
    /// </summary>
    public sealed class CustomOpenFileDialog {
        /// <summary>
        /// One underlying dialog, reused for every ShowDialog call, so the chosen file name and the
        /// settings stay between calls.
        /// </summary>
        OpenFileDialog dialog = new OpenFileDialog();
        /// <summary>
        /// コンストラクター
        /// </summary>
        public CustomOpenFileDialog() {
            // AddExtension appends DefaultExt when the typed name has no extension; it has no
            // effect until DefaultExt is set.
            dialog.AddExtension = true;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.DereferenceLinks = true;
            dialog.Multiselect = false;
            dialog.ReadOnlyChecked = false;
            // RestoreDirectory puts the process working directory back after the dialog closes, so
            // browsing elsewhere does not move relative paths used by the rest of the program.
            dialog.RestoreDirectory = true;
            dialog.ShowReadOnly = false;
            dialog.InitialDirectory = Directory.GetCurrentDirectory();
        }

        #region ファイル選択ダイアログ用SET/GETプロパティ

        ///<summary>存在しないパスを入力された場合、警告を発生させます。（GETプロパティ/SETプロパティ）</summary>
        public bool CheckPathExists {

            get {
                return this.dialog.CheckPathExists;
            }
            set {
                this.dialog.CheckPathExists = value;
            }
        }

        /// <summary>
        /// 存在しないファイル名を指定した場合に、警告を出します。（GETプロパティ/SETプロパティ）
        /// </summary>
        public bool CheckFileExists {
            get {
                return this.dialog.CheckFileExists;
            }
            set {
                this.dialog.CheckFileExists = value;
            }
        }

        /// <summary>
        /// 既定の拡張子を取得または設定します。（GETプロパティ/SETプロパティ）
        /// </summary>
        public string DefaultExt {
            get {
                return this.dialog.DefaultExt;
            }
            set {
                this.dialog.DefaultExt = value;
            }
        }

        /// <summary>
        /// ダイアログに表示される選択されたファイル名を取得または設定します。（GETプロパティ/セットプロパティ）
        /// </summary>
        public string FileName {

            get {
                return this.dialog.FileName;
            }

            set {
                this.dialog.FileName = value;
            }
        }

        /// <summary>
        /// ダイアログに表示される、選択された全てのファイルのファイル名を返します。（GETプロパティ）
        /// </summary>
        [Browsable(false)]
        public string[] FileNames {

            // With Multiselect left false this holds at most the one selected name.
            get {
                return this.dialog.FileNames;
            }
        }

        /// <summary>
        /// ファイルの種類を示す文字列を取得または設定します。（GETプロパティ/セットプロパティ）
        /// </summary>
        public string Filter {

            get {
                return this.dialog.Filter;
            }

            set {
                this.dialog.Filter = value;
            }
        }

        /// <summary>
        /// ダイアログで現在選択しているフィルターを、ファイルの種類の一覧から選択されたインデックスを取得または設定します。（GETプロパティ/セットプロパティ）
        /// </summary>
        public int FilterIndex {

            get {
                return this.dialog.FilterIndex;
            }

            set {
                this.dialog.FilterIndex = value;
            }
        }

        /// <summary>
        /// ファイル ダイアログが最初に表示される初期ディレクトリを取得または設定します。（GETプロパティ/セットプロパティ）
        /// </summary>
        public string InitialDirectory {

            get {
                return this.dialog.InitialDirectory;
            }

            set {
                this.dialog.InitialDirectory = value;
            }
        }

        /// <summary>
        /// ユーザが複数のファイルを選択できることを示す値を取得または設定します。（GETプロパティ/セットプロパティ）
        /// </summary>
        public bool Multiselect {

            get {
                return this.dialog.Multiselect;
            }
            set {
                this.dialog.Multiselect = value;
            }
        }

        /// <summary>
        /// ダイアログに表示される選択されたファイル名を返します。（GETプロパティ）
        /// </summary>
        [Browsable(false)]
        public string SafeFileName {

            // Returns only the file name and extension, without the folder part.
            get {
                return this.dialog.SafeFileName;
            }
        }

        /// <summary>
        /// ダイアログに表示される、選択された全てのファイルのファイル名を配列で返します。（GETプロパティ）
        /// </summary>
        [Browsable(false)]
        public string[] SafeFileNames {

            get {
                return this.dialog.SafeFileNames;
            }
        }

        /// <summary>
        /// ダイアログ ボックスのタイトル バーに表示する文字列を取得または設定します。（GETプロパティ/セットプロパティ）
        /// </summary>
        public string Title {

            get {
                return this.dialog.Title;
            }
            set {
                dialog.Title = value;
            }
        }
        #endregion

        /// <summary>
        /// アクティブページホストを親としたファイル選択ダイアログを表示させる。
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowDialog() {
            // Uses the page host itself as owner when it is a window; otherwise falls back to the
            // current page's control, which needs CurrentPageHost and its CurrentPage to be set.
            IWin32Window win32Parent = PrimaryGears.CurrentPageHost as IWin32Window;
            if (win32Parent == null) {
                win32Parent = PrimaryGears.CurrentPageHost.CurrentPage.Control;
            }
            // Blocks until the user closes the dialog; FileName holds a real choice only when the
            // result is OK.
            return this.dialog.ShowDialog(win32Parent);
        }
    }
}
