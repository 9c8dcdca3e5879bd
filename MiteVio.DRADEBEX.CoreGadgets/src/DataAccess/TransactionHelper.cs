/*
 * Keeps a per-thread chain of nested transaction scopes. Only the outermost scope opens a
 * connection and transaction; inner scopes pass Connection, Transaction and Commit up to it.
 * Disposing a scope makes its outer scope current again, so scopes must end in reverse order of
 * entry. The outermost scope then rolls back anything uncommitted and closes the connection.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// トランザクション スコープを提供します。
	/// <code>using (TransactionScopeHolder s = TransactionHelper.Scope) { ...; DataAccessClient.Commit(); }</code>
	/// </summary>
	public static class TransactionHelper
	{
		/// <summary>
		/// 現在のスレッドで新しいスコープを開始します。既にスコープがある場合はそれに参加します。
		/// </summary>
		public static TransactionScopeHolder Scope
		{
			get { return TransactionScopeHolder.Enter(); }
		}
	}

	/// <summary>
	/// スレッドごとのトランザクション スコープです。
	/// <see cref="DataAccessClient.Commit"/> で確定し、確定されずに破棄された変更はロールバックされます。
	/// </summary>
	public sealed class TransactionScopeHolder : IDisposable
	{
		/// <summary>
		/// ThreadStatic gives each thread its own chain, so a scope entered on one thread is not
		/// seen on another.
		/// </summary>
		[ThreadStatic]
		private static TransactionScopeHolder current;

		private readonly TransactionScopeHolder outer;
		private SqlConnection connection;
		private SqlTransaction transaction;
		private bool disposed;

		private TransactionScopeHolder(TransactionScopeHolder outer)
		{
			this.outer = outer;
			if (outer == null)
			{
				connection = DataAccessClient.Connect();
				transaction = connection.BeginTransaction();
			}
		}

		internal static TransactionScopeHolder Current
		{
			get { return current; }
		}

		internal SqlConnection Connection
		{
			get { return outer != null ? outer.Connection : connection; }
		}

		internal SqlTransaction Transaction
		{
			get { return outer != null ? outer.Transaction : transaction; }
		}

		internal static TransactionScopeHolder Enter()
		{
			current = new TransactionScopeHolder(current);
			return current;
		}

		/// <summary>
		/// ここまでの変更を確定し、同じスコープで続く処理のために新しいトランザクションを開始します。
		/// </summary>
		internal void Commit()
		{
			if (outer != null)
			{
				outer.Commit();
				return;
			}
			transaction.Commit();
			// Starting a new transaction at once lets work after a commit still run inside the
			// same scope.
			transaction = connection.BeginTransaction();
		}

		/// <summary>
		/// 確定されていない変更をロールバックし、接続を閉じます。内側のスコープでは外側へ戻るだけです。
		/// </summary>
		public void Dispose()
		{
			// A second Dispose returns here, so current is not reset twice and the connection is
			// not disposed again.
			if (disposed)
			{
				return;
			}
			disposed = true;
			current = outer;
			if (outer == null)
			{
				try
				{
					// 確定済み、またはサーバ側で終了したトランザクションは Connection が null になる
					if (transaction.Connection != null) transaction.Rollback();
				}
				finally
				{
					connection.Dispose();
				}
			}
		}
	}
}
