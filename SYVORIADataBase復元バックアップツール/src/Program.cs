/*
 * Command-line tool that backs up, restores or deletes the SYVORIA database, or sets its printing
 * flag. It builds two connection strings from the password argument and an optional server, stores
 * them in `DataUnit`, and then runs the requested `DataBaseManager` call. Exit codes are 0 on
 * success, 1 when an exception escapes, and 2 for a usage error or an unknown operation.
 */
using System;
using System.Data.SqlClient;

namespace SYVORIADataBase復元バックアップツール
{
    /// <summary>
    /// SYVORIAデータベースの復元バックアップツールの起動
    /// 使い方: SYVORIADataBase復元バックアップツール.exe 操作 パスワード [サーバー]
    ///   操作: backup | restore | delete | printing-run | printing-stop
    /// </summary>
    static class Program
    {
        internal static int Main(string[] args)
        {
            // The operation and the password are required; the server is optional.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("使い方: SYVORIADataBase復元バックアップツール.exe backup|restore|delete|printing-run|printing-stop パスワード [サーバー]");
                return 2;
            }
            // 接続先はDataUnitの値(サーバーは引数で変えられる)、パスワードは引数から
            string server = args.Length > 2 ? args[2] : DataUnit.NANS_SRVIP;
            // The shared prefix is server, user and password; for example, server `db1` gives
            // `server=db1;user id=<user>;password=<arg>;` before the catalog is appended.
            string common = "server=" + server + ";user id=" + DataUnit.NANS_USER + ";password=" + args[1] + ";";
            DataUnit.DB_CONNECTION_STR = common + "initial catalog=" + DataUnit.NANS_DB + ";";
            // A second string points at `master`, for operations that cannot run while connected
            // to the target database itself.
            DataUnit.DB_MASTER_CONNECTION_STR = common + "initial catalog=master;";

            try
            {
                switch (args[0])
                {
                    case "backup":
                        // Restoreが読む固定ファイル C:\バックアップ\SYVORIA.ndb へ書く
                        new DataBaseManager().BackUp(DataUnit.NANS_DB + ".ndb");
                        break;
                    case "restore":
                        // 削除の後はシングルユーザにするDBがない(5011)：Restoreだけで作り直す
                        try { new DataBaseManager().AlterDatabase(); }
                        catch (SqlException ex) when (ex.Number == 5011) { }
                        new DataBaseManager().Restore();
                        break;
                    case "delete":
                        // 接続中のクライアントを切ってから削除する
                        new DataBaseManager().AlterDatabase();
                        new DataBaseManager().Delete();
                        break;
                    case "printing-run":
                    case "printing-stop":
                        // One ternary chooses the state, so `printing-run` maps to `Runing` and
                        // every other value that reaches this case maps to `Stop`.
                        int n = new DataBaseManager(DBConnectType.SyvoRia).UpdatePrintingRunState(
                            args[0] == "printing-run" ? PrintingState.Runing : PrintingState.Stop);
                        Console.WriteLine("更新件数: {0}", n);
                        break;
                    // Returns before the completion message, so an unknown operation never prints
                    // 完了.
                    default:
                        Console.Error.WriteLine("不明な操作: " + args[0]);
                        return 2;
                }
                Console.WriteLine(args[0] + ": 完了");
                return 0;
            }
            catch (Exception ex)
            {
                // Only the message is printed, not the stack trace, and exit code 1 distinguishes
                // failure from a usage error.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
