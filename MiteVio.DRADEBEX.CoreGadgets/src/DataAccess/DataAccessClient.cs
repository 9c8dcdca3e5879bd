/*
 * Keeps one process-wide connection string and runs evaluators against it. BreakIn must succeed
 * before any Evaluate outside a transaction scope, because Connect throws
 * InvalidOperationException while the string is null. Inside a scope, Evaluate and Commit use the
 * scope's connection and transaction. Outside a scope, each Evaluate opens and disposes its own
 * connection.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// データベース（SYVORIA）への接続を受け持ち、評価子（SQL_xxxx）を実行します。
	/// トランザクション スコープの外では評価ごとに接続を開閉し、スコープの中ではそのスコープの接続とトランザクションを使います。
	/// </summary>
	public static class DataAccessClient
	{
		private static string connectionString;

		/// <summary>
		/// 接続情報を構築して受け取ります。接続できない場合は SqlException を送出します。
		/// </summary>
		/// <param name="server">サーバ名。</param>
		/// <param name="database">データベース名。</param>
		/// <param name="userId">ユーザ ID。</param>
		/// <param name="password">パスワード。</param>
		public static void BreakIn(string server, string database, string userId, string password)
		{
			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
			builder.DataSource = server;
			builder.InitialCatalog = database;
			builder.UserID = userId;
			builder.Password = password;

			// The test open runs before the string is stored, so a failed login throws and leaves
			// any earlier connection string in place.
			using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
			{
				connection.Open();
			}
			connectionString = builder.ConnectionString;
		}

		/// <summary>
		/// 評価子の SQL 文を実行します。
		/// </summary>
		/// <returns>SELECT では取得行数、それ以外では影響を受けた行数。</returns>
		public static int Evaluate(QueryEvaluator evaluator)
		{
			TransactionScopeHolder scope = TransactionScopeHolder.Current;
			if (scope != null)
			{
				// The scope's connection is not disposed here because later evaluations in the
				// same scope reuse it.
				return evaluator.Evaluate(scope.Connection, scope.Transaction);
			}
			using (SqlConnection connection = Connect())
			{
				return evaluator.Evaluate(connection, null);
			}
		}

		/// <summary>
		/// 現在のトランザクション スコープでの変更を確定します。スコープの外では何もしません。
		/// </summary>
		public static void Commit()
		{
			TransactionScopeHolder scope = TransactionScopeHolder.Current;
			if (scope != null)
			{
				scope.Commit();
			}
		}

		internal static SqlConnection Connect()
		{
			if (connectionString == null)
			{
				throw new InvalidOperationException("データベース接続情報が設定されていません。");
			}
			SqlConnection connection = new SqlConnection(connectionString);
			connection.Open();
			return connection;
		}
	}
}
