/*
 * Wraps one WinForms SaveFileDialog: the public properties read and write that dialog directly,
 * the constructor sets its fixed behaviour, and ShowDialog displays it modally over the
 * framework's current page host. The defaults are: an extension is appended, the folder must
 * exist, an existing file prompts before overwrite, a new file does not prompt, shortcuts are
 * followed, and the working directory is restored on close. The initial folder is the process
 * working directory at the time the object is built.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
	/// <summary>
	/// ファイル保存ダイアログのカスタムコントロールフレームワークです。
	/// </summary>
	public sealed class CustomSaveFileDialog
	{
		/// <summary>
		/// There is one dialog per wrapper, so settings and the last chosen FileName carry over
		/// when ShowDialog is called again on the same instance.
		/// </summary>
		private SaveFileDialog dialog = new SaveFileDialog();

		/// <summary>
		/// 存在しないパスが指定された場合に警告を表示するかどうかを
		/// 示す値を取得または設定します。
		/// </summary>
		public bool CheckPathExists
		{
			get { return dialog.CheckPathExists; }
			set { dialog.CheckPathExists = value; }
		}

		/// <summary>
		/// ダイアログボックスで存在しないファイル名を入力すると
		/// 警告が表示されるかどうかを示す値を取得または設定します。
		/// </summary>
		public bool CheckFileExists
		{
			get { return dialog.CheckFileExists; }
			set { dialog.CheckFileExists = value; }
		}

		/// <summary>
		/// ユーザがファイル名を拡張子付きで入力しなかった際に、
		/// 自動で付加される既定の拡張子を取得または設定します。
		/// </summary>
		public string DefaultExt
		{
			get { return dialog.DefaultExt; }
			set { dialog.DefaultExt = value; }
		}

		/// <summary>
		/// ダイアログボックスに表示される選択されたファイル名を
		/// 示す文字列を取得または設定します。
		/// </summary>
		public string FileName
		{
			get { return dialog.FileName; }
			set { dialog.FileName = value; }
		}

		/// <summary>
		/// ダイアログボックスに表示されているすべてのファイルの
		/// フルパスを、フォルダ名を含めて取得します。
		/// </summary>
		[Browsable(false)]
		public string[] FileNames
		{
			// Browsable(false) keeps this read-only list out of the designer property grid; it is
			// meaningful only after ShowDialog has returned.
			get { return dialog.FileNames; }
		}

		/// <summary>
		/// 添付するファイルの出力形式を取得または設定します。
		/// </summary>
		public string Filter
		{
			get { return dialog.Filter; }
			set { dialog.Filter = value; }
		}

		/// <summary>
		/// ファイルの出力形式を示すインデックスを取得または設定します。
		/// 出力形式には、 Filter プロパティを利用します。
		/// </summary>
		public int FilterIndex
		{
			get { return dialog.FilterIndex; }
			set { dialog.FilterIndex = value; }
		}

		/// <summary>
		/// ファイル保存の初期ディレクトリを取得または設定します。
		/// </summary>
		public string InitialDirectory
		{
			get { return dialog.InitialDirectory; }
			set { dialog.InitialDirectory = value; }
		}

		/// <summary>
		/// ファイル保存ダイアログボックスのタイトルを取得または設定します。
		/// </summary>
		public string Title
		{
			get { return dialog.Title; }
			set { dialog.Title = value; }
		}

		/// <summary>
		/// クラスの初期化処理を行います。
		/// </summary>
		public CustomSaveFileDialog()
		{
            // These values are applied before any caller can set properties, so a caller can still
            // override CheckPathExists or InitialDirectory afterwards.
            dialog.AddExtension = true;
			dialog.CheckPathExists = true;
            dialog.CreatePrompt = false;
            dialog.DereferenceLinks = true;
			dialog.OverwritePrompt = true;
            dialog.RestoreDirectory = true;
			// This is read once here; a later change to the process working directory does not
			// move an already built dialog.
			dialog.InitialDirectory = Directory.GetCurrentDirectory();
		}

		/// <summary>
		/// ファイル保存ダイアログボックスを表示します。
		/// <para>例外:なし</para>
		/// </summary>
		public DialogResult ShowDialog()
		{
			// The owner is the page host when it is itself a window; otherwise the current page's
			// control is used, so the dialog stays modal to the visible screen.
			IWin32Window owner = PrimaryGears.CurrentPageHost as IWin32Window;
			if (owner == null)
			{
				owner = PrimaryGears.CurrentPageHost.CurrentPage.Control;
			}

			// This blocks until the user closes the dialog; FileName holds the chosen path only
			// when the result is OK.
			return dialog.ShowDialog(owner);
		}
	}
}
