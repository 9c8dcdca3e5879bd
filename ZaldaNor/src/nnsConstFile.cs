namespace ZaldaNor
{
    using System;
    using System.Drawing;

    /// <summary>定数定義ファイル</summary>
    public sealed class nnsConstFile
    {
        /// <summary>画面描画状態設定Win32 API</summary>
        public static readonly int CS_WM_SETREDRAW = 11;

        /// <summary>入力欄色（背景色）：フォーカスあり</summary>
        public static readonly Color CS_RGB_CONTORL_FORCUSED = Color.FromArgb(255, 254, 143);

        /// <summary>実行結果色：失敗（赤色）</summary>
        public static readonly Color CS_RGB_FAILED = Color.FromArgb(255, 40, 0);

        /// <summary>実行結果色：成功（緑色）</summary>
        public static readonly Color CS_RGB_SUCCESS = Color.FromArgb(53, 161, 107);

        /// <summary>データグリッド行ヘッダー幅</summary>
        public static readonly int CS_DATAGRID_ROW_HEADER_W = 28;

        /// <summary>データグリッド列数MAX</summary>
        public static readonly int CS_DATAGRID_ROW_COL_W_MAXCOUNT = 999;

        /// <summary>エンコードタイプ：Shift-JIS</summary>
        public static readonly string CS_ENCODE_TYPE_SJIS = "shift_jis";

        /// <summary>管理端末一覧ファイル名</summary>
        public static readonly string CS_MACHINE_LIST_NAME = "MachineList.csv";

        /// <summary>自端末マーク（★）</summary>
        public static readonly string CS_MY_COMPUTER_MARK = "★";

        /// <summary>時間表記：秒</summary>
        public static readonly string CS_TIME_TEXT = "秒";

        /// <summary>時間表記：点</summary>
        public static readonly string CS_TOKUTEN_TEXT = "点";

        /// <summary>時間表記：ミリ秒</summary>
        public static readonly string CS_MSEC_TEXT = "msec";

        /// <summary>キャンセルボタン/閉じるボタン表示名（ローカル）</summary>
        public static readonly string CS_CANCEL_BUTTON_CAPTION_LOCAL = "閉じる";

        /// <summary>コメント表示補正値</summary>
        public static readonly int CS_COMMENT_WIDTH_OFFSET = 0;

        /// <summary>セクションタイトル挿入文字</summary>
        public static readonly string CS_SECTION_TITLE_SPACE = " ";

        /// <summary>端末名最大文字数</summary>
        public static readonly int CS_MACHINE_NAME_MAX_LEN = 64;

        /// <summary>キャンセルボタン暈説明（リモート）</summary>
        public static readonly string CS_TOOLTIP_MESSAGE_CANCEL_MANAGER = "キャンセルし左側の管理端末選択状態にします。";

        /// <summary>キャンセルボタン暈説明（ローカル）</summary>
        public static readonly string CS_TOOLTIP_MESSAGE_CANCEL_LOCAL = "この画面を終了します。";

        /// <summary>編集モード：新規</summary>
        public static readonly string CS_CAPTION_CREATE = "管理する端末を登録してください。";

        /// <summary>編集モード：新規or編集</summary>
        public static readonly string CS_CAPTION_CREATE_OR_UPDATE = "管理する端末を登録あるいは編集してください。";

        /// <summary>フォームタイトル：ローカル</summary>
        public static readonly string CS_FORM_TITLE_LOCAL = "SYVORIA設定編集";

        /// <summary>フォームタイトル：管理モード</summary>
        public static readonly string CS_FORM_TITLE_MANAGED = "SYVORIA管理端末編集";

        /// <summary>設定ファイルディレクトリ</summary>
        public static readonly string CS_INI_FILE_DIR = "Settings";

        /// <summary>環境マネージメントファイルディレクトリ</summary>
        public static readonly string CS_MNGEMENT_FILE_DIR = "Manegement";

        /// <summary>バックアップフォルダー名</summary>
        public static readonly string CS_MGT_DIR_BACKUP_FORDER_NAME = "bak";

        /// <summary>印刷テンプレートディレクトリ</summary>
        public static readonly string CS_PRINT_TEMPLATE_DIR = "Templates";

        /// <summary>印刷テンプレートファイルパス</summary>
        public static readonly string CS_PRINT_TEMPLATE_FILE_PATH = "Manegement\\NANS設定ファイル.xlsx";

        /// <summary>設定ファイル名：SYVORIA.ini</summary>
        public static readonly string CS_INI_FILE_NAME_SYVORIA = "SYVORIA.ini";

        /// <summary>設定ファイル名：KYOUGIKAI.ini</summary>
        public static readonly string CS_INI_FILE_NAME_KYOUGIKAI = "KYOUGIKAI.ini";

        /// <summary>設定ファイル名：Denko.ini</summary>
        public static readonly string CS_INI_FILE_NAME_DENKO = "Denko.ini";

        /// <summary>設定ファイル名：PRINT.ini</summary>
        public static readonly string CS_INI_FILE_NAME_PRINT = "PRINT.ini";

        /// <summary>設定ファイル名：SYVORIALocal.ini</summary>
        public static readonly string CS_INI_FILE_NAME_SYVORIALOCAL = "SYVORIALocal.ini";

        /// <summary>通常処理：設定ファイル名エラー時表示文字列</summary>
        public static readonly string CS_INI_DISP_FILE_NAME_ERROR = "????";

        /// <summary>通常処理：行高超過文言表示位置補正値 １</summary>
        public static readonly int CS_ROW_HEIGHT_VALUE_OVERFLOW_OFFSET = 55;

        /// <summary>通常処理：行高超過文言表示位置補正値 ２</summary>
        public static readonly int CS_ROW_HEIGHT_VALUE_OVERFLOW_OFFSET_2 = 32;

        /// <summary>端末種別：状況監視用</summary>
        public static readonly int CS_MACHINESHUBETSU_JOUKYOU_KANSHI = 0;

        /// <summary>端末種別：招集所用</summary>
        public static readonly int CS_MACHINESHUBETSU_SHOUSHUUJO = 1;

        /// <summary>端末種別：記録室用</summary>
        public static readonly int CS_MACHINESHUBETSU_KIROKU = 2;

        /// <summary>端末種別：写真判定室用</summary>
        public static readonly int CS_MACHINESHUBETSU_SHASHINHANTEI = 3;

        /// <summary>端末種別：フィールド用</summary>
        public static readonly int CS_MACHINESHUBETSU_FIELD = 4;

        /// <summary>端末種別：表彰準備室用</summary>
        public static readonly int CS_MACHINESHUBETSU_HYOUSHOUJOU = 5;

        /// <summary>端末種別：大型電光室用</summary>
        public static readonly int CS_MACHINESHUBETSU_OOGATA_DENKOU = 6;

        /// <summary>端末種別：その他</summary>
        public static readonly int CS_MACHINESHUBETSU_OTHER_TANMATSU = 99;

        /// <summary>端末種別名称：状況監視用</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_JOUKYOU_KANSHI = "状況監視用";

        /// <summary>端末種別名称：招集所用</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_SHOUSHUUJO = "招集所用";

        /// <summary>端末種別名称：記録室用</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_KIROKU = "記録室用";

        /// <summary>端末種別名称：写真判定室用</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_SHASHINHANTEI = "写真判定室用";

        /// <summary>端末種別名称：フィールド用</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_FIELD = "フィールド用";

        /// <summary>端末種別名称：表彰準備室用</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_HYOUSHOUJOU = "表彰準備室用";

        /// <summary>端末種別名称：大型電光室用</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_OOGATA_DENKOU = "大型電光室用";

        /// <summary>端末種別名称：その他</summary>
        public static readonly string CS_MACHINESHUBETSU_NAME_OTHER_TANMATSU = "その他";

        /// <summary>パスワードマスク文字：空白</summary>
        public static readonly char CS_PASSWORD_CHAR_EMPTY = '\0';

        /// <summary>パスワードマスク文字</summary>
        public static readonly char CS_PASSWORD_CHAR = '*';

        /// <summary>管理端末　端末・接続状況　切断</summary>
        public static readonly string CS_CONNECTED_KB_DISCONNECTED = "●";

        /// <summary>管理端末　端末・接続状況　接続</summary>
        public static readonly string CS_CONNECTED_KB_CONNECTED = "●";

        /// <summary>管理端末　端末・接続状況　接続失敗</summary>
        public static readonly string CS_CONNECTED_KB_CONNECTED_FAILED = "●";

        /// <summary>機能設定：管理端末機能設定：列インデックス：自端末フラグ</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_SELF_MACHINE = 0;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末名称</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_MACHINE_NAME = 1;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末種別</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_MEI = 2;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末種別（区分値）</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_MACHINE_SHUBETSU_KB = 3;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末ボタン表示列</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_CONNECTEDRET_BUTTON = 4;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末接続状態</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB = 5;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末接続状態（文字表記）</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_CONNECTEDRET_KB_TEXT = 6;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末IPアドレス</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_CONNECTEDRET_IPADDR = 7;

        /// <summary>機能設定：管理端末機能設定：列インデックス：管理端末マシン情報</summary>
        public static readonly int CS_MACHINEINF_COL_INDEX_BIKOU = 8;

        /// <summary>機能設定：管理端末機能設定：ファイル列インデックス：管理端末名称</summary>
        public static readonly int CS_MACHINEINF_FILE_COL_INDEX_MACHINE_NAME = 0;

        /// <summary>機能設定：管理端末機能設定：ファイル列インデックス：管理端末種別区分</summary>
        public static readonly int CS_MACHINEINF_FILE_COL_INDEX_MACHINE_SHUBETSU_KB = 1;

        /// <summary>機能設定：管理端末機能設定：ファイル列インデックス：管理端末種別区分値</summary>
        public static readonly int CS_MACHINEINF_FILE_COL_INDEX_MACHINE_SHUBETSU_KB_TEXT = 2;

        /// <summary>機能設定：管理端末機能設定：ファイル列インデックス：管理端末IPアドレス</summary>
        public static readonly int CS_MACHINEINF_FILE_COL_INDEX_CONNECTEDRET_IPADDR = 3;

        /// <summary>機能設定：管理端末機能設定：ファイル列インデックス：管理端末マシン情報</summary>
        public static readonly int CS_MACHINEINF_FILE_COL_INDEX_BIKOU = 4;

        /// <summary>Excelの出力先となるシートインデックス：ＮＡＮＳ２１Ｖ</summary>
        public static readonly int CS_EXCEL_SHEET_INDEX_SYSTEM = 1;

        /// <summary>Excelの出力先となるシートインデックス：競技会</summary>
        public static readonly int CS_EXCEL_SHEET_INDEX_KYOUGIKAI = 2;

        /// <summary>Excelの出力先となるシートインデックス：電光掲示盤</summary>
        public static readonly int CS_EXCEL_SHEET_INDEX_DENKO = 3;

        /// <summary>Excelの出力先となるシートインデックス：印刷</summary>
        public static readonly int CS_EXCEL_SHEET_INDEX_PRINT = 4;

        /// <summary>Excelの出力先となるシートインデックス：ローカル</summary>
        public static readonly int CS_EXCEL_SHEET_INDEX_LOCAL = 5;

        /// <summary>設定保存時更新対象フラグ（0:OFF）</summary>
        public static readonly string CS_IS_UPDATE_TARGET_FLAG_OFF = "0";

        /// <summary>設定保存時更新対象フラグ（1:ON）</summary>
        public static readonly string CS_IS_UPDATE_TARGET_FLAG_ON = "1";

        /// <summary>編集処理メッセージ：入力チェック結果文言：接続先サーバーなし</summary>
        public static readonly string CS_MSG_DBCON_EMPTY_IP = "接続先サーバーを入力してください。（IPアドレス/サーバー名）";

        /// <summary>編集処理メッセージ：入力チェック結果文言：サーバー名なし</summary>
        public static readonly string CS_MSG_DBCON_EMPTY_SERVER_NAME = "接続するサーバー内のデータべース名を入力してください。";

        /// <summary>編集処理メッセージ：入力チェック結果文言：ユーザーIDなし</summary>
        public static readonly string CS_MSG_DBCON_EMPTY_USER_ID = "データベースにログインする際のユーザーIDを入力してください。";

        /// <summary>編集処理メッセージ：入力チェック結果文言：パスワードなし</summary>
        public static readonly string CS_MSG_DBCON_EMPTY_PASSWORD = "データベースにログインする際のパスワードを入力してください。";

        /// <summary>編集処理メッセージ：DB接続テスト失敗メッセージ：タイトル</summary>
        public static readonly string CS_MSG_DBCON_FAILED_TITILE = "データベース接続テスト";

        /// <summary>編集処理メッセージ：保存確認タイトル</summary>
        public static readonly string CS_MSG_SAVED_TITLE = "保存完了確認";

        /// <summary>編集処理メッセージ：設定ファイルの保存完了案内メッセージ</summary>
        public static readonly string CS_MSG_SAVED = "設定ファイルを保存しました。\r\n既にNANS起動中の場合は再起動をすることにより保存した内容が反映されます。";

        /// <summary>編集処理メッセージ：保存確認タイトル</summary>
        public static readonly string CS_MSG_SAVE_TITLE = "保存確認";

        /// <summary>編集処理メッセージ：登録確認タイトル</summary>
        public static readonly string CS_MSG_REG_TITLE = "登録確認";

        /// <summary>編集処理メッセージ：設定ファイルの保存メッセージ</summary>
        public static readonly string CS_MSG_SAVE = "保存します。よろしいですか？";

        /// <summary>編集処理メッセージ：権限＞「管理者（システム）」を設定した場合追加メッセージ</summary>
        public static readonly string CS_MSG_SAVE_SYSTEM_AUTH_SYSADMIN = "「システム」―「メンテナンス使用権限の設定」に、\r\n「100：管理者（システム）」が選択されています。\r\n\r\n";

        /// <summary>設定ファイルの削除メッセージ：削除確認タイトル</summary>
        public static readonly string CS_MSG_DELETE_SEL_TITLE = "全削除確認";

        /// <summary>設定ファイルの削除メッセージ</summary>
        public static readonly string CS_MSG_DELETE_SEL = "選択している管理端末情報を削除します。よろしいですか？";

        /// <summary>全管理端末削除メッセージ：削除確認タイトル</summary>
        public static readonly string CS_MSG_DELET_ALL_TITLE = "全削除確認";

        /// <summary>全管理端末削除メッセージ</summary>
        public static readonly string CS_MSG_DELET_ALL = "全ての管理端末情報を削除します。よろしいですか？\r\n※バックアップ処理を行ってから実行することを推奨しています";

        /// <summary>編集処理メッセージ：不正な文字が含まれる旨のメッセージ</summary>
        public static readonly string CS_MSG_INCLUDE_ILLIGAL_CAHR = "不正な文字が含まれています。\r\n    【使用不可となる文字】\r\n      円記号\r\n      スラッシュ\r\n      コロン\r\n      アスタリスク\r\n      クエスチョンマーク\r\n      ダブルクォーテーション\r\n      不等号\r\n      バーティカルバー";

        /// <summary>設定ファイル保存確認メッセージタイトル</summary>
        public static readonly string CS_MSG_CLOSING_TITLE = "終了時確認";

        /// <summary>設定ファイル保存確認メッセージ（終了時）</summary>
        public static readonly string CS_MSG_CLOSING = "設定内容が変更されています。\r\r既にNANSが起動中の場合、再起動して変更内容を適用してください。";

        /// <summary>読取り時エラーメッセージ</summary>
        public static readonly string CS_MSG_ERROR_READ = "設定ファイル読取り時にエラーが発生しました。{0,2}{1}{0,2}File={2}";

        /// <summary>保存前チェックでの保存エラータイトル</summary>
        public static readonly string CS_MSG_INPUT_CONFIRM_ERROR_TITLE = "保存前チェックエラー";

        /// <summary>保存前チェックでの保存エラーメッセージ：ファイルロック</summary>
        public static readonly string CS_MSG_INPUT_CONFIRM_ERROR_FILE_LOKED = "ファイルが開かれています。{0}";

        /// <summary>保存前チェックでの保存エラーメッセージ：未入力</summary>
        public static readonly string CS_MSG_INPUT_CONFIRM_ERROR = "{0}設定の項目に未入力項目があります。";

        /// <summary>保存前チェックでの保存エラーメッセージ（管理端末設定）：管理端末情報未登録エラー</summary>
        public static readonly string CS_MSG_INPUT_CONFIRM_ERROR_MACHINE_NEW = "【{0}】が未入力です。";

        /// <summary>Ping接続エラーメッセージ</summary>
        public static readonly string CS_MSG_PING_FAILED = "[{0}] への接続に失敗しました。";

        /// <summary>Ping接続失敗タイトル</summary>
        public static readonly string CS_MSG_PING_FAILED_TITILE = "接続テスト";

        /// <summary>バックアップ成功時メッセージ</summary>
        public static readonly string CS_MSG_BACKUP_SUCCESS = "バック処理を完了しました。\r\nバックアップフォルダ＝{0}。";

        /// <summary>バックアップ成功時タイトル</summary>
        public static readonly string CS_MSG_BACKUP_SUCCESS_TITILE = "バックアップ";

        /// <summary>復元フォルダ指定時タイトル</summary>
        public static readonly string CS_MSG_RESTORE_TITLE = "復元する管理端末情報があるフォルダを指定してください。";

        /// <summary>復元成功メッセージ</summary>
        public static readonly string CS_MSG_RESTORE_SUCCESS = "復元処理を完了しました。\r\n復元フォルダ＝{0}。";

        /// <summary>復元成功タイトル</summary>
        public static readonly string CS_MSG_RESTORE_SUCCESS_TITILE = "復元";

        /// <summary>保存チェックでの保存エラーメッセージ（DB接続先設定）</summary>
        public static readonly string CS_MSG_SAVE_CONFIRM_TITLE = "保存チェック確認";

        /// <summary>保存チェックでの保存エラーメッセージ（管理端末設定）：端末名重複</summary>
        public static readonly string CS_MSG_SAVE_DUP_MACHINE_NAME = "既に同名の端末が存在しています。";

        /// <summary>保存チェックでの保存エラーメッセージ（管理端末設定）：端末名未入力</summary>
        public static readonly string CS_MSG_SAVE_DUP_MACHINE_NAME_EMPTY = "端末名を入力してください。";

        /// <summary>保存チェックでの保存エラーメッセージ（管理端末設定）：端末種別未入力</summary>
        public static readonly string CS_MSG_SAVE_DUP_MACHINE_SHUBETSU_EMPTY = "端末種別を選択してください。";

        /// <summary>一括出力確認タイトル</summary>
        public static readonly string CS_MSG_OUTPUT_KAKUNIN_TITLE = "一括出力確認";

        /// <summary>一括出力確認メッセージ</summary>
        public static readonly string CS_MSG_OUTPUT_KAKUNIN = "管理端末数が多い場合、出力に時間を要します。出力を行いますか？";

        /// <summary>一括出力処理実行確認メッセージ</summary>
        public static readonly string CS_MSG_OUTPUT_PROGRESS_INIT = "出力処理を開始しています。しばらくお待ちください。";

        /// <summary>一括出力処理実行開始メッセージ</summary>
        public static readonly string CS_MSG_OUTPUT_PROGRESS_START = "設定内容を出力開始しています。全 {0} 件";

        /// <summary>一括出力処理実行中メッセージ</summary>
        public static readonly string CS_MSG_OUTPUT_PROGRESS = "設定内容を出力しています。{0} / {1} 件 完了。";

        /// <summary>管理端末一覧＞「コピー」時設定ファイル名補足文言</summary>
        public static readonly string CS_MSG_FILE_COPY = "-コピー";

        /// <summary>管理端末一覧＞「コピー」時設定ファイル名エラー</summary>
        public static readonly string CS_MSG_FILE_COPY_ERROR_TITLE = "コピー処理エラー";

        /// <summary>管理端末一覧＞「コピー」時設定ファイル名エラー</summary>
        public static readonly string CS_MSG_FILE_COPY_ERROR = "長すぎる端末名となってしまうためコピー出来ません。\r\nコピー元の端末を変えてください。";

        /// <summary>印刷処理：印刷時レイアウト設定漏れタイトル</summary>
        public static readonly string CS_MSG_PRINT_SETTING_TITLE = "印刷設定確認";

        /// <summary>印刷処理：印刷時レイアウト設定漏れメッセージ（リレー特殊設定）</summary>
        public static readonly string CS_MSG_PRINT_RELAY_TOKUSHU_ON = "リレー特殊形式を「使用する」を選択する場合、\r\n゛「列数（リレー）」″の設定は印刷時に反映されません。";

        /// <summary>印刷処理：最大公認記録等追加エラー</summary>
        public static readonly string CS_MSG_KYOUGIKAI_RECORDS_ERROR_TITLE = "追加エラー";

        /// <summary>印刷処理：最大公認記録等追加時エラー内容</summary>
        public static readonly string CS_MSG_KYOUGIKAI_RECORDS_ERROR = "設定可能な数は７つまでです。";

        /// <summary>印刷処理：最大公認記録等削除確認</summary>
        public static readonly string CS_MSG_KYOUGIKAI_RECORDS_QUESTION_COMD_DELETE_TITLE = "削除確認";

        /// <summary>印刷処理：最大公認記録等削除確認</summary>
        public static readonly string CS_MSG_KYOUGIKAI_RECORDS_QUESTION_COMD_DELETE = "削除しますよろしいですか？";

        /// <summary>設定ファイル枚数：SYVORIA.ini</summary>
        public static readonly int CS_INI_SECTION_COUNT_SYVORIA = 4;

        /// <summary>設定ファイル枚数：KYOUGIKAI.ini</summary>
        public static readonly int CS_INI_SECTION_COUNT_KYOUGIKAI = 32;

        /// <summary>設定ファイル枚数：Denko.ini</summary>
        public static readonly int CS_INI_SECTION_COUNT_DENKO = 2;

        /// <summary>設定ファイル枚数：Print.ini</summary>
        public static readonly int CS_INI_SECTION_COUNT_PRINT = 2;

        /// <summary>設定ファイル画面表記名：SYVORIA.ini</summary>
        public static readonly string CS_INI_DISP_FILE_NAME_SYVORIA = "システム";

        /// <summary>設定ファイル画面表記名：KYOUGIKAI.ini</summary>
        public static readonly string CS_INI_DISP_FILE_NAME_KYOUGIKAI = "競技会";

        /// <summary>設定ファイル画面表記名：Denko.ini</summary>
        public static readonly string CS_INI_DISP_FILE_NAME_DENKO = "電光掲示盤";

        /// <summary>設定ファイル画面表記名：Print.ini</summary>
        public static readonly string CS_INI_DISP_FILE_NAME_PRINT = "印刷";
        
        /// <summary>設定ファイル画面表記名：SYVORIALOCAL.ini</summary>
        public static readonly string CS_INI_DISP_FILE_NAME_SYVORIALOCAL = "システム（ローカル）";

        /// <summary>設定項目物理値：表示しない</summary>
        public static readonly string CS_KEY_HYOUJI_SHINAI = "0";

        /// <summary>設定項目物理値：表示する</summary>
        public static readonly string CS_KEY_HYOUJI_SURU = "1";

        /// <summary>設定項目論理値：表示しない</summary>
        public static readonly string CS_VALUE_HYOUJI_SHINAI = "表示しない";

        /// <summary>設定項目論理値：表示する</summary>
        public static readonly string CS_VALUE_HYOUJI_SURU = "表示する";

        /// <summary>設定項目物理値：なし</summary>
        public static readonly string CS_KEY_AUTH_NASHI = "0";

        /// <summary>設定項目物理値：管理者</summary>
        public static readonly string CS_KEY_AUTH_ADMIN = "1";

        /// <summary>設定項目物理値：管理者（システム）</summary>
        public static readonly string CS_KEY_AUTH_ADMIN_SYS = "100";

        /// <summary>設定項目論理値：なし</summary>
        public static readonly string CS_VALUE_AUTH_NASHI = "なし";

        /// <summary>設定項目論理値：管理者</summary>
        public static readonly string CS_VALUE_AUTH_ADMIN = "管理者";

        /// <summary>設定項目論理値：管理者（システム）</summary>
        public static readonly string CS_VALUE_AUTH_ADMIN_SYS = "管理者（システム）";

        /// <summary>SYVORIA.ini設定項目セクション名：機能メニュー表示</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_MENU = "Menu";

        /// <summary>SYVORIA.ini設定項目セクション名：機能メニューパスワード</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_MENUPS = "Password";

        /// <summary>SYVORIA.ini設定項目セクション名：接続先設定</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_DB = "DBSetting";

        /// <summary>SYVORIA.ini設定項目セクション名：メンテナンス権限</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_AUTH = "Authority";

        /// <summary>SYVORIA.ini設定項目セクション名称：機能メニュー表示</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT = "機能メニュー表示";

        /// <summary>SYVORIA.ini設定項目セクション名称：機能メニューパスワード</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT = "機能メニューパスワード";

        /// <summary>SYVORIA.ini設定項目セクション名称：接続先設定</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_DB_TEXT = "接続先設定";

        /// <summary>SYVORIA.ini設定項目セクション名称：メンテナンス権限</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT = "メンテナンス権限";

        /// <summary>SYVORIA.ini設定項目鍵値：Watch</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_WATCH = "Watch";

        /// <summary>SYVORIA.ini設定項目鍵値：RollCall</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL = "RollCall";

        /// <summary>SYVORIA.ini設定項目鍵値：Result</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_RESULT = "Result";

        /// <summary>SYVORIA.ini設定項目鍵値：Print</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PRINT = "Print";

        /// <summary>SYVORIA.ini設定項目鍵値：Kyogisha</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA = "Kyogisha";

        /// <summary>SYVORIA.ini設定項目鍵値：Program</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM = "Program";

        /// <summary>SYVORIA.ini設定項目鍵値：Konsei</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI = "Konsei";

        /// <summary>SYVORIA.ini設定項目鍵値：TimeRace</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE = "TimeRace";

        /// <summary>SYVORIA.ini設定項目鍵値：Taiko</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO = "Taiko";

        /// <summary>SYVORIA.ini設定項目鍵値：Gattai</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI = "Gattai";

        /// <summary>SYVORIA.ini設定項目鍵値：Display</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY = "Display";

        /// <summary>SYVORIA.ini設定項目鍵値：Wind</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_WIND = "Wind";

        /// <summary>SYVORIA.ini設定項目鍵値：Condition</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION = "Condition";

        /// <summary>SYVORIA.ini設定項目鍵値：Cert</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_CERT = "Cert";

        /// <summary>SYVORIA.ini設定項目鍵値：PrintWatch</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH = "PrintWatch";

        /// <summary>SYVORIA.ini設定項目鍵値：Taikai</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI = "Taikai";

        /// <summary>SYVORIA.ini設定項目鍵値：Start</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_START = "Start";

        /// <summary>SYVORIA.ini設定項目鍵値：Master</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_MASTER = "Master";

        /// <summary>SYVORIA.ini設定項目鍵値：Finals</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_FINALS = "Finals";

        /// <summary>SYVORIA.ini設定項目鍵値：Press</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PRESS = "Press";

        /// <summary>SYVORIA.ini設定項目鍵値：RoadRace</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_ROADRACE = "RoadRace";

        /// <summary>SYVORIA.ini設定項目鍵値：OnlineTest</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST = "OnlineTest";

        /// <summary>SYVORIA.ini設定項目鍵値：ClientManager</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_MACHINE_MANAGEMENT = "ClientManager";
        
        /// <summary>SYVORIA.ini設定項目鍵値：Server</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_SERVER = "Server";

        /// <summary>SYVORIA.ini設定項目鍵値：DBName</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_DBNAME = "Database";

        /// <summary>SYVORIA.ini設定項目鍵値：UserId</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_USERID = "UserId";

        /// <summary>SYVORIA.ini設定項目鍵値：Password</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_PASSWORD = "Password";

        /// <summary>SYVORIA.ini設定項目鍵値：MaintAuth</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH = "admin";

        /// <summary>SYVORIA.ini設定項目鍵名称：Watch</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_WATCH_TEXT = "状況監視";

        /// <summary>SYVORIA.ini設定項目鍵名称：RollCall</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_ROLLCALL_TEXT = "ロールコール";

        /// <summary>SYVORIA.ini設定項目鍵名称：Result</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_RESULT_TEXT = "結果登録";

        /// <summary>SYVORIA.ini設定項目鍵名称：Print</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PRINT_TEXT = "印刷";

        /// <summary>SYVORIA.ini設定項目鍵名称：Kyogisha</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_KYOGISHA_TEXT = "競技管理";

        /// <summary>SYVORIA.ini設定項目鍵名称：Program</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PROGRAM_TEXT = "番組編成";

        /// <summary>SYVORIA.ini設定項目鍵名称：Konsei</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_KONSEI_TEXT = "混成集計";

        /// <summary>SYVORIA.ini設定項目鍵名称：TimeRace</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_TIMERACE_TEXT = "タイムレース集計";

        /// <summary>SYVORIA.ini設定項目鍵名称：Taiko</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_TAIKO_TEXT = "対抗戦集計";

        /// <summary>SYVORIA.ini設定項目鍵名称：Gattai</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_GATTAI_TEXT = "競技合体";

        /// <summary>SYVORIA.ini設定項目鍵名称：Display</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_DISPLAY_TEXT = "電光掲示盤表示";

        /// <summary>SYVORIA.ini設定項目鍵名称：Wind</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_WIND_TEXT = "風力測定";

        /// <summary>SYVORIA.ini設定項目鍵名称：Condition</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_CONDITION_TEXT = "コンディション";

        /// <summary>SYVORIA.ini設定項目鍵名称：Cert</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_CERT_TEXT = "賞状・証明書印刷";

        /// <summary>SYVORIA.ini設定項目鍵名称：PrintWatch</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PRINTWATCH_TEXT = "印刷監視";

        /// <summary>SYVORIA.ini設定項目鍵名称：Taikai</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_TAIKAI_TEXT = "競技会基本情報";

        /// <summary>SYVORIA.ini設定項目鍵名称：Start</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_START_TEXT = "競技会開始・終了";

        /// <summary>SYVORIA.ini設定項目鍵名称：Master</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_MASTER_TEXT = "マスター管理";

        /// <summary>SYVORIA.ini設定項目鍵名称：Finals</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_FINALS_TEXT = "決勝一覧";

        /// <summary>SYVORIA.ini設定項目鍵名称：Press</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_PRESS_TEXT = "プレス出力";

        /// <summary>SYVORIA.ini設定項目鍵名称：RoadRace</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_ROADRACE_TEXT = "ロード集計";

        /// <summary>SYVORIA.ini設定項目鍵名称：OnlineTest</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_ONLINETEST_TEXT = "オンラインテスト";

        /// <summary>SYVORIA.ini設定項目鍵名称：ClientManager</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_MENU_MACHINE_MANAGEMENT_TEXT = "端末管理";
        
        /// <summary>SYVORIA.ini設定項目鍵名称：Server</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_SERVER_TEXT = "サーバー名";

        /// <summary>SYVORIA.ini設定項目鍵名称：DBName</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_DBNAME_TEXT = "データベース名";

        /// <summary>SYVORIA.ini設定項目鍵名称：UserId</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_USERID_TEXT = "ユーザーＩＤ";

        /// <summary>SYVORIA.ini設定項目鍵名称：Password</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_DB_PASSWORD_TEXT = "パスワード";

        /// <summary>SYVORIA.ini設定項目鍵名称：MaintAuth</summary>
        public static readonly string CS_INI_KEY_NAME_SYVORIA_AUTH_MAINTEAUTH_TEXT = "権限";

        /// <summary>大会モード：通常モード：値</summary>
        public static readonly string CS_KEY_TAIKAI_MODE_TSUJOU = "0";

        /// <summary>大会モード：複数大会モード：値</summary>
        public static readonly string CS_KEY_TAIKAI_MODE_MULTI = "1";

        /// <summary>大会モード：通常モード：設定値</summary>
        public static readonly string CS_VALUE_TAIKAI_MODE_TSUJOU = "通常モード";

        /// <summary>大会モード：複数大会モード：設定値</summary>
        public static readonly string CS_VALUE_TAIKAI_MODE_MULTI = "種別による複数大会モード";

        /// <summary>競技場所表示：物理値：非表示</summary>
        public static readonly string CS_KEY_EVENT_PLACE_HYOUJI_NASHI = "0";

        /// <summary>競技場所表示：物理値：表示</summary>
        public static readonly string CS_KEY_EVENT_PLACE_HYOUJI = "1";

        /// <summary>競技場所表示：設定値：非表示</summary>
        public static readonly string CS_VALUE_EVENT_PLACE_HYOUJI_NASHI = "非表示";

        /// <summary>競技場所表示：設定値：表示</summary>
        public static readonly string CS_VALUE_EVENT_PLACE_HYOUJI = "表示";

        /// <summary>状況監視初期表示画面：物理値：概要</summary>
        public static readonly string CS_KEY_WATCH_GAIYOU = "0";

        /// <summary>状況監視初期表示画面：物理値：タイムテーブル</summary>
        public static readonly string CS_KEY_WATCH_TAIMETABLE = "1";

        /// <summary>状況監視初期表示画面：設定値：概要</summary>
        public static readonly string CS_VALUE_WATCH_GAIYOU = "概要画面";

        /// <summary>状況監視初期表示画面：設定値：タイムテーブル</summary>
        public static readonly string CS_VALUE_WATCH_TAIMETABLE = "タイムテーブル画面";

        /// <summary>デフォルトレーンを内側から：物理値：内側から</summary>
        public static readonly string CS_KEY_DEFLANE_LANESETTING_IN = "0";

        /// <summary>デフォルトレーンを外側から：物理値：外側から</summary>
        public static readonly string CS_KEY_DEFLANE_LANESETTING_OUT = "1";

        /// <summary>デフォルトレーンを内側から：設定値：内側から</summary>
        public static readonly string CS_VALUE_DEFLANE_LANESETTING_IN = "内側から";

        /// <summary>デフォルトレーンを外側から：設定値：外側から</summary>
        public static readonly string CS_VALUE_DEFLANE_LANESETTING_OUT = "外側から";

        /// <summary>混成競技得点方式の物理値：得点テーブル使用</summary>
        public static readonly string CS_KEY_KONSEI_TOKUTEN_HOUSHIKI_TABLE = "0";

        /// <summary>混成競技得点方式の物理値：式から算出</summary>
        public static readonly string CS_KEY_KONSEI_TOKUTEN_HOUSHIKI_KEISAN = "1";

        /// <summary>混成競技得点方式の設定値：得点テーブル使用</summary>
        public static readonly string CS_VALUE_KONSEI_TOKUTEN_HOUSHIKI_TABLE = "得点テーブル使用";

        /// <summary>混成競技得点方式の設定値：計算式から算出</summary>
        public static readonly string CS_VALUE_KONSEI_TOKUTEN_HOUSHIKI_KEISAN = "計算式から算出";

        /// <summary>途中棄権チームの区間記録：物理値：無効</summary>
        public static readonly string CS_KEY_EKIDEN_DNFENABLED_MUKOU = "0";

        /// <summary>途中棄権チームの区間記録：物理値：有効</summary>
        public static readonly string CS_KEY_EKIDEN_DNFENABLED_YUUKOU = "1";

        /// <summary>途中棄権チームの区間記録：設定値：無効</summary>
        public static readonly string CS_VALUE_EKIDEN_DNFENABLED_MUKOU = "無効";

        /// <summary>途中棄権チームの区間記録：設定値：有効</summary>
        public static readonly string CS_VALUE_EKIDEN_DNFENABLED_YUUKOU = "有効";

        /// <summary>区間記録入力方式：物理値：通過時間</summary>
        public static readonly string CS_KEY_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKAN = "0";

        /// <summary>区間記録入力方式：物理値：通過時刻</summary>
        public static readonly string CS_KEY_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKOKU = "1";

        /// <summary>区間記録入力方式：設定値：通過時間</summary>
        public static readonly string CS_VALUE_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKAN = "通過時間";

        /// <summary>区間記録入力方式：設定値：通過時刻</summary>
        public static readonly string CS_VALUE_EKIDEN_KUKAN_NYUURYOKU_HOUSHIKI_KB_JIKOKU = "通過時刻";

        /// <summary>スタート時刻補正：物理値：補正しない</summary>
        public static readonly string CS_KEY_EKIDEN_START_HOSEI_FLAG_NASHI = "0";

        /// <summary>スタート時刻補正：物理値：補正する</summary>
        public static readonly string CS_KEY_EKIDEN_START_HOSEI_FLAG_SURU = "1";

        /// <summary>スタート時刻補正：設定値：補正しない</summary>
        public static readonly string CS_VALUE_EKIDEN_START_HOSEI_FLAG_NASHI = "補正しない";

        /// <summary>スタート時刻補正：設定値：補正する</summary>
        public static readonly string CS_VALUE_EKIDEN_START_HOSEI_FLAG_SURU = "補正する";

        /// <summary>全４８ポートの機種名：物理値：未使用</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_BLANK = "0";

        /// <summary>全４８ポートの機種名：物理値：S-HD</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_S_HD = "1";

        /// <summary>全４８ポートの機種名：物理値：MF200</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF200 = "2";

        /// <summary>全４８ポートの機種名：物理値：MF300</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF300 = "3";

        /// <summary>全４８ポートの機種名：物理値：MF300S</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF300S = "4";

        /// <summary>全４８ポートの機種名：物理値：MF500</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF500 = "5";

        /// <summary>全４８ポートの機種名：物理値：MF600</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF600 = "6";

        /// <summary>全４８ポートの機種名：物理値：MF700</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF700 = "7";

        /// <summary>全４８ポートの機種名：物理値：MF700V</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF700V = "8";

        /// <summary>全４８ポートの機種名：物理値：MF700V(1/1000)</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF700V_1_1000 = "9";

        /// <summary>全４８ポートの機種名：物理値：MF900</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF900 = "10";

        /// <summary>全４８ポートの機種名：物理値：MF1000</summary>
        public static readonly string CS_KEY_SHAHAN_TYPE_NAME_MF1000 = "11";

        /// <summary>全４８ポートの機種名：設定値：未使用</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_BLANK = "未使用";

        /// <summary>全４８ポートの機種名：設定値：S-HD</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_S_HD = "S-HD";

        /// <summary>全４８ポートの機種名：設定値：MF200</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF200 = "MF200";

        /// <summary>全４８ポートの機種名：設定値：MF300</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF300 = "MF300";

        /// <summary>全４８ポートの機種名：設定値：MF300S</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF300S = "MF300S";

        /// <summary>全４８ポートの機種名：設定値：MF500</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF500 = "MF500";

        /// <summary>全４８ポートの機種名：設定値：MF700</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF700 = "MF700";

        /// <summary>全４８ポートの機種名：設定値：MF700V</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF700V = "MF700V";

        /// <summary>全４８ポートの機種名：設定値：MF700V(1/1000)</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF700V_1_1000 = "MF700V(1/1000)";

        /// <summary>全４８ポートの機種名：設定値：MF900</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_MF900 = "MF900";

        /// <summary>全４８ポートの機種名：設定値：MF1000</summary>
        public static readonly string CS_VALUE_SHAHAN_TYPE_NAME_NMF1000 = "NMF1000";

        /// <summary>全４８ポートのポート名：物理値：未使用</summary>
        public static readonly string CS_KEY_SHAHAN_PORT_NAME_BLANK = "0";

        /// <summary>全４８ポートのポート名：設定値：未使用</summary>
        public static readonly string CS_VALUE_SHAHAN_PORT_NAME_BLANK = "未使用";

        /// <summary>フライング判定装置対象ポート有無：物理値：使用しない</summary>
        public static readonly string CS_KEY_START_FALSE_OFF = "1";

        /// <summary>フライング判定装置対象ポート有無：設定値：使用しない</summary>
        public static readonly string CS_VALUE_START_FALSE_OFF = "使用しない";

        /// <summary>フライング判定装置対象ポート有無：物理値：使用する</summary>
        public static readonly string CS_KEY_START_FALSE_ON = "0";

        /// <summary>フライング判定装置対象ポート有無：設定値：使用する</summary>
        public static readonly string CS_VALUE_START_FALSE_ON = "使用する";

        /// <summary>トラック風力測定の機種名：物理値：未使用</summary>
        public static readonly string CS_KEY_WIND_TYPE_NAME_BLANK = "0";

        /// <summary>トラック風力測定の機種名：物理値：MS201</summary>
        public static readonly string CS_KEY_WIND_TYPE_NAME_MS201 = "1";

        /// <summary>トラック風力測定の機種名：物理値：MS222</summary>
        public static readonly string CS_KEY_WIND_TYPE_NAME_MS222 = "2";

        /// <summary>トラック風力測定の機種名：物理値：S-WG</summary>
        public static readonly string CS_KEY_WIND_TYPE_NAME_S_WG = "3";

        /// <summary>トラック風力測定の機種名：設定値：未使用</summary>
        public static readonly string CS_VALUE_WIND_TYPE_NAME_BLANK = "未使用";

        /// <summary>トラック風力測定の機種名：設定値：MS201</summary>
        public static readonly string CS_VALUE_WIND_TYPE_NAME_MS201 = "MS201";

        /// <summary>トラック風力測定の機種名：設定値：MS222</summary>
        public static readonly string CS_VALUE_WIND_TYPE_NAME_MS222 = "MS222";

        /// <summary>トラック風力測定の機種名：設定値：S-WG</summary>
        public static readonly string CS_VALUE_WIND_TYPE_NAME_S_WG = "S-WG";

        /// <summary>トラック風力測定のポート名：物理値：未使用</summary>
        public static readonly string CS_KEY_WIND_PORT_NAME_BLANK = "0";

        /// <summary>トラック風力測定のポート名：設定値：未使用</summary>
        public static readonly string CS_VALUE_WIND_PORT_NAME_BLANK = "未使用";

        /// <summary>跳躍測定の機種名：物理値：未使用</summary>
        public static readonly string CS_KEY_LONG_TYPE_NAME_BLANK = "0";

        /// <summary>跳躍測定の機種名：物理値：KG</summary>
        public static readonly string CS_KEY_LONG_TYPE_NAME_KG = "1";

        /// <summary>跳躍測定の機種名：物理値：MS500</summary>
        public static readonly string CS_KEY_LONG_TYPE_NAME_MS500 = "2";

        /// <summary>跳躍測定の機種名：設定値：未使用</summary>
        public static readonly string CS_VALUE_LONG_TYPE_NAME_BLANK = "未使用";

        /// <summary>跳躍測定の機種名：設定値：KG</summary>
        public static readonly string CS_VALUE_LONG_TYPE_NAME_KG = "KG";

        /// <summary>跳躍測定の機種名：設定値：MS500</summary>
        public static readonly string CS_VALUE_LONG_TYPE_NAME_MS500 = "MS500";

        /// <summary>跳躍測定のポート名：物理値：未使用</summary>
        public static readonly string CS_KEY_LONG_PORT_NAME_BLANK = "0";

        /// <summary>跳躍測定のポート名：設定値：未使用</summary>
        public static readonly string CS_VALUE_LONG_PORT_NAME_BLANK = "未使用";

        /// <summary>投てき測定の機種名：物理値：未使用</summary>
        public static readonly string CS_KEY_THROW_TYPE_NAME_BLANK = "0";

        /// <summary>投てき測定の機種名：物理値：ヘリオス</summary>
        public static readonly string CS_KEY_THROW_TYPE_NAME_HELIOS = "1";

        /// <summary>投てき測定の機種名：設定値：未使用</summary>
        public static readonly string CS_VALUE_THROW_TYPE_NAME_BLANK = "未使用";

        /// <summary>投てき測定の機種名：設定値：ヘリオス</summary>
        public static readonly string CS_VALUE_THROW_TYPE_NAME_HELIOS = "ﾍﾘｵｽ";

        /// <summary>投てき測定のポート名：物理値：未使用</summary>
        public static readonly string CS_KEY_THROW_PORT_NAME_BLANK = "0";

        /// <summary>投てき測定のポート名：設定値：未使用</summary>
        public static readonly string CS_VALUE_THROW_PORT_NAME_BLANK = "未使用";

        /// <summary>フィールド風向風速の機種名：物理値：未使用</summary>
        public static readonly string CS_KEY_FWIND_TYPE_NAME_BLANK = "0";

        /// <summary>フィールド風向風速の機種名：物理値：MS201E</summary>
        public static readonly string CS_KEY_FWIND_TYPE_NAME_MS201 = "1";

        /// <summary>フィールド風向風速の機種名：物理値：MS222E</summary>
        public static readonly string CS_KEY_FWIND_TYPE_NAME_MS222 = "2";

        /// <summary>フィールド風向風速の機種名：物理値：S-WGE</summary>
        public static readonly string CS_KEY_FWIND_TYPE_NAME_S_WG = "3";

        /// <summary>フィールド風向風速の機種名：設定値：未使用</summary>
        public static readonly string CS_VALUE_FWIND_TYPE_NAME_BLANK = "未使用";

        /// <summary>フィールド風向風速の機種名：設定値：MS201E</summary>
        public static readonly string CS_VALUE_FWIND_TYPE_NAME_MS201 = "MS201";

        /// <summary>フィールド風向風速の機種名：設定値：MS222E</summary>
        public static readonly string CS_VALUE_FWIND_TYPE_NAME_MS222 = "MS222";

        /// <summary>フィールド風向風速の機種名：設定値：S-WGE</summary>
        public static readonly string CS_VALUE_FWIND_TYPE_NAME_S_WG = "S-WG";

        /// <summary>フィールド風向風速のポート名：物理値：未使用</summary>
        public static readonly string CS_KEY_FWIND_PORT_NAME_BLANK = "0";

        /// <summary>フィールド風向風速のポート名：設定値：未使用</summary>
        public static readonly string CS_VALUE_FWIND_PORT_NAME_BLANK = "未使用";

        /// <summary>フィールド電光掲示盤の電光掲示盤感の選手度表示情報：物理値：ナンバー</summary>
        public static readonly string CS_KEY_FDENKO_DISPLAY_NUMBER_NUMBER = "0";

        /// <summary>フィールド電光掲示盤の電光掲示盤感の選手度表示情報：設定値：ナンバー</summary>
        public static readonly string CS_VALUE_FDENKO_DISPLAY_NUMBER_NUMBER = "ナンバー";

        /// <summary>フィールド電光掲示盤の電光掲示盤感の選手度表示情報：物理値：試順</summary>
        public static readonly string CS_KEY_FDENKO_DISPLAY_NUMBER_SHIJYUN = "1";

        /// <summary>フィールド電光掲示盤の電光掲示盤感の選手度表示情報：設定値：試順</summary>
        public static readonly string CS_VALUE_FDENKO_DISPLAY_NUMBER_SHIJYUN = "試順";

        /// <summary>フィールド電光掲示盤の機種名：物理値：未使用</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_BLANK = "0";

        /// <summary>フィールド電光掲示盤の機種名：物理値：MS132E</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_MS132 = "1";

        /// <summary>フィールド電光掲示盤の機種名：物理値：MS800E</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_MS800 = "2";

        /// <summary>フィールド電光掲示盤の機種名：物理値：FD-4</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_FD_4 = "3";

        /// <summary>フィールド電光掲示盤の機種名：物理値：FD-410</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_FD_410 = "4";

        /// <summary>フィールド電光掲示盤の機種名：物理値：VGA</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_VGA = "5";

        /// <summary>フィールド電光掲示盤の機種名：物理値：MS138</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_MS138 = "6";

        /// <summary>フィールド電光掲示盤の機種名：物理値：FD-300</summary>
        public static readonly string CS_KEY_FDENKO_TYPE_NAME_FD_300 = "7";

        /// <summary>フィールド電光掲示盤の機種名：設定値：未使用</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_BLANK = "未使用";

        /// <summary>フィールド電光掲示盤の機種名：設定値：MS132E</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_MS132 = "MS132";

        /// <summary>フィールド電光掲示盤の機種名：設定値：MS800E</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_MS800 = "MS800";

        /// <summary>フィールド電光掲示盤の機種名：設定値：FD-4</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_FD_4 = "FD-4";

        /// <summary>フィールド電光掲示盤の機種名：設定値：FD-410</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_FD_410 = "FD-410";

        /// <summary>フィールド電光掲示盤の機種名：設定値：VGA</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_VGA = "VGA";

        /// <summary>フィールド電光掲示盤の機種名：設定値：MS138</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_MS138 = "MS138";

        /// <summary>フィールド電光掲示盤の機種名：設定値：FD-300</summary>
        public static readonly string CS_VALUE_FDENKO_TYPE_NAME_FD_300 = "FD-300";

        /// <summary>フィールド電光掲示盤のポート名：物理値：未使用</summary>
        public static readonly string CS_KEY_FDENKO_PORT_NAME_BLANK = "0";

        /// <summary>フィールド電光掲示盤のポート名：設定値：未使用</summary>
        public static readonly string CS_VALUE_FDENKO_PORT_NAME_BLANK = "未使用";

        /// <summary>送出間隔：物理値：１秒</summary>
        public static readonly string CS_KEY_LIVE_RESULT_SEND_INTERVAL_1 = "1";

        /// <summary>送出間隔：設定値：１秒</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_SEND_INTERVAL_1 = "１秒";

        /// <summary>送出間隔：物理値：３秒</summary>
        public static readonly string CS_KEY_LIVE_RESULT_SEND_INTERVAL_3 = "3";

        /// <summary>送出間隔：設定値：３秒</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_SEND_INTERVAL_3 = "３秒";

        /// <summary>送出間隔：物理値：５秒</summary>
        public static readonly string CS_KEY_LIVE_RESULT_SEND_INTERVAL_5 = "5";

        /// <summary>送出間隔：設定値：５秒</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_SEND_INTERVAL_5 = "５秒";

        /// <summary>送出間隔：物理値：７秒</summary>
        public static readonly string CS_KEY_LIVE_RESULT_SEND_INTERVAL_7 = "7";

        /// <summary>送出間隔：設定値：７秒</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_SEND_INTERVAL_7 = "７秒";

        /// <summary>送出間隔：物理値：１０秒</summary>
        public static readonly string CS_KEY_LIVE_RESULT_SEND_INTERVAL_10 = "10";

        /// <summary>送出間隔：設定値：１０秒</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_SEND_INTERVAL_10 = "１０秒";

        /// <summary>コメント表示：物理値：非表示</summary>
        public static readonly string CS_KEY_LIVE_RESULT_DISP_COMMENT_OFF = "0";

        /// <summary>コメント表示：設定値：非表示</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_DISP_COMMENT_OFF = "非表示";

        /// <summary>コメント表示：物理値：表示</summary>
        public static readonly string CS_KEY_LIVE_RESULT_DISP_COMMENT_ON = "1";

        /// <summary>コメント表示：設定値：表示</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_DISP_COMMENT_ON = "表示";

        /// <summary>表示単位の切り替え送信：物理値：切替無し</summary>
        public static readonly string CS_KEY_LIVE_RESULT_CHANGE_SEND_OFF = "0";

        /// <summary>表示単位の切り替え送信：設定値：切替無し</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_CHANGE_SEND_OFF = "切替無し";

        /// <summary>表示単位の切り替え送信：物理値：切替有り</summary>
        public static readonly string CS_KEY_LIVE_RESULT_CHANGE_SEND_ON = "1";

        /// <summary>表示単位の切り替え送信：設定値：切替有り</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_CHANGE_SEND_ON = "切替有り";

        /// <summary>確定時送信継続の有無：物理値：しない（停止する）</summary>
        public static readonly string CS_KEY_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_OFF = "0";

        /// <summary>確定時送信継続の有無：設定値：しない（停止する）</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_OFF = "しない（停止する）";

        /// <summary>確定時送信継続の有無：物理値：する</summary>
        public static readonly string CS_KEY_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_ON = "1";

        /// <summary>確定時送信継続の有無：設定値：する</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_RESULT_SEND_CONTINUE_FLAG_ON = "する";

        /// <summary>確定停止時表示単位：物理値：1/100</summary>
        public static readonly string CS_KEY_LIVE_RESULT_RESULT_STOP_DISP_KB_1_100 = "0";

        /// <summary>確定停止時表示単位：設定値：1/100</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_RESULT_STOP_DISP_KB_1_100 = "1/100";

        /// <summary>確定停止時表示単位：物理値：1/1000</summary>
        public static readonly string CS_KEY_LIVE_RESULT_RESULT_STOP_DISP_KB_1_1000 = "1";

        /// <summary>確定停止時表示単位：設定値：1/1000</summary>
        public static readonly string CS_VALUE_LIVE_RESULT_RESULT_STOP_DISP_KB_1_1000 = "1/1000";

        /// <summary>長さの跳躍公認記録判定：物理値：風不利</summary>
        public static readonly string CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_WIND = "0";

        /// <summary>長さの跳躍公認記録判定：設定値：風不利</summary>
        public static readonly string CS_VALUE_RECORD_JUGEMENT_JUMP_OF_LEN_WIND = "風不利";

        /// <summary>長さの跳躍公認記録判定：物理値：初回</summary>
        public static readonly string CS_KEY_RECORD_JUGEMENT_JUMP_OF_LEN_KOUNIN = "1";

        /// <summary>長さの跳躍公認記録判定：設定値：初回</summary>
        public static readonly string CS_VALUE_RECORD_JUGEMENT_JUMP_OF_LEN_KOUNIN = "公認記録の初回";

        /// <summary>PBSB出力：物理値：使用しない</summary>
        public static readonly string CS_KEY_PBSB_USE_OFF = "0";

        /// <summary>PBSB出力：設定値：使用しない</summary>
        public static readonly string CS_VALUE_PBSB_USE_OFF = "使用しない";

        /// <summary>PBSB出力：物理値：使用する</summary>
        public static readonly string CS_KEY_PBSB_USE_ON = "1";

        /// <summary>PBSB出力：設定値：使用する</summary>
        public static readonly string CS_VALUE_PBSB_USE_ON = "使用する";

        /// <summary>表示指示可/不可：物理値：非表示</summary>
        public static readonly string CS_KEY_DENKO_DISP_HYOUJI_OFF = "0";

        /// <summary>表示指示可/不可：設定値：非表示</summary>
        public static readonly string CS_VALUE_DENKO_DISP_HYOUJI_OFF = "非表示";

        /// <summary>表示指示可/不可：物理値：表示</summary>
        public static readonly string CS_KEY_DENKO_DISP_HYOUJI_ON = "1";

        /// <summary>表示指示可/不可：設定値：表示</summary>
        public static readonly string CS_VALUE_DENKO_DISP_HYOUJI_ON = "表示";

        /// <summary>自動送信可/不可：物理値：ＯＦＦ</summary>
        public static readonly string CS_KEY_DENKO_DISP_AUTO_SEND_OFF = "0";

        /// <summary>自動送信可/不可：設定値：ＯＦＦ</summary>
        public static readonly string CS_VALUE_DENKO_DISP_AUTO_SEND_OFF = "ＯＦＦ";

        /// <summary>自動送信可/不可：物理値：ＯＮ</summary>
        public static readonly string CS_KEY_DENKO_DISP_AUTO_SEND_ON = "1";

        /// <summary>自動送信可/不可：設定値：ＯＮ</summary>
        public static readonly string CS_VALUE_DENKO_DISP_AUTO_SEND_ON = "ＯＮ";

        /// <summary>設定ファイルセクション名：競技会モード</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE = "TaikaiMode";
        
        /// <summary>設定ファイルセクション名称：競技会モード</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE_TEXT = "競技会モード";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：競技場所</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE = "EventPlace";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：競技場所</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE_TEXT = "競技場所";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：コンディション</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION = "Condition";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：コンディション</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION_TEXT = "コンディション";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：標準記録名称</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS = "QualifyingStandard";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：標準記録名称</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS_TEXT = "標準記録名称";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：ラウンド名</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI = "RoundTitle";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：ラウンド名</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_TEXT = "ラウンド名";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：ラウンド名カナ</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA = "RoundTitleKana";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：ラウンド名カナ</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA_TEXT = "ラウンド名カナ";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：ラウンド名（英字ートラック）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK = "RoundTitleETrack";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：ラウンド名（英字ートラック）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK_TEXT = "ラウンド名（英字ートラック）";
        
        /// <summary>KYOUGIKAI.ini設定項目セクション名：ラウンド名（英字ーフィールド）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD = "RoundTitleEField";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：ラウンド名（英字ーフィールド）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD_TEXT = "ラウンド名（英字ーフィールド）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：機能設定＞ローカル設定＞画面リロード</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD = "Flag";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：機能設定＞ローカル設定＞画面リロード</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD_TEXT = "画面リロード";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：初期表示画面</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_WATCH = "Watch";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：初期表示画面</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_WATCH_TEXT = "状況監視初期表示";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：レーン設定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE = "Program";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：レーン設定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE_TEXT = "レーン設定";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：コメント（欠場）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS = "Absence";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：コメント（欠場）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS_TEXT = "コメント（欠場）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：コメント（記録なし）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM = "Field";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：コメント（記録なし）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM_TEXT = "コメント（記録なし）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：コメント（途中棄権）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF = "DontFinish";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：コメント（途中棄権）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF_TEXT = "コメント（途中棄権）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：コメント（失格）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ = "Disqualification";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：コメント（失格）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ_TEXT = "コメント（失格）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：混成競技得点方式</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN = "Konsei";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：混成競技得点方式</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN_TEXT = "混成競技得点方式";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：対抗戦得点</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN = "Taiko";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：対抗戦得点</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_TEXT = "対抗戦得点";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：駅伝</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN = "LongDistanceRelay";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：駅伝</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN_TEXT = "駅伝";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：写真判定機</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI = "Track";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：写真判定機</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI_TEXT = "写真判定機";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：フライング判定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI = "FalseStart";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：フライング判定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI_TEXT = "フライング判定装置";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：風力測定（トラック競技）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI = "TrackWind";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：風力測定（トラック競技）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI_TEXT = "風力測定（トラック競技）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：距離計測機（長さの跳躍）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI = "JumpDistance";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：距離計測機（長さの跳躍）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI_TEXT = "距離計測機（長さの跳躍）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：距離計測機（投てき）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI = "ThrowingDistance";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：距離計測機（投てき）</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI_TEXT = "距離計測機（投てき）";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：フィールド風向風速計</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI = "FieldWind";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：フィールド風向風速計</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI_TEXT = "フィールド風向風速計";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：フィールド電光掲示盤</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO = "ScoreBoard";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：フィールド電光掲示盤</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO_TEXT = "フィールド電光掲示盤";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：ライブリザルト設定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT = "LiveResult";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：ライブリザルト設定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT_TEXT = "ライブリザルト設定";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：電光掲示盤表示</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP = "DenkoDispSetup";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：電光掲示盤表示</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP_TEXT = "電光掲示盤表示";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：プレス出力</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_PRESS = "Press";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：プレス出力</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_PRESS_TEXT = "プレス出力";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：ＣＳＶ出力</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_CSV = "CSV";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：ＣＳＶ出力</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_CSV_TEXT = "ＣＳＶ出力";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：最高記録判定基準</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT = "RecordJudgment";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：最高記録判定基準</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT_TEXT = "最高記録判定基準";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：歴代記録制限</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS = "Records";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：歴代記録制限</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS_TEXT = "歴代記録制限";

        /// <summary>KYOUGIKAI.ini設定項目セクション名：PbSb出力設定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_PBSB = "PbSb";

        /// <summary>KYOUGIKAI.ini設定項目セクション名称：PbSb出力設定</summary>
        public static readonly string CS_INI_SECTION_NAME_KYOUGIKAI_PBSB_TEXT = "PBSB出力";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：大会モード・モード</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE = "Mode";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：大会モード・モード</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKAI_MODE_TEXT = "モード";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・トラック</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK = "Track";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・トラック</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK_TEXT = "トラック";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・メイン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN = "Main";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・メイン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN_TEXT = "メイン";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・バック</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK = "Back";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・バック</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK_TEXT = "バック";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・Ａゾーン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE = "Azone";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・Ａゾーン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE_TEXT = "Aゾーン";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・Ｂゾーン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE = "Bzone";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・Ｂゾーン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE_TEXT = "Bゾーン";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・投てき場</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW = "Throw";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・投てき場</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW_TEXT = "投てき場";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・サブ競技場</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM = "SubStudium";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・サブ競技場</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM_TEXT = "サブ競技場";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：競技場所・道路競技</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD = "Road";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：競技場所・道路競技</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD_TEXT = "道路競技";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：初期表示・天気</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHER = "Weather";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：初期表示・天気</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHER_TEXT = "天気";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：初期表示・天気カナ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHERKANA = "WeatherKana";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：初期表示・天気カナ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WEATHERKANA_TEXT = "天気カナ";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：初期表示・風向き</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION = "WindDirection";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：初期表示・風向き</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTION_TEXT = "風向き";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：初期表示・風向きカナ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA = "WindDirectionKana";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：初期表示・風向きカナ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CONDITION_WINDDIRCTIONKANA_TEXT = "風向きカナ";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：標準記録名称・記録Ａ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_A = "ARecodes";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：標準記録名称・記録Ａ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_A_TEXT = "記録Ａ";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：標準記録名称・Ｂ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_B = "BRecodes";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：標準記録名称・Ｂ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_QIALIFYINGS_RECORD_B_TEXT = "記録Ｂ";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ラウンド名・ラウンド数（１）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1 = "1";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ラウンド名・ラウンド数（１）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_1_TEXT = "ラウンド数１";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ラウンド名・ラウンド数（２）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2 = "2";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ラウンド名・ラウンド数（２）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_2_TEXT = "ラウンド数２";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ラウンド名・ラウンド数（３）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3 = "3";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ラウンド名・ラウンド数（３）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_3_TEXT = "ラウンド数３";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ラウンド名・ラウンド数４</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4 = "4";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ラウンド名・ラウンド数４</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_4_TEXT = "ラウンド数４";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ラウンド名・ラウンド数５</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5 = "5";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ラウンド名・ラウンド数５</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_5_TEXT = "ラウンド数５";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ラウンド名・ラウンド数６</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6 = "6";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ラウンド名・ラウンド数６</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_6_TEXT = "ラウンド数６";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ラウンド名・ラウンド数Ｔ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T = "T";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ラウンド名・ラウンド数Ｔ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFROUNDMEI_ROUNDCOUNT_T_TEXT = "タイムレース";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：機能設定＞ローカル設定＞画面リロード</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISP_RELOAD_VALUE = "Reload";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：機能設定＞ローカル設定＞画面リロード</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISP_RELOAD_VALUE_TEXT = "画面リロード";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：初期表示画面</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_WATCH = "Start";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：初期表示画面</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_WATCH_TEXT = "初期表示画面";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：レーン設定・開始レーン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_STARTLANE = "Start";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：レーン設定・開始レーン</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_STARTLANE_TEXT = "開始レーン";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：レーン設定・レーン数</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANECOUNT = "Num";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：レーン設定・レーン数</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANECOUNT_TEXT = "レーン数";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：レーン設定・レーンの振り方</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANESETTING = "InOut";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：レーン設定・レーンの振り方</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DEFLANE_LANESETTING_TEXT = "レーンの振り方";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：コメント（欠場）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNS = "Comment";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：コメント（欠場）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNS_TEXT = "欠場コメント";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：コメント（記録なし）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_NM = "Comment";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：コメント（記録なし）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_NM_TEXT = "記録なしコメント";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：コメント（途中棄権）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNF = "Comment";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：コメント（途中棄権）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DNF_TEXT = "途中棄権コメント";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：コメント（失格）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DQ = "Comment";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：コメント（失格）</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DQ_TEXT = "失格コメント";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：混成競技得点方式</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI = "Keisan";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：混成競技得点方式</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_KONSEI_TOKUTEN_HOUSHIKI_TEXT = "得点方式";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・１位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_1 = "1";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・１位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_1_TEXT = "１位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・２位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_2 = "2";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・２位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_2_TEXT = "２位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・３位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_3 = "3";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・３位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_3_TEXT = "３位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・４位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_4 = "4";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・４位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_4_TEXT = "４位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・５位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_5 = "5";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・５位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_5_TEXT = "５位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・６位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_6 = "6";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・６位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_6_TEXT = "６位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・７位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_7 = "7";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・７位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_7_TEXT = "７位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：得点方式・８位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_8 = "8";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：得点方式・８位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_JYUNI_8_TEXT = "８位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：駅伝・DnfSectionRecord</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED = "DnfSectionRecord";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：途中棄権チームの区間記録</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_DNF_ENABLED_TEXT = "途中棄権チームの区間記録";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：駅伝・DefSectionRecordInputType</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB = "DefSectionRecordInputType";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：区間記録入力方式</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_KUKAN_KIROKU_NYUURYOKU_HOUSHIKI_KB_TEXT = "区間記録入力方式";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：駅伝・DefSectionHoseiFlag</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG = "DefSectionHoseiFlag";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：スタート時刻補正</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_EKIDEN_START_HOSEI_FLAG_TEXT = "スタート時刻補正";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_TYPE_NAME = "Type";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_TYPE_NAME_TEXT = "機種名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_PORT_NAME = "ComPort";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_SHAHAN_PORT_NAME_TEXT = "ポート名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：使用する</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE = "Use";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：使用する</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_IS_USE_TEXT = "使用する";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：受信ポート番号</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_REC = "Port";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：受信ポート番号</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_REC_TEXT = "受信ポート番号";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：送信ポート番号</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_SEND = "SendPort";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：送信ポート番号</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FALSE_START_PORT_NO_SEND_TEXT = "送信IP・ポート番号";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_WIND_TYPE_NAME = "Type";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_WIND_TYPE_NAME_TEXT = "機種名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_WIND_PORT_NAME = "ComPort";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_WIND_PORT_NAME_TEXT = "ポート名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LONG_TYPE_NAME = "Type";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LONG_TYPE_NAME_TEXT = "機種名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LONG_PORT_NAME = "ComPort";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LONG_PORT_NAME_TEXT = "ポート名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_THROW_TYPE_NAME = "Type";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_THROW_TYPE_NAME_TEXT = "機種名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_THROW_PORT_NAME = "ComPort";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_THROW_PORT_NAME_TEXT = "ポート名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FWIND_TYPE_NAME = "Type";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FWIND_TYPE_NAME_TEXT = "機種名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FWIND_PORT_NAME = "ComPort";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FWIND_PORT_NAME_TEXT = "ポート名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_TYPE_NAME = "Type";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：機種名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_TYPE_NAME_TEXT = "機種名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_PORT_NAME = "ComPort";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：ポート名</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_PORT_NAME_TEXT = "ポート名";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：制御端末アドレス</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_SOCKSERVER = "FDenkoSvr";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：制御端末アドレス</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_SOCKSERVER_TEXT = "制御端末アドレス";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：選手度表示情報</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER = "NumberDisp";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：選手度表示情報</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER_TEXT = "ナンバー表示";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：Wait時間</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME = "WaitTime";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：Wait時間</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME_TEXT = "Wait時間（msec）";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：送出間隔</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL = "SendInterval";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：送出間隔</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_INTERVAL_TEXT = "送出間隔";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：コメント表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT = "CommentFlg";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：コメント表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_DISP_COMMENT_TEXT = "コメント表示";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：表示単位の切り替え送信</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND = "KirokuDispFlg";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：表示単位の切り替え送信</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_CHANGE_SEND_TEXT = "表示単位切り替え";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：確定時送信継続の有無</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG = "KeizokuFlg";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：確定時送信継続の有無</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_SEND_CONTINUE_FLAG_TEXT = "確定時送信継続";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：確定停止時に追加で送信する表示単位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB = "KirokuDispHouhou";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：確定停止時に追加で送信する表示単位</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_LIVE_RESULT_STOP_DISP_KB_TEXT = "確定停止時表示単位";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：プレス出力先ディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR = "OutputDir";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：プレス出力先ディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR_TEXT = "出力ディレクトリ";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：プレス出力先バックアップディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR_BAK = "BackupDir";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：プレス出力先バックアップディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_PRESS_OUTPUT_DIR_BAK_TEXT = "バックアップ用ディレクトリ";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：CSV出力先ディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CSV_OUTPUT_DIR = "OutputDirCSV";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：CSV出力先ディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_CSV_OUTPUT_DIR_TEXT = "出力ディレクトリ";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：最高記録判定基準・長さの跳躍</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN = "JumpOfLength";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：最高記録判定基準・長さの跳躍</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RECORD_JUGEMENT_JUMP_OF_LEN_TEXT = "長さの跳躍";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：PBSB出力設定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE = "UsePbSb";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：PBSB出力設定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_PBSB_USE_TEXT = "PBSB出力";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：電光掲示盤器具説明表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI = "KyogiMeiKigu";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：電光掲示盤器具説明表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_KYOUGIMEI_TEXT = "器具説明表示";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：着取りの設定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI = "Tyakudori";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：着取りの設定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_CHAKUDORI_TEXT = "着取り＋α単位表示";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：自動送信</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND = "AutoScroll";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：自動送信</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_IS_AUTO_SEND_TEXT = "自動送信";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：自動スクロール間隔</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_AUTO_SCROLL_INTERVAL = "AutoScrollInterval";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：自動スクロール間隔</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_AUTO_SCROLL_INTERVAL_TEXT = "自動スクロール間隔";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：歴代記録表示優先度</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_REKIDAI_COMMENT = "RekidaiComment";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：歴代記録表示優先度</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_REKIDAI_COMMENT_TEXT = "歴代記録表示優先度";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：電光掲示盤：競技状況文言＞確定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI = "JoukyouDispKb_Kakutei";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：電光掲示盤：競技状況文言＞確定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KAKUTEI_TEXT = "競技状況文言（確定）";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：電光掲示盤：競技状況文言＞判定中</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU = "JoukyouDispKb_Hanteichuu";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：電光掲示盤：競技状況文言＞判定中</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_HANTEICHU_TEXT = "競技状況文言（判定中）";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：電光掲示盤：競技状況文言＞確定＞半カナ表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI = "JoukyouDispKb_Kakutei_Hankana";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：電光掲示盤：競技状況文言＞確定＞半カナ表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_KAKUTEI_TEXT = "競技状況文言（確定）";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：電光掲示盤：競技状況文言＞判定中＞半カナ表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU = "JoukyouDispKb_Hanteichuu_Hankana";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：電光掲示盤：競技状況文言＞判定中＞半カナ表示</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_JOUKYOU_COMMENT_KANA_HANTEICHU_TEXT = "競技状況文言（判定中）";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：電光掲示盤：ＲＴＦファイル出力先設定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_RTF_OUTPUT_DIR = "RTFOutputDir";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：電光掲示盤：ＲＴＦ出力先設定</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_DENKODISP_RTF_OUTPUT_DIR_TEXT = "ＲＴＦ出力先";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：判定方法１</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1 = "Cond1";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：判定方法２</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2 = "Cond2";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：判定方法３</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3 = "Cond3";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：判定方法４</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4 = "Cond4";


        /// <summary>KYOUGIKAI.ini設定項目鍵値：判定方法５</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5 = "Cond5";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：判定方法６</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6 = "Cond6";

        /// <summary>KYOUGIKAI.ini設定項目鍵値：判定方法７</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7 = "Cond7";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：判定方法１</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_1_TEXT = "判定方法１";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：判定方法２</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_2_TEXT = "判定方法２";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：判定方法３</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_3_TEXT = "判定方法３";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：判定方法４</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_4_TEXT = "判定方法４";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：判定方法５</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_5_TEXT = "判定方法５";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：判定方法６</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_6_TEXT = "判定方法６";

        /// <summary>KYOUGIKAI.ini設定項目鍵名称：判定方法７</summary>
        public static readonly string CS_INI_KEY_NAME_KYOUGIKAI_RCORDS_COND_7_TEXT = "判定方法７";

        /// <summary>KYOUGIKAI.ini設定項目説明文：プレス出力＞ローカル</summary>
        public static readonly string CS_DESCRIPTION_KYOUGIKAI_PRESS_LOCAL = "【プレス出力】\r\n 出力先およびバックアップ用ファイルの出力先\r\n を指定します。\r\n";

        /// <summary>KYOUGIKAI.ini設定項目説明文：プレス出力＞端末管理</summary>
        public static readonly string CS_DESCRIPTION_KYOUGIKAI_PRESS_MANAGE = "";

        /// <summary>KYOUGIKAI.ini設定項目説明文：ＣＳＶ出力＞ローカル</summary>
        public static readonly string CS_DESCRIPTION_KYOUGIKAI_CSV_LOCAL = "【ＣＳＶ出力】\r\n 出力先を指定します。\r\n";

        /// <summary>KYOUGIKAI.ini設定項目説明文：ＣＳＶ出力＞端末管理</summary>
        public static readonly string CS_DESCRIPTION_KYOUGIKAI_CSV_MANAGE = "";


        /// <summary>Denko.ini設定項目セクション名：Denko</summary>
        public static readonly string CS_INI_SECTION_NAME_DENKO_DENKO = "Denko";

        /// <summary>Denko.ini設定項目セクション名：LAYOUT</summary>
        public static readonly string CS_INI_SECTION_NAME_DENKO_LAYOUT = "LAYOUT";

        /// <summary>Denko.ini設定項目セクション名称：Denko</summary>
        public static readonly string CS_INI_SECTION_NAME_DENKO_DENKO_TEXT = "出力先";

        /// <summary>Denko.ini設定項目セクション名称：LAYOUT</summary>
        public static readonly string CS_INI_SECTION_NAME_DENKO_LAYOUT_TEXT = "解像度";

        /// <summary>Denko.ini設定項目鍵値：Denko.DenkoNo</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_DENKONO = "DenkoNo";

        /// <summary>Denko.ini設定項目鍵値：Denko.ComPort</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_COMPORT = "ComPort";

        /// <summary>Denko.ini設定項目鍵値：Denko.SockServer</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER = "SockServer";

        /// <summary>Denko.ini設定項目鍵値：LAYOUT.WIDTH</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH = "WIDTH";

        /// <summary>Denko.ini設定項目鍵値：LAYOUT.HIGHT</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT = "HIGHT";

        /// <summary>Denko.ini設定項目鍵値：LAYOUT.COL</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_COL = "COL";

        /// <summary>Denko.ini設定項目鍵値：LAYOUT.ROW</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_ROW = "ROW";

        /// <summary>Denko.ini設定項目鍵値：LAYOUT.LEFT</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT = "LEFT";

        /// <summary>Denko.ini設定項目鍵値：LAYOUT.TOP</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP = "TOP";

        /// <summary>Denko.ini設定項目鍵値：LAYOUT.FullHDPreviewFlag</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG = "FullHDPreviewFlag";

        /// <summary>Denko.ini設定項目鍵名称：Denko.DenkoNo</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_DENKONO_TEXT = "電光掲示盤ＮＯ";

        /// <summary>Denko.ini設定項目鍵名称：Denko.ComPort</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_COMPORT_TEXT = "シリアル接続：ポート名";

        /// <summary>Denko.ini設定項目鍵名称：Denko.VGA設定</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER_NAME_TEXT_TITLE = "VGA設定";

        /// <summary>Denko.ini設定項目鍵名称：Denko.VGAホスト名</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER_NAME_TEXT = "VGA接続：ホスト名";

        /// <summary>Denko.ini設定項目鍵名称：Denko.VGAポート名</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER_PORT_NAME_TEXT = "VGA接続：ポート名";

        /// <summary>Denko.ini設定項目鍵名称：Denko.VGAホスト名2</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER_NAME_2_TEXT = "VGA接続2：ホスト名";

        /// <summary>Denko.ini設定項目鍵名称：Denko.VGAポート名2</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_DENKO_SOCKSERVER_PORT_NAME_2_TEXT = "VGA接続2：ポート名";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.WIDTH</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH_TEXT_TITLE = "幅";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.WIDTH</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_WIDTH_TEXT = "画面解像度：幅";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.HIGHT</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT_TEXT_TITLE = "高さ";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.HIGHT</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_HIGHT_TEXT = "画面解像度：高さ";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.COL</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_COL_TEXT_TITLE = "表示桁数";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.COL</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_COL_TEXT = "画面解像度：表示桁数";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.ROW</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_ROW_TEXT_TITLE = "表示行数";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.ROW</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_ROW_TEXT = "画面解像度：表示行数";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.LEFT</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT_TEXT_TITLE = "左マージン";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.LEFT</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_LEFT_TEXT = "画面解像度：左マージン";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.TOP</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP_TEXT_TITLE = "トップマージン";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.TOP</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_MARGIN_TOP_TEXT = "画面解像度：トップマージン";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.FullHDPreviewFlag</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG_TEXT_TITLE = "フルＨＤ用プレビュー表示";

        /// <summary>Denko.ini設定項目鍵名称：LAYOUT.FullHDPreviewFlag</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_FUHD_PRE_FLAG_TEXT = "画面解像度：フルＨＤ用プレビュー表示";

        /// <summary>電光掲示盤NO：番号：ham</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_HAM = "1";

        /// <summary>電光掲示盤NO：番号：kum</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_KUM = "2";

        /// <summary>電光掲示盤NO：番号：mi</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_MIE = "3";

        /// <summary>電光掲示盤NO：番号：oit</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_OIT = "4";

        /// <summary>電光掲示盤NO：番号：ham-ank</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_HAMANK = "5";

        /// <summary>電光掲示盤NO：番号：kas</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_KAS = "6";

        /// <summary>電光掲示盤NO：番号：kas-ank</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_KASANK = "7";

        /// <summary>電光掲示盤NO：番号：kus</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_KUS = "8";

        /// <summary>電光掲示盤NO：番号：ast</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_AST = "9";

        /// <summary>電光掲示盤NO：番号：myg</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_MYG = "10";

        /// <summary>電光掲示盤NO：番号：hrs</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_HRS = "11";

        /// <summary>電光掲示盤NO：番号：hrs-ank</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_HRSANK = "12";

        /// <summary>電光掲示盤NO：番号：kse</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_KOSE = "13";

        /// <summary>電光掲示盤NO：番号：kse-ank</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_KOSEANK = "14";

        /// <summary>電光掲示盤NO：番号：kum-7</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_KUM7 = "15";

        /// <summary>電光掲示盤NO：番号：hrsB</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_HRSE = "16";

        /// <summary>電光掲示盤NO：番号：fse</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_FUSE = "17";

        /// <summary>電光掲示盤NO：番号：fse-ank</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_FUSEANK = "18";

        /// <summary>電光掲示盤NO：番号：iwaku</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_IWAKU = "20";

        /// <summary>電光掲示盤NO：番号：hkt</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_HKT = "48";

        /// <summary>電光掲示盤NO：番号：任意</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_OTH = "99";

        /// <summary>電光掲示盤NO：番号：ＶＧＡ接続</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_VGA = "100";

        /// <summary>電光掲示盤NO：値：1</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_1 = "ham";

        /// <summary>電光掲示盤NO：値：2</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_2 = "kum";

        /// <summary>電光掲示盤NO：値：3</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_3 = "mi";

        /// <summary>電光掲示盤NO：値：4</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_4 = "oit";

        /// <summary>電光掲示盤NO：値：5</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_5 = "ham-ank";

        /// <summary>電光掲示盤NO：値：6</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_6 = "kas";

        /// <summary>電光掲示盤NO：値：7</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_7 = "kas-ank";

        /// <summary>電光掲示盤NO：値：8</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_8 = "kus";

        /// <summary>電光掲示盤NO：値：9</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_9 = "ast";

        /// <summary>電光掲示盤NO：値：10</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_10 = "myg";

        /// <summary>電光掲示盤NO：値：11</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_11 = "hrs";

        /// <summary>電光掲示盤NO：値：12</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_12 = "hrs-ank";

        /// <summary>電光掲示盤NO：値：13</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_13 = "kse";

        /// <summary>電光掲示盤NO：値：14</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_14 = "kse-ank";

        /// <summary>電光掲示盤NO：値：15</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_15 = "kum-7";

        /// <summary>電光掲示盤NO：値：16</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_16 = "hrsB";

        /// <summary>電光掲示盤NO：値：17</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_17 = "fse";

        /// <summary>電光掲示盤NO：値：18</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_18 = "fse-ank";

        /// <summary>電光掲示盤NO：値：20</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_20 = "iwaku";

        /// <summary>電光掲示盤NO：値：48</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_48 = "hkt";

        /// <summary>電光掲示盤NO：値：任意</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_99 = "oth";

        /// <summary>電光掲示盤NO：値：VGA接続</summary>
        public static readonly string CS_DENKO_NO_NAME_TEXT_100 = "vga";

        /// <summary>LAYOUT：FULLHD表示時の縮小：物理値：縮小しない</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SHINAI = "0";

        /// <summary>LAYOUT：FULLHD表示時の縮小：物理値：縮小する</summary>
        public static readonly string CS_INI_KEY_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SURU = "1";

        /// <summary>LAYOUT：FULLHD表示時の縮小：設定値：縮小しない</summary>
        public static readonly string CS_INI_VALUE_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SHINAI = "自動縮小しない";

        /// <summary>LAYOUT：FULLHD表示時の縮小：設定値：縮小する</summary>
        public static readonly string CS_INI_VALUE_NAME_DENKO_LAYOUT_FULLHD_SHUKUSHOU_SURU = "自動縮小する";

        /// <summary>印字する/しない：物理値：印字しない</summary>
        public static readonly string CS_KEY_INJI_SHINAI = "0";

        /// <summary>印字する/しない：物理値：印字する</summary>
        public static readonly string CS_KEY_INJI_SURU = "1";

        /// <summary>印字する/しない：設定値：印字しない</summary>
        public static readonly string CS_VALUE_INJI_SHINAI = "印字しない";

        /// <summary>印字する/しない：設定値：印字する</summary>
        public static readonly string CS_VALUE_INJI_SURU = "印字する";

        /// <summary>所属地の設定：物理値：所属+所属地</summary>
        public static readonly string CS_KEY_SHOZOKU_1 = "1";

        /// <summary>所属地の設定：物理値：所属のみ</summary>
        public static readonly string CS_KEY_SHOZOKU_2 = "2";

        /// <summary>所属地の設定：物理値：所属地のみ</summary>
        public static readonly string CS_KEY_SHOZOKU_3 = "3";

        /// <summary>所属地の設定：設定値：所属+所属地</summary>
        public static readonly string CS_VALUE_SHOZOKU_1 = "所属＋所属地";

        /// <summary>所属地の設定：設定値：所属のみ</summary>
        public static readonly string CS_VALUE_SHOZOKU_2 = "所属のみ";

        /// <summary>所属地の設定：設定値：所属地のみ</summary>
        public static readonly string CS_VALUE_SHOZOKU_3 = "所属地のみ";

        /// <summary>所属カナ：物理値：出力</summary>
        public static readonly string CS_KEY_SHOZOKU_KANA_1 = "1";

        /// <summary>所属カナ：物理値：出力しない</summary>
        public static readonly string CS_KEY_SHOZOKU_KANA_3 = "3";

        /// <summary>所属カナ：設定値：出力</summary>
        public static readonly string CS_VALUE_SHOZOKU_KANA_1 = "出力";

        /// <summary>所属カナ：設定値：出力しない</summary>
        public static readonly string CS_VALUE_SHOZOKU_KANA_3 = "出力しない";

        /// <summary>所属（リレー）の設定：物理値：所属+所属地</summary>
        public static readonly string CS_KEY_SHOZOKU_SHOZOKURELAY_1 = "1";

        /// <summary>所属（リレー）の設定：物理値：所属のみ</summary>
        public static readonly string CS_KEY_SHOZOKU_SHOZOKURELAY_2 = "2";

        /// <summary>所属（リレー）の設定：物理値：なし</summary>
        public static readonly string CS_KEY_SHOZOKU_SHOZOKURELAY_3 = "3";

        /// <summary>所属（リレー）の設定：設定値：所属+所属地</summary>
        public static readonly string CS_VALUE_SHOZOKU_SHOZOKURELAY_1 = "所属＋所属地";

        /// <summary>所属（リレー）の設定：設定値：所属のみ</summary>
        public static readonly string CS_VALUE_SHOZOKU_SHOZOKURELAY_2 = "所属のみ";

        /// <summary>所属（リレー）の設定：設定値：なし</summary>
        public static readonly string CS_VALUE_SHOZOKU_SHOZOKURELAY_3 = "なし";

        /// <summary>学年の設定：物理値：学年なし</summary>
        public static readonly string CS_KEY_GAKUNEN_0 = "0";

        /// <summary>学年の設定：物理値：学年</summary>
        public static readonly string CS_KEY_GAKUNEN_1 = "1";
        
        /// <summary>学年の設定：物理値：生年</summary>
        public static readonly string CS_KEY_GAKUNEN_2 = "2";
        
        /// <summary>学年の設定：物理値：学年＋生年</summary>
        public static readonly string CS_KEY_GAKUNEN_3 = "3";
        
        /// <summary>学年の設定：設定値：学年なし</summary>
        public static readonly string CS_VALUE_GAKUNEN_0 = "なし";

        /// <summary>学年の設定：設定値：学年</summary>
        public static readonly string CS_VALUE_GAKUNEN_1 = "学年";
        
        /// <summary>学年の設定：設定値：生年</summary>
        public static readonly string CS_VALUE_GAKUNEN_2 = "生年";
        
        /// <summary>学年の設定：設定値：学年＋生年</summary>
        public static readonly string CS_VALUE_GAKUNEN_3 = "学年＋生年";
        
        /// <summary>リザルト列数（トラック）の設定：物理値：１列</summary>
        public static readonly string CS_KEY_RESULT_TRACK_1 = "1";

        /// <summary>リザルト列数（トラック）の設定：物理値：２列</summary>
        public static readonly string CS_KEY_RESULT_TRACK_2 = "2";

        /// <summary>リザルト列数（トラック）の設定：物理値：２列（ふりがな無し）</summary>
        public static readonly string CS_KEY_RESULT_TRACK_3 = "3";

        /// <summary>リザルト列数（トラック）の設定：物理値：３列</summary>
        public static readonly string CS_KEY_RESULT_TRACK_4 = "4";

        /// <summary>リザルト列数（トラック）の設定：設定値：１列</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_1 = "1列";

        /// <summary>リザルト列数（トラック）の設定：設定値：２列</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_2 = "2列";

        /// <summary>リザルト列数（トラック）の設定：設定値：２列（ふりがな無し）</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_3 = "2列ふりがな無し";

        /// <summary>リザルト列数（トラック）の設定：設定値：３列</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_4 = "3列";

        /// <summary>リザルト列数（リレー）の設定：物理値：１列</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RELAY_1 = "1";

        /// <summary>リザルト列数（リレー）の設定：物理値：２列</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RELAY_2 = "2";

        /// <summary>リザルト列数（リレー）の設定：物理値：３列</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RELAY_3 = "3";
        
        /// <summary>リザルト列数（リレー）の設定：物理値：３列（ふりがな無し）</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RELAY_4 = "4";

        /// <summary>リザルト列数（リレー）の設定：設定値：１列</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RELAY_1 = "1列";

        /// <summary>リザルト列数（リレー）の設定：設定値：２列</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RELAY_2 = "2列";

        /// <summary>リザルト列数（リレー）の設定：設定値：３列</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RELAY_3 = "3列";

        /// <summary>リザルト列数（リレー）の設定：設定値：３列（ふりがな無し）</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RELAY_4 = "3列ふりがな無し";

        /// <summary>リレー特殊リザルトの設定：物理値：無効</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_0 = "0";

        /// <summary>リレー特殊リザルトの設定：物理値：有効</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RELAY_TOSHUKU_1 = "1";

        /// <summary>リレー特殊リザルトの設定：設定値：無効</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RELAY_TOSHUKU_0 = "使用しない";

        /// <summary>リレー特殊リザルトの設定：設定値：有効</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RELAY_TOSHUKU_1 = "使用する";

        /// <summary>ラップヘッダー印字の設定：物理値：非表示</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RAP_0 = "0";

        /// <summary>ラップヘッダー印字の設定：物理値：表示</summary>
        public static readonly string CS_KEY_RESULT_TRACK_RAP_1 = "1";

        /// <summary>ラップヘッダー印字の設定：設定値：非表示</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RAP_0 = "非表示";

        /// <summary>ラップヘッダー印字の設定：設定値：表示</summary>
        public static readonly string CS_VALUE_RESULT_TRACK_RAP_1 = "表示";

        /// <summary>プログラム（フィールド）の設定：物理値：なし</summary>
        public static readonly string CS_KEY_PROGRAM_FIELD_0 = "0";

        /// <summary>プログラム（フィールド）の設定：物理値：TOP8(3)</summary>
        public static readonly string CS_KEY_PROGRAM_FIELD_1 = "1";

        /// <summary>プログラム（フィールド）の設定：物理値：TOP8(5)</summary>
        public static readonly string CS_KEY_PROGRAM_FIELD_2 = "2";

        /// <summary>プログラム（フィールド）の設定：設定値：なし</summary>
        public static readonly string CS_VALUE_PROGRAM_FIELD_0 = "なし";

        /// <summary>プログラム（フィールド）の設定：設定値：TOP8(3)</summary>
        public static readonly string CS_VALUE_PROGRAM_FIELD_1 = "TOP8(3)";

        /// <summary>プログラム（フィールド）の設定：設定値：TOP8(5)</summary>
        public static readonly string CS_VALUE_PROGRAM_FIELD_2 = "TOP8(5)";

        /// <summary>リザルト（フィールド）の設定：物理値：なし</summary>
        public static readonly string CS_KEY_RESULT_FIELD_0 = "0";

        /// <summary>リザルト（フィールド）の設定：物理値：TOP8(3)</summary>
        public static readonly string CS_KEY_RESULT_FIELD_1 = "1";

        /// <summary>リザルト（フィールド）の設定：物理値：TOP8(5)</summary>
        public static readonly string CS_KEY_RESULT_FIELD_2 = "2";

        /// <summary>リザルト（フィールド）の設定：物理値：自動</summary>
        public static readonly string CS_KEY_RESULT_FIELD_3 = "3";

        /// <summary>リザルト（フィールド）の設定：設定値：なし</summary>
        public static readonly string CS_VALUE_RESULT_FIELD_0 = "なし";

        /// <summary>リザルト（フィールド）の設定：設定値：TOP8(3)</summary>
        public static readonly string CS_VALUE_RESULT_FIELD_1 = "TOP8(3)";

        /// <summary>リザルト（フィールド）の設定：設定値：TOP8(5)</summary>
        public static readonly string CS_VALUE_RESULT_FIELD_2 = "TOP8(5)";

        /// <summary>リザルト（フィールド）の設定：設定値：自動</summary>
        public static readonly string CS_VALUE_RESULT_FIELD_3 = "自動";

        /// <summary>記録用紙（フィールド）の設定：物理値：TOP8(3)</summary>
        public static readonly string CS_KEY_KIROKU_FIELD_1 = "1";

        /// <summary>記録用紙（フィールド）の設定：物理値：TOP8(5)</summary>
        public static readonly string CS_KEY_KIROKU_FIELD_2 = "2";

        /// <summary>記録用紙（フィールド）の設定：設定値：TOP8(3)</summary>
        public static readonly string CS_VALUE_KIROKU_FIELD_1 = "TOP8(3)";

        /// <summary>記録用紙（フィールド）の設定：設定値：TOP8(5)</summary>
        public static readonly string CS_VALUE_KIROKU_FIELD_2 = "TOP8(5)";

        /// <summary>ファイナルの設定：物理値：使用しない</summary>
        public static readonly string CS_KEY_FINAL_FIELD_0 = "0";

        /// <summary>ファイナルの設定：物理値：使用する</summary>
        public static readonly string CS_KEY_FINAL_FIELD_1 = "1";

        /// <summary>ファイナルの設定：設定値：使用しない</summary>
        public static readonly string CS_VALUE_FINAL_FIELD_0 = "使用しない";

        /// <summary>ファイナルの設定：設定値：使用する</summary>
        public static readonly string CS_VALUE_FINAL_FIELD_1 = "使用する";

        /// <summary>コンディション情報を印字の設定：物理値：出力しない</summary>
        public static readonly string CS_KEY_CONDITION_0 = "0";
        
        /// <summary>コンディション情報を印字の設定：物理値：出力する</summary>
        public static readonly string CS_KEY_CONDITION_1 = "1";
        
        /// <summary>コンディション情報を印字の設定：設定値：出力しない</summary>
        public static readonly string CS_VALUE_CONDITION_0 = "出力しない";
        
        /// <summary>コンディション情報を印字の設定：設定値：出力する</summary>
        public static readonly string CS_VALUE_CONDITION_1 = "出力する";
        
        /// <summary>決勝一覧の種目列出力の設定：物理値：種目名</summary>
        public static readonly string CS_KEY_FINAL_SHUMOKU_COLUMN_0 = "0";
        
        /// <summary>決勝一覧の種目列出力の設定：物理値：競技名</summary>
        public static readonly string CS_KEY_FINAL_SHUMOKU_COLUMN_1 = "1";
        
        /// <summary>決勝一覧の種目列出力の設定：設定値：種目名</summary>
        public static readonly string CS_VALUE_FINAL_SHUMOKU_COLUMN_0 = "種目名";
        
        /// <summary>決勝一覧の種目列出力の設定：設定値：競技名</summary>
        public static readonly string CS_VALUE_FINAL_SHUMOKU_COLUMN_1 = "競技名";
        
        /// <summary>携帯HTML Indexページ並び順の設定：物理値：性別＞種目No</summary>
        public static readonly string CS_KEY_KHTML_INDEX_0 = "0";
        
        /// <summary>携帯HTML Indexページ並び順の設定：物理値：日付＞種目区分＞開始時刻＞性別</summary>
        public static readonly string CS_KEY_KHTML_INDEX_1 = "1";
        
        /// <summary>携帯HTML Indexページ並び順の設定：設定値：性別＞種目No</summary>
        public static readonly string CS_VALUE_KHTML_INDEX_0 = "性別＞種目No";
        
        /// <summary>携帯HTML Indexページ並び順の設定：設定値：日付＞種目区分＞開始時刻＞性別</summary>
        public static readonly string CS_VALUE_KHTML_INDEX_1 = "日付＞種目区分＞開始時刻＞性別";

        /// <summary>Print.ini設定項目セクション名：PrintCommon</summary>
        public static readonly string CS_INI_SECTION_NAME_PRINT_PRINTCOMMON = "PrintCommon";

        /// <summary>Print.ini設定項目セクション名：Print</summary>
        public static readonly string CS_INI_SECTION_NAME_PRINT_PRINT = "Print";

        /// <summary>Print.ini設定項目セクション名：Printer</summary>
        public static readonly string CS_INI_SECTION_NAME_PRINT_PRINTER = "Printer";

        /// <summary>Print.ini設定項目セクション名称：PrintCommon</summary>
        public static readonly string CS_INI_SECTION_NAME_PRINT_PRINTCOMMON_TEXT = "印刷監視の設定";

        /// <summary>Print.ini設定項目セクション名称：Print</summary>
        public static readonly string CS_INI_SECTION_NAME_PRINT_PRINT_TEXT = "レイアウト設定";

        /// <summary>Print.ini設定項目セクション名称：Printer</summary>
        public static readonly string CS_INI_SECTION_NAME_PRINT_PRINTER_TEXT = "出力先";

        /// <summary>Print.ini設定項目鍵値：Layer：帳票出力フォルダ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR = "ExcelDir";

        /// <summary>Print.ini設定項目鍵値：Layer：資格記録を印字</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU = "ShikakuKiroku";

        /// <summary>Print.ini設定項目鍵値：Layer：所属</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU = "Syozoku";

        /// <summary>Print.ini設定項目鍵値：Layer：所属カナ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA = "SyozokuKana";

        /// <summary>Print.ini設定項目鍵値：Layer：所属（リレー）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY = "RelaySyozoku";

        /// <summary>Print.ini設定項目鍵値：Layer：所属カナ（リレー）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA = "RelaySyozokuKana";
        
        /// <summary>Print.ini設定項目鍵値：Layer：学年の設定</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN = "Gakunen";

        /// <summary>Print.ini設定項目鍵値：Layer：リザルト列数（トラック）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK = "RetusuTrack";

        /// <summary>Print.ini設定項目鍵値：Layer：リザルト列数（リレー）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY = "RetusuRelay";

        /// <summary>Print.ini設定項目鍵値：Layer：リレー特殊リザルト</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU = "RelayTokusyuResult";

        /// <summary>Print.ini設定項目鍵値：Layer：チーム名後ろに所属地を印字するか否かの設定</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI = "RelayTeamSyozoku";

        /// <summary>Print.ini設定項目鍵値：Layer：ラップ一覧</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_LAP = "LapHyo";

        /// <summary>Print.ini設定項目鍵値：Layer：フィールド競技者名カナ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD = "FieldKyougishaMeiKana";

        /// <summary>Print.ini設定項目鍵値：Layer：大会名称</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME = "Taikai";

        /// <summary>Print.ini設定項目鍵値：Layer：競技日程</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF = "Round";

        /// <summary>Print.ini設定項目鍵値：Layer：印刷時間</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME = "Time";

        /// <summary>Print.ini設定項目鍵値：Layer：審判長</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU = "Referee";

        /// <summary>Print.ini設定項目鍵値：Layer：6回試技(長さ)のプログラム出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE = "Top8Distance";

        /// <summary>Print.ini設定項目鍵値：Layer：6回試技(投てき)のプログラム出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW = "Top8Throw";

        /// <summary>Print.ini設定項目鍵値：Layer：6回試技(長さ)のリザルト出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE = "Top8DistanceResult";

        /// <summary>Print.ini設定項目鍵値：Layer：6回試技(投てき)のリザルト出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW = "Top8ThrowResult";

        /// <summary>Print.ini設定項目鍵値：Layer：6回試技(長さ)の記録用紙出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE = "RecTop8Distance";

        /// <summary>Print.ini設定項目鍵値：Layer：6回試技(投てき)の記録用紙出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW = "RecTop8Throw";

        /// <summary>Print.ini設定項目鍵値：Layer：3回終了(長さ)帳票出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE = "FinalRound3JumpComp";

        /// <summary>Print.ini設定項目鍵値：Layer：3回終了(投てき)帳票出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW = "FinalRound3ThrowComp";

        /// <summary>Print.ini設定項目鍵値：Layer：コンディション　気圧出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_KIATSU = "Kiatu";

        /// <summary>Print.ini設定項目鍵値：Layer：大会詳細表　位置（x）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X = "PosX";

        /// <summary>Print.ini設定項目鍵値：Layer：大会詳細表　位置（y）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y = "PosY";

        /// <summary>Print.ini設定項目鍵値：Layer：大会詳細表　幅</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W = "Width";

        /// <summary>Print.ini設定項目鍵値：Layer：大会詳細表　高さ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H = "Height";

        /// <summary>Print.ini設定項目鍵値：Layer：決勝一覧の種目列出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL = "Syumoku";

        /// <summary>Print.ini設定項目鍵値：Printer：HTML出力先</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_HTML_DIR = "HtmlDir";

        /// <summary>Print.ini設定項目鍵値：Printer：携帯HTML出力先</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_DIR = "KtHtmlDir";

        /// <summary>Print.ini設定項目鍵値：Printer：携帯HTML BKディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_BAK_DIR = "KtHtmlBackDir";

        /// <summary>Print.ini設定項目鍵値：Printer：帳票出力先バックアップディレクトリ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_BAK_DIR = "BackDir";

        /// <summary>Print.ini設定項目鍵値：Printer：印刷監視の監視間隔</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_RELOAD_TIME = "Reload";

        /// <summary>Print.ini設定項目鍵値：Printer：携帯HTML 表示ページ指示</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_KHML_TOPPAGE_TYPE = "KHtml_PageType_Index";       
        
        /// <summary>Print.ini設定項目鍵値：Printer：組分一覧</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KUMIWAKE = "Kumiwake";

        /// <summary>Print.ini設定項目鍵値：Printer：進出者一覧</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RANKING = "Ranking";

        /// <summary>Print.ini設定項目鍵値：Printer：ロールコールリスト</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_ROLLCALL = "RollCall";

        /// <summary>Print.ini設定項目鍵値：Printer：リザルトリスト</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RESULT = "Result";

        /// <summary>Print.ini設定項目鍵値：Printer：タイムレース集計</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TIMERACE = "TimeRace";

        /// <summary>Print.ini設定項目鍵値：Printer：混成集計</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KONSEI = "Konsei";

        /// <summary>Print.ini設定項目鍵値：Printer：対抗戦集計</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TAIKO = "Taiko";

        /// <summary>Print.ini設定項目鍵値：Printer：コンディション</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_CONDITION = "Condition";

        /// <summary>Print.ini設定項目鍵名称：Layer：帳票出力フォルダ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_OUTPUT_DIR_TEXT = "帳票出力先フォルダ";

        /// <summary>Print.ini設定項目鍵名称：Layer：資格記録を印字</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIKAKU_TEXT = "資格記録を印字";

        /// <summary>Print.ini設定項目鍵名称：Layer：所属</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKU_TEXT = "所属";

        /// <summary>Print.ini設定項目鍵名称：Layer：所属カナ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKUKANA_TEXT = "所属カナ";

        /// <summary>Print.ini設定項目鍵名称：Layer：所属（リレー）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAY_TEXT = "所属(リレー)";

        /// <summary>Print.ini設定項目鍵名称：Layer：所属カナ（リレー）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHOZOKURELAYKANA_TEXT = "所属カナ(リレー)";

        /// <summary>Print.ini設定項目鍵名称：Layer：学年</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_GAKUNEN_TEXT = "学年／生年";

        /// <summary>Print.ini設定項目鍵名称：Layer：リザルト列数（トラック）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RESULT_TRACK_TEXT = "列数(トラック)";

        /// <summary>Print.ini設定項目鍵名称：Layer：リザルト列数（リレー）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TEXT = "列数(リレー)";

        /// <summary>Print.ini設定項目鍵名称：Layer：リレー特殊リザルト</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RESULT_RELAY_TOKUSHU_TEXT = "リレー特殊リザルト";

        /// <summary>Print.ini設定項目鍵名称：Layer：チーム名後ろに所属地を印字するか否かの設定</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_RELAY_TEAM_SHOZOKUCHI_TEXT = "チーム名後ろの所属地";

        /// <summary>Print.ini設定項目鍵名称：Layer：ラップ一覧</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_LAP_TEXT = "ラップ一覧";

        /// <summary>Print.ini設定項目鍵名称：Layer：フィールド競技者名カナ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_KYOGISHAMEIKANA_FIELD_TEXT = "フィールド競技者名カナ";

        /// <summary>Print.ini設定項目鍵名称：Layer：大会名称</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_NAME_TEXT = "大会名称";

        /// <summary>Print.ini設定項目鍵名称：Layer：競技日程</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_ROUND_INF_TEXT = "競技日程";

        /// <summary>Print.ini設定項目鍵名称：Layer：印刷時間</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_PRINT_TIME_TEXT = "印刷時間";

        /// <summary>Print.ini設定項目鍵名称：Layer：審判長</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIPANCHOU_TEXT = "審判長";

        /// <summary>Print.ini設定項目鍵名称：Layer：6回試技(長さ)のプログラム出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_DISTANCE_TEXT = "6回試技(長さ)のプログラム";

        /// <summary>Print.ini設定項目鍵名称：Layer：6回試技(投てき)のプログラム出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_PROG_THROW_TEXT = "6回試技(投てき)のプログラム";

        /// <summary>Print.ini設定項目鍵名称：Layer：6回試技(長さ)のリザルト出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_DISTANCE_TEXT = "6回試技(長さ)のリザルト";

        /// <summary>Print.ini設定項目鍵名称：Layer：6回試技(投てき)のリザルト出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_RES_THROW_TEXT = "6回試技(投てき)のリザルト";


        /// <summary>Print.ini設定項目鍵名称：Layer：6回試技(長さ)の記録用紙出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_DISTANCE_TEXT = "6回試技(長さ)の記録用紙";

        /// <summary>Print.ini設定項目鍵名称：Layer：6回試技(投てき)の記録用紙出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TOP8_KIROKU_THROW_TEXT = "6回試技(投てき)の記録用紙";

        /// <summary>Print.ini設定項目鍵名称：Layer：3回終了(長さ)帳票出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_DISTANCE_TEXT = "決勝3回試技終了(長さ)帳票";

        /// <summary>Print.ini設定項目鍵名称：Layer：3回終了(投てき)帳票出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_SHIGISUU_FINROUND3_THROW_TEXT = "決勝3回試技終了(投てき)帳票";


        /// <summary>Print.ini設定項目鍵名称：Layer：コンディション　気圧出力</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_KIATSU_TEXT = "コンディションの気圧出力";

        /// <summary>Print.ini設定項目鍵名称：Layer：大会詳細表　位置（x）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_X_TEXT = "大会詳細の開始位置（X）";

        /// <summary>Print.ini設定項目鍵名称：Layer：大会詳細表　位置（y）</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_Y_TEXT = "大会詳細の開始位置（Y）";

        /// <summary>Print.ini設定項目鍵名称：Layer：大会詳細表　幅</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_W_TEXT = "大会詳細の幅";

        /// <summary>Print.ini設定項目鍵名称：Layer：大会詳細表　高さ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_TAIKAI_SHOUSAI_H_TEXT = "大会詳細の高さ";

        /// <summary>Print.ini設定項目鍵名称：Layer：決勝一覧の種目列出力データ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINT_KESSHOU_ICHIRAN_SHUMOKU_COL_TEXT = "決勝一覧の種目列出力データ";

        /// <summary>Print.ini設定項目鍵名称：Printer：OUPUT_HTML_DIR</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_HTML_DIR_TEXT = "HTML出力先";

        /// <summary>Print.ini設定項目鍵名称：Printer：OUPUT_KHTML_DIR</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_DIR_TEXT = "携帯HTML出力先";

        /// <summary>Print.ini設定項目鍵名称：Printer：OUPUT_KHTML_BACK_DIR</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_KHTML_BAK_DIR_TEXT = "携帯HTMLバックアップ出力先";

        /// <summary>Print.ini設定項目鍵名称：帳票バックアップ出力先</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_BAK_DIR_TEXT = "帳票バックアップ出力先";

        /// <summary>Print.ini設定項目鍵名称：Printer：RELOAD_TIME</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_RELOAD_TIME_TEXT = "印刷監視の監視間隔（秒）";

        /// <summary>Print.ini設定項目鍵名称：Printer：携帯HTML表示ページ</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_KHML_TOPPAGE_TYPE_TEXT = "携帯HTML Indexページ並び順";

        /// <summary>Print.ini設定項目鍵名称：Printer：組分一覧</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KUMIWAKE_TEXT = "組分一覧";

        /// <summary>Print.ini設定項目鍵名称：Printer：進出者一覧</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RANKING_TEXT = "進出者一覧";

        /// <summary>Print.ini設定項目鍵名称：Printer：ロールコールリスト</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_ROLLCALL_TEXT = "ロールコールリスト";

        /// <summary>Print.ini設定項目鍵名称：Printer：リザルトリスト</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_RESULT_TEXT = "リザルトリスト";

        /// <summary>Print.ini設定項目鍵名称：Printer：タイムレース集計</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TIMERACE_TEXT = "タイムレース集計";

        /// <summary>Print.ini設定項目鍵名称：Printer：混成集計</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_KONSEI_TEXT = "混成集計";

        /// <summary>Print.ini設定項目鍵名称：Printer：対抗戦集計</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_TAIKO_TEXT = "対抗戦集計";

        /// <summary>Print.ini設定項目鍵名称：Printer：コンディション</summary>
        public static readonly string CS_INI_KEY_NAME_PRINT_PRINTER_OUPUT_PRT_CONDITION_TEXT = "コンディション";

        /// <summary>Print.ini設定項目説明文：印刷＞ローカル</summary>
        public static readonly string CS_DESCRIPTION_PRINT_LOCAL = "【レイアウト設定】\r\n ・帳票データの出力先、レイアウト\r\n　 およびその出力内容を設定しま\r\n　 す。\r\n      \r\n・所属地の設定について\r\n　リレー競技においては、「所属地」\r\n　に「印字する」を設定した場合、\r\n　帳票は各チーム名の後ろにその\r\n　所属地が印字されます。\r\n";

        /// <summary>Print.ini設定項目説明文：印刷＞端末管理</summary>
        public static readonly string CS_DESCRIPTION_PRINT_MANAGE = "【レイアウト設定】\r\n・所属地の設定について\r\n　リレー競技においては、「所属地」\r\n　に「印字する」を設定した場合、\r\n　帳票は各チーム名の後ろにその\r\n　所属地が印字されます。\r\n";

        /// <summary>Print.ini設定項目説明文：出力先＞ローカル</summary>
        public static readonly string CS_DESCRIPTION_PRINTER_LOCAL = " ・印刷データの出力先フォルダ、出\r\n   力先プリンターの設定を行います。\r\n   また携帯ＨＴＭＬの出力先・内\r\n   容の設定も行います。\r\n";

        /// <summary>Print.ini設定項目説明文：出力先＞端末管理</summary>
        public static readonly string CS_DESCRIPTION_PRINTER_MANAGE = " ・印刷データの出力先プリンター\r\n   の設定を行います。\r\n   また携帯ＨＴＭＬの内容の設定\r\n   も行います。\r\n";

        /// <summary>設定ファイルセクション名称：機能メニュー表示＞ローカル設定</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT_LOCAL = "機能メニュー表示（ローカル）";

        /// <summary>設定ファイルセクション名称：機能メニューパスワード＞ローカル設定</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT_LOCAL = "機能メニューパスワード（ローカル）";

        /// <summary>設定ファイルセクション名称：接続先設定＞ローカル設定</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_DB_TEXT_LOCAL = "接続先設定（ローカル）";

        /// <summary>設定ファイルセクション名称：メンテナンス権限＞ローカル設定</summary>
        public static readonly string CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT_LOCAL = "メンテナンス権限（ローカル）";

        /// <summary>書式指定文字列日付：yyyyMMdd_HHmmss</summary>
        public static readonly string CS_DATE_FORMAT_YYYYMMDD_HHMMSS = "yyyyMMdd_HHmmss";

        /// <summary>書式指定文字列日付：yyyy/MM/dd</summary>
        public static readonly string CS_DATE_FORMAT_YYYYMMDD = "yyyy/MM/dd";

        /// <summary>書式指定文字列時刻：HH:mm:ss</summary>
        public static readonly string CS_DATE_FORMAT_HHMMSS = "HH:mm:ss";
        
        /// <summary>タイトル行の末尾行位置</summary>
        public static readonly int CS_OUTPUTDATA_TITLE_END = 29;

        /// <summary>行タイトルの色指標</summary>
        public static readonly int CS_OUTPUTDATA_ROWTITLE_COLOR_INDEX = 36;

        /// <summary>ライン数（一枚当たりの最大出力行数）</summary>
        public static readonly int CS_OUTPUTDATA_ROWCOUNT_1PAGEMAX_ = 49;

        /// <summary>開始行（デフォルト）</summary>
        public static readonly int CS_OUTPUTDATA_START_ROW_DEF = 10;

        /// <summary>開始列（デフォルト）</summary>
        public static readonly int CS_OUTPUTDATA_START_COL_DEF = 2;

        /// <summary>セル出力行の移動量</summary>
        public static readonly int CS_OUTPUTDATA_COL_CONTENTS = 3;

        /// <summary>列オフセット</summary>
        public static readonly int CS_OUTPUTDATA_COL_OFFSET = 8;

        /// <summary>行オフセット</summary>
        public static readonly int CS_OUTPUTDATA_ROW_OFFSET = 3;

        /// <summary>合計時間出力行（Ｙ座標）</summary>
        public static readonly int CS_OUTPUTDATA_MACHINE_ROW = 4;

        /// <summary>合計時間出力列（Ｘ座標）</summary>
        public static readonly int CS_OUTPUTDATA_MACHINE_COL = 5;

        /// <summary>出力日付行（Ｙ座標）</summary>
        public static readonly int CS_OUTPUTDATA_NOW_DATE_ROW = 6;

        /// <summary>出力時刻行（Ｙ座標）</summary>
        public static readonly int CS_OUTPUTDATA_NOW_TIME_ROW = 7;

        /// <summary>合計時間出力行（Ｘ座標）</summary>
        public static readonly int CS_OUTPUTDATA_NOW_DATE_COL = 27;

        /// <summary>４列目レコード数出力列</summary>
        public static readonly int CS_OUTPUTDATA_BIKOU_COL = 19;

        /// <summary>端末区分単一出力時の行単位での移動量</summary>
        public static readonly int CS_OUTPUT_KITEN_BASE_ROW_INDEX = 10;

        /// <summary>端末区分単一出力時の行単位での移動量</summary>
        public static readonly int CS_OUTPUT_KITEN_BASE_ROW_OFFSET_1 = 43;

        /// <summary>出力列数</summary>
        public static readonly int CS_OUTPUT_COL_COUNT = 3;
        
        /// <summary>出力列数：端末区分単一指定</summary>
        public static readonly int CS_OUTPUT_COL_COUNT_SECTION = 1;

        /// <summary>出力行数</summary>
        public static readonly int CS_OUTPUT_ROW_COUNT = 40;
        
        /// <summary>出力行数</summary>
        public static readonly int CS_OUTPUT_ROW_COUNT_MAX = 256;
        
        /// <summary>出力行数：単一端末区分指定</summary>
        public static readonly int CS_OUTPUT_ROW_COUNT_MAX_SECTION = 40;

        /// <summary>出力行数</summary>
        public static readonly int CS_OUTPUT_EXCEL_LOOPCOUNT_FORSEARCH = 256;

        /// <summary>合計時間出力行（Ｙ座標）</summary>
        public static readonly int CS_OUTPUTDATA_MACHINE_ROW_2 = 4;

        /// <summary>合計時間出力列（Ｘ座標）</summary>
        public static readonly int CS_OUTPUTDATA_MACHINE_COL_2 = 2;

        /// <summary>出力日付行（Ｙ座標）</summary>
        public static readonly int CS_OUTPUTDATA_NOW_DATE_ROW_2 = 6;

        /// <summary>出力時刻行（Ｙ座標）</summary>
        public static readonly int CS_OUTPUTDATA_NOW_TIME_ROW_2 = 7;

        /// <summary>合計時間出力行（Ｘ座標）</summary>
        public static readonly int CS_OUTPUTDATA_NOW_DATE_COL_2 = 4;

        /// <summary>
        /// 接続状態の区分
        /// </summary>
        public enum ConnectRetKB
        {
            /// <summary>未接続</summary>
            DisConnected = 0,

            /// <summary> 接続済み </summary>
            Connected = 1,

            /// <summary> 接続失敗 </summary>
            ConnectedFailed = 2
        }

        /// <summary>
        /// 編集処理の対象
        /// </summary>
        public enum EditMode
        {
            /// <summary>初期化（新規登録）</summary>
            Initialize = 0,

            /// <summary>機器設定時</summary>
            Edit_Machine = 1,

            /// <summary>編集中（更新）</summary>
            Edit_Data = 2
        }

        /// <summary>
        /// 処理対象区分
        /// </summary>
        public enum ProcTargetKB
        {
            /// <summary>ローカル</summary>
            Local = 0,

            /// <summary>リモート</summary>
            Manager = 1
        }
    }
}
