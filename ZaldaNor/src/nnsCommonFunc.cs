/*
 * Static helpers for Windows Forms screens. BeginControlUpdate and EndControlUpdate bracket bulk
 * changes to a control by suspending layout and redraw, then restoring them. The combo-box lookups
 * search cclComboBox items, which SetMachineShubetsu fills with seven machine-type entries.
 * GetSelectedKeyByValue turns a found key into a number through ConvertToInt32. The remaining
 * members stand alone: IPv4 lookup for a host, recursive folder copy, a file-name character check,
 * and a search of one grid column for a value.
 */
using ZaldaNor.CutomControl;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZaldaNor
{
    /// <summary>
    /// 共通処理群
    /// </summary>
    public sealed class nnsCommonFunc
    {
        /// <summary>
        /// SendMessage コードを使用し、コントロール描画のオン/オフを切り替え。
        /// 描画オフの場合は SuspendLayout/BeginUpdate を設定し、レイアウトの変更も無効
        /// </summary>
        /// <param name="hWnd">ハンドル</param>
        /// <param name="msg">送信メッセージの ID 番号</param>
        /// <param name="wParam">送信メッセージの最初のパラメータ値</param>
        /// <param name="lParam">送信メッセージの 2 番目のパラメータ値</param>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        /// <summary>
        /// 対象コントロールの更新を止める
        /// </summary>
        /// <param name="control">対象コントロール</param>
        public static void BeginControlUpdate(Control control)
        {
            // Must be paired with EndControlUpdate on the same control; otherwise layout stays
            // suspended and drawing stays off. Reading Handle creates the window handle if the
            // control does not have one yet.
            control.SuspendLayout();
            SendMessage(control.Handle, nnsConstFile.CS_WM_SETREDRAW, 0, 0);
        }
        /// <summary>
        /// 対象コントロールの更新を再開
        /// </summary>
        /// <param name="control">対象コントロール</param>
        public static void EndControlUpdate(Control control)
        {
            // Resumes layout before turning drawing back on (wParam 1, against 0 in
            // BeginControlUpdate). Refresh then repaints at once, because changes made while
            // drawing was off were not painted.
            control.ResumeLayout();
            SendMessage(control.Handle, nnsConstFile.CS_WM_SETREDRAW, 1, 0);
            control.Refresh();
        }
        public static int ConvertToInt32(string strParamSource)
        {
            // -1 is returned for null, empty or unparseable text, so "42" gives 42 while "abc"
            // gives -1. A real input of "-1" gives the same result and cannot be told apart from a
            // failure.
            int intReturn = -1;
            if (!string.IsNullOrEmpty(strParamSource))
            {
                int intConvert = -1;
                if (Int32.TryParse(strParamSource, out intConvert))
                {
                    intReturn = intConvert;
                }
            }
            return intReturn;
        }
        public static int GetSelectedKeyByValue(cclComboBox cmbParamTarget, string strParamValue)
        {
            // Returns the key of the first item whose Value matches, parsed by ConvertToInt32. The
            // result is -1 when nothing matches or when the matched key is not numeric. Every
            // entry in Items must be a ComboBoxCustomItem, or the foreach cast throws.
            int intReturn = -1;
            foreach (cclComboBox.ComboBoxCustomItem cmbItem in cmbParamTarget.Items)
            {
                if (cmbItem.Value.Equals(strParamValue))
                {
                    intReturn = ConvertToInt32(cmbItem.Key);
                    break;
                }
            }
            return intReturn;
        }
        public static int GetSelectedIndexByKey(cclComboBox cmbParamTarget, string strParamKey)
        {
            // The counter starts at -1 and is increased once for each item examined, the match
            // included. A key found in the third item therefore goes -1, 0, 1, 2 and returns index
            // 2.
            int intReturn = -1;
            bool blnMatch = false;
            foreach (cclComboBox.ComboBoxCustomItem cmbItem in cmbParamTarget.Items)
            {
                if (cmbItem.Key.Equals(strParamKey))
                {
                    intReturn++;
                    blnMatch = true;
                    break;
                }
                intReturn++;
            }
            // After a full pass with no match the counter holds Count - 1, so it is reset here to
            // report "not found" as -1. An empty list also gives -1.
            if (!blnMatch)
            {
                intReturn = -1;
            }
            return intReturn;
        }
        public static int GetSelectedIndexByValue(cclComboBox cmbParamTarget, string strParamValue)
        {
            // Same counting as GetSelectedIndexByKey, but it matches on the item's Value instead
            // of its Key. It also returns the position of the first match, or -1.
            int intReturn = -1;
            bool blnMatch = false;
            foreach (cclComboBox.ComboBoxCustomItem cmbItem in cmbParamTarget.Items)
            {
                if (cmbItem.Value.Equals(strParamValue))
                {
                    intReturn++;
                    blnMatch = true;
                    break;
                }
                intReturn++;
            }
            if (!blnMatch)
            {
                intReturn = -1;
            }
            return intReturn;
        }
        /// <summary>
        /// ホスト名に対するIPアドレスを検索し、文字列で取得
        /// </summary>
        /// <param name="strParamHostName">ホスト名</param>
        public static string GetIPAddrByHostName(string strParamHostName)
        {
            string strIP = string.Empty;
            // Resolution failures from Dns.GetHostEntry are not caught and reach the caller.
            IPHostEntry ipHost = Dns.GetHostEntry(strParamHostName);
            IPAddress[] addr = ipHost.AddressList;

            foreach (IPAddress ipAdress in addr)
            {
                // Only IPv4 addresses are kept; IPv6 entries are skipped. If the host has no IPv4
                // address, an empty string is returned.
                if (ipAdress.AddressFamily.Equals(AddressFamily.InterNetwork))
                {
                    // The separator is added only after the first address, so two addresses come
                    // out as "a、b" with no leading or trailing comma.
                    if (0 < strIP.Length)
                    {
                        strIP += "、";
                    }
                    strIP += ipAdress.ToString();
                }
            }

            return strIP;
        }
        /// <summary>
        /// 機種種別のセットアップを行う
        /// </summary>
        public static void SetMachineShubetsu(ref cclComboBox cmbParamTarget)
        {
            // Items are appended without clearing the list, so a second call adds the seven
            // entries again. Each item gets ID 1. The Key is the string form of a constant, which
            // is the text matched by GetSelectedIndexByKey.
            cclComboBox.ComboBoxCustomItem objCmpJoukyouKanshi = new cclComboBox.ComboBoxCustomItem();
            objCmpJoukyouKanshi.ID = 1;
            objCmpJoukyouKanshi.Key = nnsConstFile.CS_MACHINESHUBETSU_JOUKYOU_KANSHI.ToString();
            objCmpJoukyouKanshi.Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_JOUKYOU_KANSHI;

            cclComboBox.ComboBoxCustomItem objCmpShoushuujo = new cclComboBox.ComboBoxCustomItem();
            objCmpShoushuujo.ID = 1;
            objCmpShoushuujo.Key = nnsConstFile.CS_MACHINESHUBETSU_SHOUSHUUJO.ToString();
            objCmpShoushuujo.Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_SHOUSHUUJO;

            cclComboBox.ComboBoxCustomItem objCmpKiroku = new cclComboBox.ComboBoxCustomItem();
            objCmpKiroku.ID = 1;
            objCmpKiroku.Key = nnsConstFile.CS_MACHINESHUBETSU_KIROKU.ToString();
            objCmpKiroku.Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_KIROKU;

            cclComboBox.ComboBoxCustomItem objCmpShashinhantei = new cclComboBox.ComboBoxCustomItem();
            objCmpShashinhantei.ID = 1;
            objCmpShashinhantei.Key = nnsConstFile.CS_MACHINESHUBETSU_SHASHINHANTEI.ToString();
            objCmpShashinhantei.Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_SHASHINHANTEI;

            cclComboBox.ComboBoxCustomItem objCmpField = new cclComboBox.ComboBoxCustomItem();
            objCmpField.ID = 1;
            objCmpField.Key = nnsConstFile.CS_MACHINESHUBETSU_FIELD.ToString();
            objCmpField.Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_FIELD;

            cclComboBox.ComboBoxCustomItem objCmpHyoushoujou = new cclComboBox.ComboBoxCustomItem();
            objCmpHyoushoujou.ID = 1;
            objCmpHyoushoujou.Key = nnsConstFile.CS_MACHINESHUBETSU_HYOUSHOUJOU.ToString();
            objCmpHyoushoujou.Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_HYOUSHOUJOU;

            cclComboBox.ComboBoxCustomItem objCmpOoGataDenkou = new cclComboBox.ComboBoxCustomItem();
            objCmpOoGataDenkou.ID = 1;
            objCmpOoGataDenkou.Key = nnsConstFile.CS_MACHINESHUBETSU_OOGATA_DENKOU.ToString();
            objCmpOoGataDenkou.Value = nnsConstFile.CS_MACHINESHUBETSU_NAME_OOGATA_DENKOU;

            // The order of these Add calls sets the index that GetSelectedIndexByKey and
            // GetSelectedIndexByValue return for each machine type.
            cmbParamTarget.Items.Add(objCmpJoukyouKanshi);
            cmbParamTarget.Items.Add(objCmpShoushuujo);
            cmbParamTarget.Items.Add(objCmpKiroku);
            cmbParamTarget.Items.Add(objCmpShashinhantei);
            cmbParamTarget.Items.Add(objCmpField);
            cmbParamTarget.Items.Add(objCmpHyoushoujou);
            cmbParamTarget.Items.Add(objCmpOoGataDenkou);
        }
        /// <summary>
        /// フォルダフルコピー
        /// </summary>
        /// <param name="strParamSource">ソースフォルダパス</param>
        /// <param name="strParamDest">コピー先フォルダパス</param>
        public static void CopyFolder(string strParamSource, string strParamDest)
        {
            DirectoryInfo objDirSource = new DirectoryInfo(strParamSource);

            // コピー元がなければ終了し、コピー先のディレクトリを作成する
            if (!objDirSource.Exists)
            {
                return;
            }

            // CreateDirectory does nothing if the destination already exists, so copying into an
            // existing folder merges into it. Files that exist only in the destination are left in
            // place.
            Directory.CreateDirectory(strParamDest);

            // ディレクトリの一覧取得
            DirectoryInfo[] objDirSourceChildren = objDirSource.GetDirectories();

            // ファイルの一覧取得
            FileInfo[] objFileSource = objDirSource.GetFiles();

            // ファイルの複製（上書き）
            foreach (FileInfo objFile in objFileSource)
            {
                // Each file keeps its name in the destination folder, and an existing file of the
                // same name is overwritten.
                string strSourceFilePath = Path.Combine(strParamDest, objFile.Name);
                objFile.CopyTo(strSourceFilePath, true);
            }

            // ディレクトリの複製
            foreach (DirectoryInfo objDir in objDirSourceChildren)
            {
                // Each subfolder is copied by a recursive call, so the whole tree is copied depth
                // first. The destination path for each level is built from the parent destination
                // and the child folder's name.
                string sourceDir = Path.Combine(strParamDest, objDir.Name);
                CopyFolder(objDir.FullName, sourceDir);
            }

        }
        /// <summary>
        /// 指定された文字列にファイル名に使用できない文字が含まれるかを調べる
        /// </summary>
        /// <param name="strTagetChar">チェック対象文字列</param>
        public static bool IsIncludeIligalChar(string strTagetChar)
        {
            bool blnReturn = false;
            char[] invalidPathChars = Path.GetInvalidFileNameChars();
            // IndexOfAny returns -1 when no listed character occurs, so any position of 0 or more
            // means a match. For example, "a/b" gives 1 and the method returns true. A null
            // argument throws.
            if (0 <= strTagetChar.IndexOfAny(invalidPathChars))
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        /// <summary>
        /// 機種情報にファイルが登録済みかどうか
        /// </summary>
        public static bool ExistsFileInMachineInf(int intParamCompTargetColumnIndex, string strParamMashineName, DataGridView dtvParamSource)
        {
            bool blReturn = false;
            foreach (DataGridViewRow dtvRow in dtvParamSource.Rows)
            {
                // Each row, including any blank new-entry row the grid shows, needs a non-null
                // value in the compared column, because ToString is called on it directly. The
                // comparison is ordinal and case-sensitive, and the first match stops the scan.
                if (dtvRow.Cells[intParamCompTargetColumnIndex].Value.ToString().Equals(strParamMashineName))
                {
                    blReturn = true;
                    break;
                }
            }
            return blReturn;
        }
    }
}
